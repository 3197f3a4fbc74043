/*
 * Parses one property-change message from the connected device and applies it to the module's
 * outputs and cached state. The text is split at its first two spaces and the following '=' into a
 * property name and a value. A long if/else chain on the property name picks one handler, so at
 * most one branch runs and an unlisted property changes nothing. Most handlers write a feedback
 * signal or string output directly. Others update shared fields (thumbs values, repeat and shuffle
 * state and availability, GBJUMP) that later messages read back, or pass the value on to other
 * methods of the class such as DOCOMMAND, SETTRACKLEN, SHOWMESSAGEBOX and PAGEFLIP.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_PELRIREL
{
    public partial class UserModuleClass_PELRIREL : SplusObject
    {
        /// <summary>
        /// Takes one message shaped as two space-separated leading words followed by
        /// Property=Value, and applies the value according to the property name. The parsing
        /// assumes both spaces and the '=' are present, in that order. Property names are compared
        /// as exact strings.
        /// </summary>
        private void PARSESTATECHANGE ( SplusExecutionContext __context__, CrestronString IN__DOLLAR__ ) 
            { 
            // Work buffers: LOARRAY gets the first word, LOPROPERTY the property name, LOCOMMAND
            // the value, TMPSTR the outgoing jump command and TEMPSTR the first word of a UI
            // value. LOCOMMAND has the largest buffer, 1024 characters, because every kind of
            // value passes through it, from flags to metadata text and dialog contents.
            CrestronString LOARRAY = new CrestronString( CrestronStringEncoding.eEncodingASCII, 128, this );
            CrestronString LOPROPERTY = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
            CrestronString LOCOMMAND = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );
            CrestronString TMPSTR = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
            CrestronString TEMPSTR = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16, this );
            // P, Q and R hold 1-based character positions returned by Functions.Find. G is only
            // the loop counter for the UI Clear branch.
            ushort P = 0;
            ushort Q = 0;
            ushort R = 0;
            
            ushort G = 0;
            
    
            __context__.SourceCodeLine = 1315;
            // The separators are located in order, each search starting one past the previous hit.
            // The '=' is therefore only looked for after the second space, and an '=' inside the
            // leading words is not taken as the property separator.
            P = (ushort) ( Functions.Find( " " , IN__DOLLAR__ ) ) ; 
            __context__.SourceCodeLine = 1316;
            Q = (ushort) ( Functions.Find( " " , IN__DOLLAR__ , (P + 1) ) ) ; 
            __context__.SourceCodeLine = 1317;
            R = (ushort) ( Functions.Find( "=" , IN__DOLLAR__ , (Q + 1) ) ) ; 
            __context__.SourceCodeLine = 1319;
            // Worked example: for 'A B Volume=42' (13 characters), P=2, Q=4 and R=11. LOARRAY is
            // Left(…,1)='A', LOPROPERTY is Mid(…,5,11-4-1=6)='Volume' and LOCOMMAND is
            // Right(…,13-11=2)='42'.
            LOARRAY  .UpdateValue ( Functions.Left( IN__DOLLAR__ ,  (int) ( (P - 1) ) )  ) ; 
            __context__.SourceCodeLine = 1320;
            LOPROPERTY  .UpdateValue ( Functions.Mid( IN__DOLLAR__ ,  (int) ( (Q + 1) ) ,  (int) ( ((R - Q) - 1) ) )  ) ; 
            __context__.SourceCodeLine = 1321;
            // Everything to the right of R becomes the value, so further spaces or '=' characters
            // inside it stay intact. The UI branch depends on those spaces, and the metadata
            // branches pass such text through unchanged.
            LOCOMMAND  .UpdateValue ( Functions.Right( IN__DOLLAR__ ,  (int) ( (Functions.Length( IN__DOLLAR__ ) - R) ) )  ) ; 
            __context__.SourceCodeLine = 1323;
            
            // Back: only the literal value 'False' marks back as unavailable; any other value,
            // including an empty one, marks it available. BACK_ENABLE and GISERVERHANDLESBACK are
            // set to 1 whatever the value, and this branch never clears them.
            if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "Back" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1328;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LOCOMMAND  ==  "False" ))  ) ) 
                {
                __context__.SourceCodeLine = 1328;
                GIBACKAVAILABLE = (ushort) ( 0 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1328;
                GIBACKAVAILABLE = (ushort) ( 1 ) ; 
                }
            
            __context__.SourceCodeLine = 1329;
            BACK_ENABLE  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 1330;
            GISERVERHANDLESBACK = (ushort) ( 1 ) ; 
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "BaseWebUrl" ) )  ) ) 
            { 
            // BaseWebUrl: the value is stored in GSARTSERVER as sent, then normalised below.
            __context__.SourceCodeLine = 1335;
            GSARTSERVER  .UpdateValue ( LOCOMMAND  ) ; 
            __context__.SourceCodeLine = 1338;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Right( GSARTSERVER , (int)( 4 ) ) == ":80/" ))  ) ) 
                {
                __context__.SourceCodeLine = 1338;
                GSARTSERVER  .UpdateValue ( Functions.Left( GSARTSERVER ,  (int) ( (Functions.Length( GSARTSERVER ) - 4) ) )  +"/"  ) ; 
                return ; 
                }
            
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "ContextMenu" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1341;
            // ContextMenu: the feedback takes STOB's result as it comes, whereas the Mute,
            // Recording, Repeat, Shuffle and Supports branches pass it through Abs first.
            ACTIONS_ENABLED_FB  .Value = (ushort) ( STOB( __context__ , LOCOMMAND ) ) ; 
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "MediaArtChanged" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1343;
            // MediaArtChanged uses no part of its value; it only triggers the now-playing artwork
            // refresh.
            REFRESH_NOWPLAYING_ART (  __context__  ) ; 
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "MediaControl" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1346;
            // MediaControl maps the value to a play-state code: Stop 0, Play 1, Pause 2, FF1 to
            // FF3 all 3, and Rewind1 to Rewind3 all 4. Speed levels therefore collapse into one
            // code per direction. Any other value leaves CURRENT_PLAY_STATE at its previous code.
            if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOCOMMAND  ==  "Stop" ) )  ) ) 
                {
                __context__.SourceCodeLine = 1347;
                CURRENT_PLAY_STATE  .Value = (ushort) ( 0 ) ; 
                }
            
            else 
                { 
                if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOCOMMAND  ==  "Play" ) )  ) ) 
                    {
                    __context__.SourceCodeLine = 1348;
                    CURRENT_PLAY_STATE  .Value = (ushort) ( 1 ) ; 
                    }
                
                else 
                    { 
                    if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOCOMMAND  ==  "Pause" ) )  ) ) 
                        {
                        __context__.SourceCodeLine = 1349;
                        CURRENT_PLAY_STATE  .Value = (ushort) ( 2 ) ; 
                        }
                    
                    else 
                        { 
                        if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOCOMMAND  ==  "FF1" ) )  ) ) 
                            {
                            __context__.SourceCodeLine = 1350;
                            CURRENT_PLAY_STATE  .Value = (ushort) ( 3 ) ; 
                            }
                        
                        else 
                            { 
                            if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOCOMMAND  ==  "FF2" ) )  ) ) 
                                {
                                __context__.SourceCodeLine = 1351;
                                CURRENT_PLAY_STATE  .Value = (ushort) ( 3 ) ; 
                                }
                            
                            else 
                                { 
                                if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOCOMMAND  ==  "FF3" ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 1352;
                                    CURRENT_PLAY_STATE  .Value = (ushort) ( 3 ) ; 
                                    }
                                
                                else 
                                    { 
                                    if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOCOMMAND  ==  "Rewind1" ) )  ) ) 
                                        {
                                        __context__.SourceCodeLine = 1353;
                                        CURRENT_PLAY_STATE  .Value = (ushort) ( 4 ) ; 
                                        }
                                    
                                    else 
                                        { 
                                        if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOCOMMAND  ==  "Rewind2" ) )  ) ) 
                                            {
                                            __context__.SourceCodeLine = 1354;
                                            CURRENT_PLAY_STATE  .Value = (ushort) ( 4 ) ; 
                                            }
                                        
                                        else 
                                            { 
                                            if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOCOMMAND  ==  "Rewind3" ) )  ) ) 
                                                {
                                                __context__.SourceCodeLine = 1355;
                                                CURRENT_PLAY_STATE  .Value = (ushort) ( 4 ) ; 
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            __context__.SourceCodeLine = 1358;
            // Runs after every MediaControl message, whether or not the value matched. The context
            // button states are recomputed even when the play state did not change.
            GETCONTEXTBUTTONSTATES (  __context__  ) ; 
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "MetaData1" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1361;
            // MetaData1 to MetaData4 copy the value text straight to the matching string output,
            // spaces and any '=' included, with no trimming or conversion.
            METADATA1__DOLLAR__  .UpdateValue ( LOCOMMAND  ) ; 
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "MetaData2" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1362;
            METADATA2__DOLLAR__  .UpdateValue ( LOCOMMAND  ) ; 
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "MetaData3" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1363;
            METADATA3__DOLLAR__  .UpdateValue ( LOCOMMAND  ) ; 
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "MetaData4" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1364;
            METADATA4__DOLLAR__  .UpdateValue ( LOCOMMAND  ) ; 
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "MetaLabel1" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1366;
            // MetaLabel1 to MetaLabel4 are handled the same way as the data fields. Each label
            // arrives and is shown independently of its data value.
            METALABEL1__DOLLAR__  .UpdateValue ( LOCOMMAND  ) ; 
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "MetaLabel2" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1367;
            METALABEL2__DOLLAR__  .UpdateValue ( LOCOMMAND  ) ; 
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "MetaLabel3" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1368;
            METALABEL3__DOLLAR__  .UpdateValue ( LOCOMMAND  ) ; 
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "MetaLabel4" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1369;
            METALABEL4__DOLLAR__  .UpdateValue ( LOCOMMAND  ) ; 
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "Mute" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1371;
            // Mute: Abs makes the feedback the magnitude of STOB's result, so the output is never
            // driven from a negative value.
            MUTE_FB  .Value = (ushort) ( Functions.Abs( STOB( __context__ , LOCOMMAND ) ) ) ; 
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "NowPlayingType" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1375;
            // NowPlayingType codes: Music 1, Movie 2, Dvr 3, Video 4, Pictures 5 and LiveTv 8. Any
            // unlisted type also yields 8, so every type message sets CURRENT_MEDIA_TYPE to some
            // code.
            if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOCOMMAND  ==  "Music" ) )  ) ) 
                {
                __context__.SourceCodeLine = 1379;
                CURRENT_MEDIA_TYPE  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1380;
                // Only for Music, and only while CONFIGURAITON_FB is 0, the module also sends
                // 'navigate nowplaying' through DOCOMMAND. A Music report while that feedback is
                // nonzero changes the code without sending the command.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CONFIGURAITON_FB .Value == 0 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 1380;
                    DOCOMMAND (  __context__ , "navigate nowplaying") ; 
                    }
                
                }
            
            else 
                { 
                if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOCOMMAND  ==  "Movie" ) )  ) ) 
                    {
                    __context__.SourceCodeLine = 1382;
                    CURRENT_MEDIA_TYPE  .Value = (ushort) ( 2 ) ; 
                    }
                
                else 
                    { 
                    if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOCOMMAND  ==  "Dvr" ) )  ) ) 
                        {
                        __context__.SourceCodeLine = 1383;
                        CURRENT_MEDIA_TYPE  .Value = (ushort) ( 3 ) ; 
                        }
                    
                    else 
                        { 
                        if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOCOMMAND  ==  "Pictures" ) )  ) ) 
                            {
                            __context__.SourceCodeLine = 1384;
                            CURRENT_MEDIA_TYPE  .Value = (ushort) ( 5 ) ; 
                            }
                        
                        else 
                            { 
                            if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOCOMMAND  ==  "Video" ) )  ) ) 
                                {
                                __context__.SourceCodeLine = 1385;
                                CURRENT_MEDIA_TYPE  .Value = (ushort) ( 4 ) ; 
                                }
                            
                            else 
                                { 
                                if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOCOMMAND  ==  "LiveTv" ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 1386;
                                    CURRENT_MEDIA_TYPE  .Value = (ushort) ( 8 ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 1387;
                                    // Fallback for every unrecognised type: it shares LiveTv's
                                    // code 8.
                                    CURRENT_MEDIA_TYPE  .Value = (ushort) ( 8 ) ; 
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "NowPlayingGuid" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1393;
            // A value starting with a brace is stored without its first and last characters.
            // '{abc}' has length 5, and Mid from position 2 for 5-2=3 characters gives 'abc'. Only
            // the first character is checked, so the last one is dropped whatever it is.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Left( LOCOMMAND , 1 ) == "{" ))  ) ) 
                {
                __context__.SourceCodeLine = 1393;
                LOCOMMAND  .UpdateValue ( Functions.Mid( LOCOMMAND ,  (int) ( 2 ) ,  (int) ( (Functions.Length( LOCOMMAND ) - 2) ) )  ) ; 
                }
            
            __context__.SourceCodeLine = 1394;
            GSNOWPLAYINGGUID  .UpdateValue ( LOCOMMAND  ) ; 
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "NowPlayingSrce" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1399;
            // NowPlayingSrce: the raw source name is stored before the mapping below. The thumbs
            // formulas here and in the ThumbsUp and ThumbsDown branches compare
            // GSNOWPLAYINGSOURCE, not LOCOMMAND.
            GSNOWPLAYINGSOURCE  .UpdateValue ( LOCOMMAND  ) ; 
            __context__.SourceCodeLine = 1402;
            // Service logo codes: LastFM 1, Pandora 2, Sirius 3, Rhapsody 4, Spotify 5, RadioTime
            // 6, and 7 for any other source, including an empty one.
            if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOCOMMAND  ==  "LastFM" ) )  ) ) 
                {
                __context__.SourceCodeLine = 1404;
                SERVICE_LOGO_FB  .Value = (ushort) ( 1 ) ; 
                }
            
            else 
                { 
                if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOCOMMAND  ==  "Pandora" ) )  ) ) 
                    {
                    __context__.SourceCodeLine = 1405;
                    SERVICE_LOGO_FB  .Value = (ushort) ( 2 ) ; 
                    }
                
                else 
                    { 
                    if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOCOMMAND  ==  "Sirius" ) )  ) ) 
                        {
                        __context__.SourceCodeLine = 1406;
                        SERVICE_LOGO_FB  .Value = (ushort) ( 3 ) ; 
                        }
                    
                    else 
                        { 
                        if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOCOMMAND  ==  "Rhapsody" ) )  ) ) 
                            {
                            __context__.SourceCodeLine = 1407;
                            SERVICE_LOGO_FB  .Value = (ushort) ( 4 ) ; 
                            }
                        
                        else 
                            { 
                            if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOCOMMAND  ==  "Spotify" ) )  ) ) 
                                {
                                __context__.SourceCodeLine = 1408;
                                SERVICE_LOGO_FB  .Value = (ushort) ( 5 ) ; 
                                }
                            
                            else 
                                { 
                                if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOCOMMAND  ==  "RadioTime" ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 1409;
                                    SERVICE_LOGO_FB  .Value = (ushort) ( 6 ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 1410;
                                    SERVICE_LOGO_FB  .Value = (ushort) ( 7 ) ; 
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            __context__.SourceCodeLine = 1414;
            // Thumbs feedback encodes the stored thumbs value together with the source: value + 1,
            // plus 3 for LastFM or plus 6 for Rhapsody (at most one can match). GITHUMBSUP 1 with
            // LastFM gives 1+1+3 = 5; 0 with Rhapsody gives 0+1+6 = 7; 0 with any other source
            // gives 1. Recomputing here keeps the feedback in step when the source changes after
            // the thumbs values were reported. The same formula appears in the ThumbsUp and
            // ThumbsDown branches and must change with this one.
            THUMBSUP_ENABLED_FB  .Value = (ushort) ( (GITHUMBSUP + 1 + (3 * Functions.BoolToInt( GSNOWPLAYINGSOURCE == "LastFM" ) + 6 * Functions.BoolToInt( GSNOWPLAYINGSOURCE == "Rhapsody" ) )) ) ; 
            __context__.SourceCodeLine = 1415;
            // Same encoding for thumbs down, built from GITHUMBSDOWN.
            THUMBSDOWN_ENABLED_FB  .Value = (ushort) ( (GITHUMBSDOWN + 1 + (3 * Functions.BoolToInt( GSNOWPLAYINGSOURCE == "LastFM" ) + 6 * Functions.BoolToInt( GSNOWPLAYINGSOURCE == "Rhapsody" ) )) ) ; 
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "Recording" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1418;
            // Recording follows the Mute pattern: the Abs of STOB's result goes straight to
            // RECORD_FB.
            RECORD_FB  .Value = (ushort) ( Functions.Abs( STOB( __context__ , LOCOMMAND ) ) ) ; 
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "Repeat" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1422;
            // Repeat: the state is always cached in GIREPEATSTATE but reaches REPEAT_FB only while
            // repeat is available. While repeat is unavailable, the output keeps what the
            // RepeatAvailable branch last wrote, and the cached state is shown once availability
            // returns.
            GIREPEATSTATE = (ushort) ( Functions.Abs( STOB( __context__ , LOCOMMAND ) ) ) ; 
            __context__.SourceCodeLine = 1423;
            if ( Functions.TestForTrue  ( ( GIREPEATAVAILABLE)  ) ) 
                {
                __context__.SourceCodeLine = 1423;
                REPEAT_FB  .Value = (ushort) ( GIREPEATSTATE ) ; 
                }
            
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "RepeatAvailable" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1428;
            // Availability is 1 only when the Abs of STOB's result is exactly 1; any other value,
            // such as 0 or 2, counts as unavailable.
            GIREPEATAVAILABLE = (ushort) ( Functions.BoolToInt( Functions.Abs( STOB( __context__ , LOCOMMAND ) ) == 1 ) ) ; 
            __context__.SourceCodeLine = 1429;
            // When repeat becomes available, the cached state is restored to the output; otherwise
            // the output is forced to 2. This lets a Repeat message that arrives before
            // RepeatAvailable still appear once availability is reported.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GIREPEATAVAILABLE == 1 ))  ) ) 
                {
                __context__.SourceCodeLine = 1432;
                REPEAT_FB  .Value = (ushort) ( GIREPEATSTATE ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1436;
                REPEAT_FB  .Value = (ushort) ( 2 ) ; 
                }
            
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "Scrobbling" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1443;
            // Scrobbling shifts the value up by one: the exact text '-1' becomes 0, and a number n
            // becomes n+1, so '3' gives a feedback of 4.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LOCOMMAND  ==  "-1" ))  ) ) 
                {
                __context__.SourceCodeLine = 1443;
                SCROBBLE_FB  .Value = (ushort) ( 0 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1443;
                SCROBBLE_FB  .Value = (ushort) ( (Functions.Atoi( LOCOMMAND ) + 1) ) ; 
                }
            
            __context__.SourceCodeLine = 1445;
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "Shuffle" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1457;
            // Shuffle mirrors Repeat: the state is cached in GISHUFFLESTATE and reaches SHUFFLE_FB
            // only while GISHUFFLEAVAILABLE is 1.
            GISHUFFLESTATE = (ushort) ( Functions.Abs( STOB( __context__ , LOCOMMAND ) ) ) ; 
            __context__.SourceCodeLine = 1458;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GISHUFFLEAVAILABLE == 1 ))  ) ) 
                {
                __context__.SourceCodeLine = 1458;
                SHUFFLE_FB  .Value = (ushort) ( GISHUFFLESTATE ) ; 
                }
            
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "ShuffleAvailable" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1463;
            // Unlike RepeatAvailable, this stores the Abs of STOB's result as is and compares it
            // with 1 afterwards. A value such as 2 is kept in GISHUFFLEAVAILABLE but treated as
            // unavailable, with SHUFFLE_FB forced to 2.
            GISHUFFLEAVAILABLE = (ushort) ( Functions.Abs( STOB( __context__ , LOCOMMAND ) ) ) ; 
            __context__.SourceCodeLine = 1464;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GISHUFFLEAVAILABLE == 1 ))  ) ) 
                {
                __context__.SourceCodeLine = 1466;
                SHUFFLE_FB  .Value = (ushort) ( GISHUFFLESTATE ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1470;
                // 2 marks shuffle as unavailable on the output; the cached state is left untouched
                // so it can be restored later.
                SHUFFLE_FB  .Value = (ushort) ( 2 ) ; 
                }
            
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "SeekAvailable" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1476;
            // SeekAvailable and the Supports branches that follow only store flags in fields; none
            // of them writes an output here.
            GISEEKAVAILABLE = (ushort) ( Functions.Abs( STOB( __context__ , LOCOMMAND ) ) ) ; 
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "SupportsMusic" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1479;
            // Each Supports flag is the Abs of STOB's result. Nothing in this method refreshes
            // outputs from these flags; the only related call is UPDATEUICAPIBILITIES, made when
            // SupportsStatus arrives.
            SUPPORTSMUSIC = (ushort) ( Functions.Abs( STOB( __context__ , LOCOMMAND ) ) ) ; 
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "SupportsVideos" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1480;
            SUPPORTSVIDEO = (ushort) ( Functions.Abs( STOB( __context__ , LOCOMMAND ) ) ) ; 
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "SupportsLiveTv" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1481;
            SUPPORTSLIVETV = (ushort) ( Functions.Abs( STOB( __context__ , LOCOMMAND ) ) ) ; 
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "SupportsRecordedTv" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1482;
            SUPPORTSRECORDEDTV = (ushort) ( Functions.Abs( STOB( __context__ , LOCOMMAND ) ) ) ; 
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "SupportsEpg" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1483;
            SUPPORTSEPG = (ushort) ( Functions.Abs( STOB( __context__ , LOCOMMAND ) ) ) ; 
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "SupportsMovies" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1484;
            SUPPORTSMOVIES = (ushort) ( Functions.Abs( STOB( __context__ , LOCOMMAND ) ) ) ; 
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "SupportsPictures" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1485;
            SUPPORTSPICTURES = (ushort) ( Functions.Abs( STOB( __context__ , LOCOMMAND ) ) ) ; 
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "SupportsRadio" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1486;
            SUPPORTSRADIO = (ushort) ( Functions.Abs( STOB( __context__ , LOCOMMAND ) ) ) ; 
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "SupportsVolumeUpDown" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1487;
            SUPPORTSVOLUME = (ushort) ( Functions.Abs( STOB( __context__ , LOCOMMAND ) ) ) ; 
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "SupportsStatus" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1488;
            // SupportsStatus ignores its value and only calls UPDATEUICAPIBILITIES.
            UPDATEUICAPIBILITIES (  __context__  ) ; 
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "Stars" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1493;
            // Stars uses the same one-step shift as Scrobbling: '-1' gives 0 and '4' gives 5.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LOCOMMAND  ==  "-1" ))  ) ) 
                {
                __context__.SourceCodeLine = 1493;
                STARS_FB  .Value = (ushort) ( 0 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1493;
                STARS_FB  .Value = (ushort) ( (Functions.Atoi( LOCOMMAND ) + 1) ) ; 
                }
            
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "ThumbsDown" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1498;
            // ThumbsDown: any value other than the text '-1' is stored and encoded with the shared
            // formula, so '1' with source Rhapsody gives 1+1+6 = 8. '-1' instead forces the
            // feedback to 0, which the formula never produces for a non-negative stored value.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LOCOMMAND  !=  "-1" ))  ) ) 
                {
                __context__.SourceCodeLine = 1500;
                GITHUMBSDOWN = (ushort) ( Functions.Atoi( LOCOMMAND ) ) ; 
                __context__.SourceCodeLine = 1501;
                THUMBSDOWN_ENABLED_FB  .Value = (ushort) ( (GITHUMBSDOWN + 1 + (3 * Functions.BoolToInt( GSNOWPLAYINGSOURCE == "LastFM" ) + 6 * Functions.BoolToInt( GSNOWPLAYINGSOURCE == "Rhapsody" ) )) ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1505;
                // ToInteger(-1) cast to ushort assigns 65535, the 16-bit pattern of -1. The
                // NowPlayingSrce branch reuses whatever value is stored here if the source changes
                // later.
                GITHUMBSDOWN = (ushort) ( Functions.ToInteger( -( 1 ) ) ) ; 
                __context__.SourceCodeLine = 1506;
                THUMBSDOWN_ENABLED_FB  .Value = (ushort) ( 0 ) ; 
                }
            
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "ThumbsUp" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1512;
            // ThumbsUp mirrors ThumbsDown on GITHUMBSUP and THUMBSUP_ENABLED_FB; for example, '2'
            // with source LastFM gives 2+1+3 = 6.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LOCOMMAND  !=  "-1" ))  ) ) 
                {
                __context__.SourceCodeLine = 1514;
                GITHUMBSUP = (ushort) ( Functions.Atoi( LOCOMMAND ) ) ; 
                __context__.SourceCodeLine = 1515;
                THUMBSUP_ENABLED_FB  .Value = (ushort) ( (GITHUMBSUP + 1 + (3 * Functions.BoolToInt( GSNOWPLAYINGSOURCE == "LastFM" ) + 6 * Functions.BoolToInt( GSNOWPLAYINGSOURCE == "Rhapsody" ) )) ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1519;
                GITHUMBSUP = (ushort) ( Functions.ToInteger( -( 1 ) ) ) ; 
                __context__.SourceCodeLine = 1520;
                // As in ThumbsDown, 0 is kept for the '-1' case so it stays distinct from every
                // encoded value.
                THUMBSUP_ENABLED_FB  .Value = (ushort) ( 0 ) ; 
                }
            
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "TotalTracks" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1526;
            // TotalTracks: the count is always stored. GBJUMP, when 1, is a one-shot request acted
            // on by the next TotalTracks message.
            GITOTALTRACKS = (ushort) ( Functions.Atoi( LOCOMMAND ) ) ; 
            __context__.SourceCodeLine = 1527;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GBJUMP == 1 ))  ) ) 
                {
                __context__.SourceCodeLine = 1529;
                // With 12 tracks this sends 'JumpToNowPlayingItem 12' and then 'Mute False', in
                // that order. It then clears GBJUMP, so later TotalTracks messages only update the
                // count.
                TMPSTR  .UpdateValue ( "JumpToNowPlayingItem " + Functions.ItoA( (int) ( GITOTALTRACKS ) )  ) ; 
                __context__.SourceCodeLine = 1530;
                DOCOMMAND (  __context__ , TMPSTR) ; 
                __context__.SourceCodeLine = 1531;
                DOCOMMAND (  __context__ , "Mute False") ; 
                __context__.SourceCodeLine = 1532;
                GBJUMP = (ushort) ( 0 ) ; 
                }
            
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "TrackDuration" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1536;
            // Track duration and elapsed time are passed on as raw text; no conversion happens in
            // this method.
            SETTRACKLEN (  __context__ , LOCOMMAND) ; 
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "TrackTime" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1538;
            SETTRACKTIME (  __context__ , LOCOMMAND) ; 
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "TrackNumber" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1543;
            // A number above 0 is shown as the original text rather than the Atoi result, so the
            // output is exactly the value sent. '5' shows '5', while '0' blanks the output.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Atoi( LOCOMMAND ) > 0) ))  ) ) 
                {
                __context__.SourceCodeLine = 1545;
                PLAYING_TRACK_NUMBER  .UpdateValue ( LOCOMMAND  ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1549;
                // An empty string clears the track number display rather than showing 0.
                PLAYING_TRACK_NUMBER  .UpdateValue ( ""  ) ; 
                }
            
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "Volume" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1553;
            // Volume is the Atoi result, with no scaling or range check here.
            VOLUME_FB  .Value = (ushort) ( Functions.Atoi( LOCOMMAND ) ) ; 
            } 
            
            else if ( Functions.TestForTrue  ( ( 1) == ( Functions.BoolToInt (LOPROPERTY  ==  "UI" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 1557;
            // Remove takes the text up to and including the first space out of LOCOMMAND. TEMPSTR
            // then holds the UI keyword with its trailing space, and LOCOMMAND is left with the
            // arguments. For 'MessageBox Hello', TEMPSTR is 'MessageBox ' and LOCOMMAND is
            // 'Hello', which is why every keyword comparison below includes the trailing space.
            // TEMPSTR's 16 characters fit the longest keyword, 'StatusMessage '.
            TEMPSTR  .UpdateValue ( Functions.Remove( " " , LOCOMMAND , 1 )  ) ; 
            __context__.SourceCodeLine = 1559;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMPSTR  ==  "Clear " ))  ) ) 
                {
                __context__.SourceCodeLine = 1561;
                // Clear closes the dialog and empties its three button labels, caption and message
                // text.
                DIALOG_ENABLED_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1562;
                ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
                ushort __FN_FOREND_VAL__1 = (ushort)3; 
                int __FN_FORSTEP_VAL__1 = (int)1; 
                // The loop runs G from 1 to 3 with step 1 and stops when G reaches 4; the second
                // half of the range test only applies to negative steps.
                for ( G  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (G  >= __FN_FORSTART_VAL__1) && (G  <= __FN_FOREND_VAL__1) ) : ( (G  <= __FN_FORSTART_VAL__1) && (G  >= __FN_FOREND_VAL__1) ) ; G  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 1563;
                    BUTTONTEXT [ G]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 1562;
                    } 
                
                __context__.SourceCodeLine = 1566;
                MESSAGECAPTION__DOLLAR__  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1567;
                MESSAGETEXT__DOLLAR__  .UpdateValue ( ""  ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1571;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMPSTR  ==  "InputBox " ))  ) ) 
                    {
                    __context__.SourceCodeLine = 1573;
                    // InputBox and MessageBox hand over LOCOMMAND after the keyword has been
                    // removed, so the called methods receive only the arguments.
                    GETKBINPUTUI (  __context__ , LOCOMMAND) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1576;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMPSTR  ==  "MessageBox " ))  ) ) 
                        {
                        __context__.SourceCodeLine = 1578;
                        SHOWMESSAGEBOX (  __context__ , LOCOMMAND) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 1581;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMPSTR  ==  "Navigate " ))  ) ) 
                            {
                            __context__.SourceCodeLine = 1583;
                            // Navigate ignores its arguments and always flips to page 4.
                            PAGEFLIP (  __context__ , (ushort)( 4 )) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1586;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMPSTR  ==  "StatusMessage " ))  ) ) 
                                {
                                __context__.SourceCodeLine = 1588;
                                // StatusMessage shows a dialog with no buttons. The caption comes
                                // from GSFILTERSDESC and the text from the arguments minus their
                                // first and last characters: an 11-character argument yields the 9
                                // characters starting at position 2.
                                MESSAGECAPTION__DOLLAR__  .UpdateValue ( GSFILTERSDESC  ) ; 
                                __context__.SourceCodeLine = 1589;
                                MESSAGETEXT__DOLLAR__  .UpdateValue ( Functions.Mid( LOCOMMAND ,  (int) ( 2 ) ,  (int) ( (Functions.Length( LOCOMMAND ) - 2) ) )  ) ; 
                                __context__.SourceCodeLine = 1590;
                                DIALOG_BUTTONS  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 1591;
                                DIALOG_ENABLED_FB  .Value = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 1593;
                                // The wait is scheduled only after the dialog is enabled. S+ wait
                                // times count hundredths of a second, so 500 runs the callback
                                // about five seconds later.
                                CreateWait ( "__SPLS_TMPVAR__WAITLABEL_2__" , 500 , __SPLS_TMPVAR__WAITLABEL_2___Callback ) ;
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            } 
            
        }
        
    }
}
