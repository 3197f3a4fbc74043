/*
 * These methods turn user requests into text commands for a media server, send them through
 * DOCOMMAND, and refresh the on-screen list through BROWSELIST. The shared globals GSBROWSE,
 * GILISTSTARTPOS, GIMAXLISTITEMS and GIPAGINGVALUE hold the current browse path and window, so
 * removal and paging can re-request the same list at a new position. For Music, Movies and
 * RecordedTV, BROWSEFILTERS builds the filter menu locally by feeding fixed lines through
 * PARSETOKEN, the same parser used for server replies. PLAYITEM maps picture and video types to
 * server play verbs and can mark the request as a jump, setting GBJUMP. ONCONNECT runs the connect
 * handshake in a fixed order and ends by asking for status.
 */
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_PELRIREL
{
    public partial class UserModuleClass_PELRIREL : SplusObject
    {
        /// <summary>
        /// Resets the list position text, the list itself and GISEARCH, then picks a branch by
        /// exact comparison with the media name. A name that matches no branch leaves the list
        /// cleared and the search flag at 0, and it sends no filters and changes no mode.
        /// </summary>
        void BROWSEFILTERS ( SplusExecutionContext __context__, CrestronString MEDIA__DOLLAR__ ) 
            { 
            
            __context__.SourceCodeLine = 1872;
            LIST_POSITION  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 1873;
            CLEARLIST (  __context__  ) ; 
            __context__.SourceCodeLine = 1874;
            GISEARCH = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 1876;
            // ISWITCH is fixed at 1, and each test compares it with BoolToInt of a string
            // equality, so this if/else chain works as a switch on MEDIA$.
            int ISWITCH = (int) ( 1 ) ;
            if ( Functions.TestForTrue ( ISWITCH == Functions.BoolToInt( MEDIA__DOLLAR__ == "Music" ) ) ) 
                { 
                __context__.SourceCodeLine = 1879;
                // The filter menu is built locally rather than queried: a Begin line, one line per
                // filter and an End line go through PARSETOKEN as if the server had sent them.
                // Total=5 matches the five filter lines that follow.
                PARSETOKEN (  __context__ , "BeginMusicFilters Total=5") ; 
                __context__.SourceCodeLine = 1880;
                PARSETOKEN (  __context__ , "  MusicFilter 0 Albums") ; 
                __context__.SourceCodeLine = 1881;
                PARSETOKEN (  __context__ , "  MusicFilter 0 Artists") ; 
                __context__.SourceCodeLine = 1882;
                PARSETOKEN (  __context__ , "  MusicFilter 0 Genres") ; 
                __context__.SourceCodeLine = 1883;
                PARSETOKEN (  __context__ , "  MusicFilter 0 Playlists") ; 
                __context__.SourceCodeLine = 1884;
                PARSETOKEN (  __context__ , "  MusicFilter 0 Radio") ; 
                __context__.SourceCodeLine = 1885;
                PARSETOKEN (  __context__ , "EndMusicFilters NoMore") ; 
                __context__.SourceCodeLine = 1886;
                // The mode is set only after the synthetic filter lines have been parsed. The mode
                // numbers used in this method are Music 1, Movies 2, RecordedTV 3, Videos 4 and
                // Pictures 5.
                SETMEDIAMODE (  __context__ , (ushort)( 1 )) ; 
                } 
            
            else 
                {
                if ( Functions.TestForTrue ( ISWITCH == Functions.BoolToInt( MEDIA__DOLLAR__ == "Movies" ) ) ) 
                    { 
                    __context__.SourceCodeLine = 1890;
                    PARSETOKEN (  __context__ , "BeginMovieFilters Total=5") ; 
                    __context__.SourceCodeLine = 1891;
                    PARSETOKEN (  __context__ , "  MovieFilter 0 Titles") ; 
                    __context__.SourceCodeLine = 1892;
                    PARSETOKEN (  __context__ , "  MovieFilter 0 Genres") ; 
                    __context__.SourceCodeLine = 1893;
                    PARSETOKEN (  __context__ , "  MovieFilter 0 People") ; 
                    __context__.SourceCodeLine = 1894;
                    PARSETOKEN (  __context__ , "  MovieFilter 0 Ratings") ; 
                    __context__.SourceCodeLine = 1895;
                    PARSETOKEN (  __context__ , "  MovieFilter 0 Years") ; 
                    __context__.SourceCodeLine = 1896;
                    PARSETOKEN (  __context__ , "EndMovieFilters NoMore") ; 
                    __context__.SourceCodeLine = 1897;
                    SETMEDIAMODE (  __context__ , (ushort)( 2 )) ; 
                    } 
                
                else 
                    {
                    if ( Functions.TestForTrue ( ISWITCH == Functions.BoolToInt( MEDIA__DOLLAR__ == "RecordedTV" ) ) ) 
                        { 
                        __context__.SourceCodeLine = 1901;
                        PARSETOKEN (  __context__ , "BeginDVRFilters Total=5") ; 
                        __context__.SourceCodeLine = 1902;
                        PARSETOKEN (  __context__ , "  DVRFilter 0 Titles") ; 
                        __context__.SourceCodeLine = 1903;
                        PARSETOKEN (  __context__ , "  DVRFilter 0 Genres") ; 
                        __context__.SourceCodeLine = 1904;
                        PARSETOKEN (  __context__ , "  DVRFilter 0 Ratings") ; 
                        __context__.SourceCodeLine = 1905;
                        PARSETOKEN (  __context__ , "  DVRFilter 0 Recorded Date") ; 
                        __context__.SourceCodeLine = 1906;
                        PARSETOKEN (  __context__ , "  DVRFilter 0 Stations") ; 
                        __context__.SourceCodeLine = 1907;
                        PARSETOKEN (  __context__ , "EndDVRFilters NoMore") ; 
                        __context__.SourceCodeLine = 1908;
                        SETMEDIAMODE (  __context__ , (ushort)( 3 )) ; 
                        } 
                    
                    else 
                        {
                        if ( Functions.TestForTrue ( ISWITCH == Functions.BoolToInt( MEDIA__DOLLAR__ == "Pictures" ) ) ) 
                            { 
                            __context__.SourceCodeLine = 1913;
                            // Pictures and Videos skip the filter menu and browse straight away.
                            // Here the mode is set before BROWSELIST, which requests up to
                            // GIMAXLISTITEMS rows from position 1 with a final argument of 1.
                            SETMEDIAMODE (  __context__ , (ushort)( 5 )) ; 
                            __context__.SourceCodeLine = 1914;
                            BROWSELIST (  __context__ , "Pictures", (ushort)( 1 ), (ushort)( GIMAXLISTITEMS ), (ushort)( 1 )) ; 
                            } 
                        
                        else 
                            {
                            if ( Functions.TestForTrue ( ISWITCH == Functions.BoolToInt( MEDIA__DOLLAR__ == "Videos" ) ) ) 
                                { 
                                __context__.SourceCodeLine = 1919;
                                SETMEDIAMODE (  __context__ , (ushort)( 4 )) ; 
                                __context__.SourceCodeLine = 1920;
                                BROWSELIST (  __context__ , "Videos", (ushort)( 1 ), (ushort)( GIMAXLISTITEMS ), (ushort)( 1 )) ; 
                                } 
                            
                            }
                            
                        }
                        
                    }
                    
                }
                
            
            
            }
            
        /// <summary>
        /// Builds "Play" + TYPE + " " + ITEM and sends it. PictureFolder and PictureFile become
        /// SlideShow, VideoFolder and VideoFile become Video, and every other TYPE passes through
        /// unchanged. For example, TYPE VideoFile with ITEM abc sends "PlayVideo abc".
        /// </summary>
        void PLAYITEM ( SplusExecutionContext __context__, CrestronString TYPE , CrestronString ITEM , ushort JUMPTO ) 
            { 
            CrestronString SPLAY;
            // This buffer holds up to 512 characters, more than the 256 used by the other command
            // buffers here, because ITEM is appended to the verb.
            SPLAY  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 512, this );
            
            ushort ITOTALTRACKS = 0;
            
            
            __context__.SourceCodeLine = 1930;
            // GITOTALTRACKS is copied into a local before the jump test, and that test reads only
            // this copy.
            ITOTALTRACKS = (ushort) ( GITOTALTRACKS ) ; 
            __context__.SourceCodeLine = 1933;
            int ISWITCH = (int) ( 1 ) ;
            if ( Functions.TestForTrue ( ISWITCH == Functions.BoolToInt( Functions.TestForTrue ( Functions.BoolToInt( TYPE == "PictureFolder" )) || Functions.TestForTrue ( Functions.BoolToInt( TYPE == "PictureFile" ))) ) ) 
                { 
                __context__.SourceCodeLine = 1935;
                TYPE  .UpdateValue ( "SlideShow"  ) ; 
                } 
            
            else 
                {
                if ( Functions.TestForTrue ( ISWITCH == Functions.BoolToInt( Functions.TestForTrue ( Functions.BoolToInt( TYPE == "VideoFolder" )) || Functions.TestForTrue ( Functions.BoolToInt( TYPE == "VideoFile" ))) ) ) 
                    { 
                    __context__.SourceCodeLine = 1936;
                    TYPE  .UpdateValue ( "Video"  ) ; 
                    } 
                
                }
                
            
            __context__.SourceCodeLine = 1940;
            SPLAY  .UpdateValue ( "Play" + TYPE + " " + ITEM  ) ; 
            __context__.SourceCodeLine = 1942;
            // The play becomes a jump only when all four hold: JUMPTO is 1, the local track count
            // is above 0, GIBROWSINGMEDIA is 1 and CURRENT_MEDIA_TYPE is 1. For example, TYPE
            // Album and ITEM 7 give "PlayAlbum 7 True".
            if ( Functions.TestForTrue ( Functions.BoolToInt(Functions.TestForTrue( Functions.TestForTrue(Functions.BoolToInt(Functions.TestForTrue( Functions.BoolToInt(Functions.TestForTrue( Functions.BoolToInt(Functions.TestForTrue( Functions.BoolToInt( JUMPTO == 1 )) && Functions.TestForTrue( Functions.BoolToInt( ITOTALTRACKS > 0 )))) && Functions.TestForTrue( Functions.BoolToInt( GIBROWSINGMEDIA == 1 )))))) && Functions.TestForTrue( Functions.BoolToInt( CURRENT_MEDIA_TYPE  .Value == 1 ))))) ) 
                { 
                __context__.SourceCodeLine = 1944;
                SPLAY  .UpdateValue ( SPLAY + " True"  ) ; 
                __context__.SourceCodeLine = 1946;
                // GBJUMP records that this play was sent as a jump. If CURRENT_PLAY_STATE is 1,
                // "Mute True" goes out before the play command itself.
                GBJUMP = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1948;
                if ( Functions.TestForTrue ( Functions.BoolToInt( CURRENT_PLAY_STATE  .Value == 1 ))) 
                    {
                    __context__.SourceCodeLine = 1948;
                    DOCOMMAND (  __context__ , "Mute True") ; 
                    }
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1953;
                // Clearing GBJUMP on every other play keeps an earlier jump from staying flagged.
                GBJUMP = (ushort) ( 0 ) ; 
                } 
            
            __context__.SourceCodeLine = 1956;
            DOCOMMAND (  __context__ , SPLAY) ; 
            
            }
            
        /// <summary>
        /// Sends RemoveNowPlayingItem for the GUID, then re-browses the stored path GSBROWSE at the
        /// current start position. The list is only reloaded after the removal has been sent, so it
        /// reflects the change. The final BROWSELIST argument here is 0, while paging and the
        /// initial browse pass 1.
        /// </summary>
        void REMOVEITEM ( SplusExecutionContext __context__, CrestronString SGUID ) 
            { 
            CrestronString SREM;
            SREM  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
            
            
            __context__.SourceCodeLine = 1962;
            SREM  .UpdateValue ( "RemoveNowPlayingItem " + SGUID  ) ; 
            __context__.SourceCodeLine = 1963;
            DOCOMMAND (  __context__ , SREM) ; 
            __context__.SourceCodeLine = 1964;
            BROWSELIST (  __context__ , GSBROWSE, (ushort)( GILISTSTARTPOS ), (ushort)( GIMAXLISTITEMS ), (ushort)( 0 )) ; 
            
            }
            
        /// <summary>
        /// Works like REMOVEITEM but sends DeleteFavorite. It then refreshes the same list window
        /// with the same arguments.
        /// </summary>
        void REMOVEFAVORITE ( SplusExecutionContext __context__, CrestronString SGUID ) 
            { 
            CrestronString SREM;
            SREM  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
            
            
            __context__.SourceCodeLine = 1970;
            SREM  .UpdateValue ( "DeleteFavorite " + SGUID  ) ; 
            __context__.SourceCodeLine = 1971;
            DOCOMMAND (  __context__ , SREM) ; 
            __context__.SourceCodeLine = 1972;
            BROWSELIST (  __context__ , GSBROWSE, (ushort)( GILISTSTARTPOS ), (ushort)( GIMAXLISTITEMS ), (ushort)( 0 )) ; 
            
            }
            
        /// <summary>
        /// Sends JumpToNowPlayingItem for the GUID and does not reload the list.
        /// </summary>
        void JUMPTOITEM ( SplusExecutionContext __context__, CrestronString SGUID ) 
            { 
            CrestronString SJUMP;
            SJUMP  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
            
            
            __context__.SourceCodeLine = 1979;
            SJUMP  .UpdateValue ( "JumpToNowPlayingItem " + SGUID  ) ; 
            __context__.SourceCodeLine = 1980;
            DOCOMMAND (  __context__ , SJUMP) ; 
            
            }
            
        /// <summary>
        /// Copies the text straight to the IP_STATUS output. ONCONNECT calls it to report the
        /// connection.
        /// </summary>
        void DOSTATUSLINE ( SplusExecutionContext __context__, CrestronString STATUS__DOLLAR__ ) 
            { 
            
            __context__.SourceCodeLine = 1986;
            IP_STATUS  .UpdateValue ( STATUS__DOLLAR__  ) ; 
            
            }
            
        /// <summary>
        /// Marks the link as running, reports it, clears all list state, then sends the setup
        /// commands in order. That order is instance, optional event subscription, client type,
        /// encoding, StartMCE, picklist count and finally GetStatus.
        /// </summary>
        void ONCONNECT ( SplusExecutionContext __context__ ) 
            { 
            CrestronString SCMD;
            SCMD  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
            
            __context__.SourceCodeLine = 1994;
            GBIP_ISRUNNING = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 1995;
            DOSTATUSLINE (  __context__ , "Media Server Connected") ; 
            __context__.SourceCodeLine = 1996;
            CLEARALL (  __context__  ) ; 
            __context__.SourceCodeLine = 2000;
            // GBDEFAULTINSTANCESET makes the instance step happen only once. The flag is set even
            // when INSTANCE$ is "*", in which case no SetInstance is sent. Later reconnects skip
            // this block while the flag stays 1.
            if ( Functions.TestForTrue ( Functions.BoolToInt( GBDEFAULTINSTANCESET == 0 ))) 
                { 
                __context__.SourceCodeLine = 2002;
                if ( Functions.TestForTrue ( Functions.BoolToInt( INSTANCE__DOLLAR__ != "*" ) ) ) 
                    { 
                    __context__.SourceCodeLine = 2004;
                    // Chr(34) wraps the name in double quotes. For example, INSTANCE$ Den gives:
                    // SetInstance "Den".
                    SCMD  .UpdateValue ( "SetInstance " + Functions.Chr( 34 ) + INSTANCE__DOLLAR__ + Functions.Chr( 34 )  ) ; 
                    __context__.SourceCodeLine = 2005;
                    DOCOMMAND (  __context__ , SCMD) ; 
                    } 
                
                __context__.SourceCodeLine = 2007;
                GBDEFAULTINSTANCESET = (ushort) ( 1 ) ; 
                } 
            
            __context__.SourceCodeLine = 2010;
            // Events are subscribed only while the EVENTS_ENABLED input is nonzero.
            if ( Functions.TestForTrue ( EVENTS_ENABLED  .Value)) 
                {
                __context__.SourceCodeLine = 2010;
                DOCOMMAND (  __context__ , "SubscribeEvents True") ; 
                }
            
            __context__.SourceCodeLine = 2012;
            DOCOMMAND (  __context__ , "SetClientType Crestron") ; 
            __context__.SourceCodeLine = 2013;
            DOCOMMAND (  __context__ , "SetEncoding 20105") ; 
            __context__.SourceCodeLine = 2014;
            DOCOMMAND (  __context__ , "StartMCE") ; 
            __context__.SourceCodeLine = 2015;
            // The server is told the page size in use here. For example, a GIMAXLISTITEMS of 8
            // gives "SetPicklistCount 8".
            SCMD  .UpdateValue ( "SetPicklistCount " + Functions.ItoA (  (int) ( GIMAXLISTITEMS ) )  ) ; 
            __context__.SourceCodeLine = 2016;
            DOCOMMAND (  __context__ , SCMD) ; 
            __context__.SourceCodeLine = 2017;
            DOCOMMAND (  __context__ , "GetStatus") ; 
            
            }
            
        /// <summary>
        /// Sends a browse that starts at a letter. For example, MEDIA$ Albums, ALPHA$ B and a
        /// GIMAXLISTITEMS of 10 give: BrowseAlbums "B" 10. The same command is then stored with
        /// ADDTOHISTORY together with GSFILTERS.
        /// </summary>
        void BROWSEALPHA ( SplusExecutionContext __context__, CrestronString MEDIA__DOLLAR__ , CrestronString ALPHA__DOLLAR__ ) 
            { 
            // ILASTSTART is a local that starts at 0 and is not assigned again in this method.
            ushort ILASTSTART = 0;
            
            CrestronString SALP;
            SALP  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
            
            
            __context__.SourceCodeLine = 2026;
            SALP  .UpdateValue ( "Browse" + MEDIA__DOLLAR__ + " " + Functions.Chr( 34 ) + ALPHA__DOLLAR__ + Functions.Chr( 34 ) + " " + Functions.ItoA (  (int) ( GIMAXLISTITEMS ) )  ) ; 
            __context__.SourceCodeLine = 2029;
            DOCOMMAND (  __context__ , SALP) ; 
            __context__.SourceCodeLine = 2031;
            ADDTOHISTORY (  __context__ , SALP, GSFILTERS) ; 
            __context__.SourceCodeLine = 2034;
            // Because ILASTSTART is 0, this sets PREV_ENABLE to 0.
            PREV_ENABLE  .Value = (ushort) (Functions.BoolToInt( ILASTSTART > 1 )) ; 
            __context__.SourceCodeLine = 2035;
            // Scrolling is enabled when either direction is enabled. With PREV_ENABLE just
            // cleared, it ends up following NEXT_ENABLE.
            SCROLL_ENABLE  .Value = (ushort) (Functions.BoolToInt( Functions.TestForTrue ( NEXT_ENABLE  .Value) || Functions.TestForTrue ( PREV_ENABLE  .Value) )) ; 
            
            }
            
        /// <summary>
        /// DIRECTION 0 pages forward and 1 pages back, each only while NEXT_ENABLE or PREV_ENABLE
        /// respectively is nonzero. Any other value, or a disabled direction, does nothing. Each
        /// page re-browses GSBROWSE from the new start for GIPAGINGVALUE rows.
        /// </summary>
        void PAGEADV ( SplusExecutionContext __context__, ushort DIRECTION ) 
            { 
            ushort ISTART = 0;
            ushort IMAXROWS = 0;
            
            
            __context__.SourceCodeLine = 2045;
            int IDIRECTION = (int) ( DIRECTION ) ;
            if ( Functions.TestForTrue ( Functions.BoolToInt (
            (IDIRECTION == 0) && Functions.TestForTrue ( Functions.BoolToInt( !(NEXT_ENABLE  .Value == 0) ) )) ) ) 
                { 
                __context__.SourceCodeLine = 2050;
                // The forward start is capped at GILISTCOUNT. For example, start 21, paging value
                // 10 and count 25 give 31, which is above 25, so the start becomes 25.
                ISTART = (ushort) ( (GILISTSTARTPOS + GIPAGINGVALUE) ) ; 
                __context__.SourceCodeLine = 2051;
                if ( Functions.TestForTrue ( Functions.BoolToInt( ISTART > GILISTCOUNT ) ) ) 
                    {
                    __context__.SourceCodeLine = 2051;
                    ISTART = (ushort) ( GILISTCOUNT ) ; 
                    }
                
                __context__.SourceCodeLine = 2052;
                IMAXROWS = (ushort) ( GIPAGINGVALUE ) ; 
                __context__.SourceCodeLine = 2053;
                BROWSELIST (  __context__ , GSBROWSE, (ushort)( ISTART ), (ushort)( IMAXROWS ), (ushort)( 1 )) ; 
                } 
            
            else 
                {
                if ( Functions.TestForTrue ( Functions.BoolToInt (
                (IDIRECTION == 1) && Functions.TestForTrue ( Functions.BoolToInt( !(PREV_ENABLE  .Value == 0) ) )) ) ) 
                    { 
                    __context__.SourceCodeLine = 2060;
                    ISTART = (ushort) ( (GILISTSTARTPOS - GIPAGINGVALUE) ) ; 
                    __context__.SourceCodeLine = 2061;
                    // The test recomputes the difference instead of reading ISTART, which has
                    // already been cast to ushort. For example, start 5 and paging value 10 give
                    // -5, which is below 1, so the start becomes 1.
                    if ( Functions.TestForTrue ( Functions.BoolToInt( GILISTSTARTPOS - GIPAGINGVALUE < 1 ) ) ) 
                        {
                        __context__.SourceCodeLine = 2061;
                        ISTART = (ushort) ( 1 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 2062;
                    // The page size here is GIPAGINGVALUE, not GIMAXLISTITEMS, so the number of
                    // rows per step can differ from the size used by the initial browse.
                    IMAXROWS = (ushort) ( GIPAGINGVALUE ) ; 
                    __context__.SourceCodeLine = 2063;
                    BROWSELIST (  __context__ , GSBROWSE, (ushort)( ISTART ), (ushort)( IMAXROWS ), (ushort)( 1 )) ; 
                    } 
                
                }
                
            
            
            }
            
        
        
        
    }
}
