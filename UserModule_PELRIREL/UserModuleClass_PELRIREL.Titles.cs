/*
 * Turns a user's pick from a browsed list into calls that browse, filter, play or send commands,
 * using a row index into parallel per-row arrays (GSTYPE, GSGUID, GSITEM, GSACTIONS,
 * GSLISTACTIONS, TITLE_ENABLED and others). SELECT_TITLE copies the row's type into GSLISTTYPE and
 * dispatches on it. Most cases set a filter with SETFILTER and then request the next list with
 * BROWSELIST, while leaf types go to PLAYITEM or DOCOMMAND. GSPARENTTYPE is shared between calls:
 * Genre, Artist, Album and Playlist selections store a parent string in it, and a later Title
 * selection plays through that parent. PLAYNOW_TITLE and ADDTOPLAYLIST_TITLE act on the same rows,
 * and all three methods treat GIBUTTONSTATE equal to 2 as a switch to an alternate action.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_PELRIREL
{
    public partial class UserModuleClass_PELRIREL : SplusObject
    {

        /// <summary>
        /// Handles a selection of row LISTINDEX. The row's type is recorded first. A disabled row
        /// stops there. A row with an action string sends that action as a command. Any other row
        /// is dispatched on its type. Nearly every case rewrites GSPARENTTYPE, either clearing it
        /// or setting it to a "Type guid false" string, which changes how a later Title selection
        /// plays. Each case ends in BROWSELIST, PLAYITEM or DOCOMMAND, sometimes after SETFILTER,
        /// SETMEDIAMODE, page or art changes.
        /// </summary>
        void SELECT_TITLE (SplusExecutionContext __context__, ushort LISTINDEX)
        {
            CrestronString LSCOMMAND;
            // LSCOMMAND holds the list names built in the MovieFilter and DVRFilter cases, such as
            // "Movie" plus the item text, so its 48-character capacity bounds those names; LSPARAM
            // below has 256 because it carries filter parameters and commands that include GUIDs.
            LSCOMMAND  = new CrestronString( 48, this );
            
            CrestronString LSPARAM;
            LSPARAM  = new CrestronString( 256, this );
            
            
            __context__.SourceCodeLine = 2077;
            // GSLISTTYPE is set before the enabled test, so even a disabled row changes it. Every
            // type comparison below reads GSLISTTYPE rather than GSTYPE, and the Movie and Dvr
            // prefix cases also copy it into their filter parameter.
            GSLISTTYPE  .UpdateValue ( GSTYPE [ LISTINDEX ]  ) ; 
            __context__.SourceCodeLine = 2079;
            // The double comparison is true only when the row's TITLE_ENABLED value is nonzero; a
            // row whose value is 0 causes nothing beyond the GSLISTTYPE update above.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TITLE_ENABLED[ LISTINDEX ].Value == 0 ) == 0)) ) 
                { 
                __context__.SourceCodeLine = 2081;
                // A nonempty per-row action string overrides the type dispatch entirely. For
                // example, action "X" on a row whose GUID is "g1" sends "X g1", and GSPARENTTYPE
                // is left unchanged.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSACTIONS[ LISTINDEX ] != "" ))) ) 
                    { 
                    __context__.SourceCodeLine = 2083;
                    LSPARAM  .UpdateValue ( GSACTIONS [ LISTINDEX ]  +  " "  +  GSGUID [ LISTINDEX ]  ) ; 
                    __context__.SourceCodeLine = 2084;
                    DOCOMMAND (  __context__ , LSPARAM) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 2089;
                    // SWITCHVALUE stays 1 and each test compares it with BoolToInt of a condition,
                    // so the chain behaves like a switch on true: the first condition that holds
                    // runs and the rest are skipped. Exact type names are tested before the
                    // "Movie" and "Dvr" prefix tests near the end, which is why "MovieFilter"
                    // reaches its own case. A type that matches nothing does nothing further.
                    int SWITCHVALUE = 1;
                    
                    if ( Functions.TestForTrue  ( SWITCHVALUE == Functions.BoolToInt( GSLISTTYPE  == "Instance" )) )
                            {
                            __context__.SourceCodeLine = 2093;
                            // Clearing GSPARENTTYPE here and in most cases means a later Title
                            // selection plays just that title; only Genre, Artist, Album and
                            // Playlist set it, and Title leaves it as it is.
                            GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 2094;
                            // The status text is posted before the command is sent and before
                            // ONCONNECT runs.
                            IP_STATUS  .UpdateValue ( "Connecting to "  +  GSITEM [ LISTINDEX ]  ) ; 
                            __context__.SourceCodeLine = 2095;
                            // Chr(34) wraps the instance name in double quotes, so item Living
                            // Room is sent as SetInstance "Living Room", a single quoted token
                            // even with the space.
                            LSPARAM  .UpdateValue ( "SetInstance "  +  Functions.Chr ( 34 )  +  GSITEM [ LISTINDEX ]  +  Functions.Chr ( 34 )  ) ; 
                            __context__.SourceCodeLine = 2096;
                            DOCOMMAND (  __context__ , LSPARAM) ; 
                            __context__.SourceCodeLine = 2097;
                            ONCONNECT (  __context__  ) ; 
                            } 
                        
                    else if ( Functions.TestForTrue  ( SWITCHVALUE == Functions.BoolToInt( GSLISTTYPE  == "InstanceInfoEx" )) )
                            {
                            __context__.SourceCodeLine = 2103;
                            GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 2104;
                            IP_STATUS  .UpdateValue ( "Connected to "  +  GSITEM [ LISTINDEX ]  ) ; 
                            __context__.SourceCodeLine = 2105;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSSERVER [ LISTINDEX ] == "127.0.0.1" ))) ) 
                                { 
                                __context__.SourceCodeLine = 2106;
                                LSPARAM  .UpdateValue ( "SetInstance "  +  GSINSTANCE [ LISTINDEX ]  ) ; 
                                __context__.SourceCodeLine = 2107;
                                DOCOMMAND (  __context__ , LSPARAM) ; 
                                __context__.SourceCodeLine = 2108;
                                ONCONNECT (  __context__  ) ; 
                                } 
                            
                            } 
                        
                    else if ( Functions.TestForTrue  ( SWITCHVALUE == Functions.BoolToInt( GSLISTTYPE  == "MusicFilter" )) )
                            {
                            __context__.SourceCodeLine = 2117;
                            GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 2118;
                            // The item text becomes the filter description before branching.
                            // "Playlists" browses by its own name sized by GIMAXLISTITEMS, while
                            // any other item except "Radio" browses the same way but sized by
                            // GIMAXTHUMBNAILS.
                            GSFILTERSDESC  .UpdateValue ( GSITEM [ LISTINDEX ]  ) ; 
                            __context__.SourceCodeLine = 2120;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSITEM [ LISTINDEX ] == "Playlists" ))) ) 
                                { 
                                __context__.SourceCodeLine = 2122;
                                SETFILTER (  __context__ , ((ushort)( 1 )), "", (ushort)( 0 )) ; 
                                __context__.SourceCodeLine = 2123;
                                BROWSELIST (  __context__ , GSITEM[ LISTINDEX ], (ushort)( 1 ), (ushort)( GIMAXLISTITEMS ), (ushort)( 1 )) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 2125;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSITEM [ LISTINDEX ] == "Radio" ))) ) 
                                    { 
                                    __context__.SourceCodeLine = 2127;
                                    // The print happens only when DEBUG is exactly 1.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DEBUG  .Value == 1 ))) ) 
                                        { 
                                        __context__.SourceCodeLine = 2127;
                                        Print( "Radio Selected" ) ; 
                                        }
                                    
                                    __context__.SourceCodeLine = 2128;
                                    // Radio sets media mode 6 and filter 6 before browsing
                                    // "RadioSources". The RadioSource and RadioGenre cases use the
                                    // same filter number 6 for the steps that follow.
                                    SETMEDIAMODE (  __context__ , (ushort)( 6 )) ; 
                                    __context__.SourceCodeLine = 2129;
                                    SETFILTER (  __context__ , ((ushort)( 6 )), "", (ushort)( 0 )) ; 
                                    __context__.SourceCodeLine = 2130;
                                    BROWSELIST (  __context__ , "RadioSources", (ushort)( 1 ), (ushort)( GIMAXTHUMBNAILS ), (ushort)( 1 )) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 2134;
                                    SETFILTER (  __context__ , ((ushort)( 1 )), "", (ushort)( 0 )) ; 
                                    __context__.SourceCodeLine = 2135;
                                    BROWSELIST (  __context__ , GSITEM[ LISTINDEX ], (ushort)( 1 ), (ushort)( GIMAXTHUMBNAILS ), (ushort)( 1 )) ; 
                                    }
                                
                                }
                            
                            } 
                        
                    else if ( Functions.TestForTrue  ( SWITCHVALUE == Functions.BoolToInt( GSLISTTYPE  == "MovieFilter" )) )
                            {
                            __context__.SourceCodeLine = 2141;
                            GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 2142;
                            // Filter 2 is set with an empty parameter before choosing the list.
                            // "Titles" goes to the fixed "MovieTitles" list sized by
                            // GIMAXTHUMBNAILS. Any other item is prefixed with "Movie", so an item
                            // "Genres" browses "MovieGenres" sized by GIMAXLISTITEMS.
                            SETFILTER (  __context__ , ((ushort)( 2 )), "", (ushort)( 0 )) ; 
                            __context__.SourceCodeLine = 2143;
                            GSFILTERSDESC  .UpdateValue ( GSITEM [ LISTINDEX ]  ) ; 
                            __context__.SourceCodeLine = 2144;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSITEM [ LISTINDEX ] == "Titles" ))) ) 
                                { 
                                __context__.SourceCodeLine = 2146;
                                BROWSELIST (  __context__ , "MovieTitles", (ushort)( 1 ), (ushort)( GIMAXTHUMBNAILS ), (ushort)( 1 )) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 2150;
                                LSCOMMAND  .UpdateValue ( "Movie" + GSITEM [ LISTINDEX ]  ) ; 
                                __context__.SourceCodeLine = 2151;
                                BROWSELIST (  __context__ , LSCOMMAND, (ushort)( 1 ), (ushort)( GIMAXLISTITEMS ), (ushort)( 1 )) ; 
                                }
                            
                            } 
                        
                    else if ( Functions.TestForTrue  ( SWITCHVALUE == Functions.BoolToInt( GSLISTTYPE  == "DVRFilter" )) )
                            {
                            __context__.SourceCodeLine = 2157;
                            GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 2158;
                            // Same pattern as MovieFilter with filter 3 and a "DVR" prefix. Trace:
                            // item "Recorded" gives "DVRRecorded", which the next test rewrites to
                            // "DVRRecordDates", and that list is browsed with GIMAXLISTITEMS rows.
                            SETFILTER (  __context__ , ((ushort)( 3 )), "", (ushort)( 0 )) ; 
                            __context__.SourceCodeLine = 2159;
                            GSFILTERSDESC  .UpdateValue ( GSITEM [ LISTINDEX ]  ) ; 
                            __context__.SourceCodeLine = 2160;
                            LSCOMMAND  .UpdateValue ( "DVR" + GSITEM [ LISTINDEX ]  ) ; 
                            __context__.SourceCodeLine = 2161;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LSCOMMAND == "DVRRecorded" ))) ) 
                                { 
                                __context__.SourceCodeLine = 2161;
                                LSCOMMAND  .UpdateValue ( "DVRRecordDates"  ) ; 
                                }
                            
                            __context__.SourceCodeLine = 2162;
                            // Only the "DVRTitles" list is sized by GIMAXTHUMBNAILS; every other
                            // DVR list, including the rewritten "DVRRecordDates", uses
                            // GIMAXLISTITEMS.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LSCOMMAND == "DVRTitles" ))) ) 
                                { 
                                __context__.SourceCodeLine = 2165;
                                BROWSELIST (  __context__ , "DVRTitles", (ushort)( 1 ), (ushort)( GIMAXTHUMBNAILS ), (ushort)( 1 )) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 2170;
                                BROWSELIST (  __context__ , LSCOMMAND, (ushort)( 1 ), (ushort)( GIMAXLISTITEMS ), (ushort)( 1 )) ; 
                                }
                            
                            } 
                        
                    else if ( Functions.TestForTrue  ( SWITCHVALUE == Functions.BoolToInt( GSLISTTYPE  == "PictureFolder" )) )
                            {
                            __context__.SourceCodeLine = 2176;
                            GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 2177;
                            // The description is fixed to "Pictures" instead of the item text.
                            GSFILTERSDESC  .UpdateValue ( "Pictures"  ) ; 
                            __context__.SourceCodeLine = 2178;
                            // The folder GUID is passed to filter 5 as "PictureFolder=" plus the
                            // GUID, e.g. "PictureFolder=g1", and the "Pictures" list is then
                            // browsed inside that folder.
                            LSPARAM  .UpdateValue ( "PictureFolder=" + GSGUID [ LISTINDEX ]  ) ; 
                            __context__.SourceCodeLine = 2179;
                            SETFILTER (  __context__ , ((ushort)( 5 )), LSPARAM, (ushort)( 0 )) ; 
                            __context__.SourceCodeLine = 2180;
                            BROWSELIST (  __context__ , "Pictures", (ushort)( 1 ), (ushort)( GIMAXTHUMBNAILS ), (ushort)( 1 )) ; 
                            } 
                        
                    else if ( Functions.TestForTrue  ( SWITCHVALUE == Functions.BoolToInt( GSLISTTYPE  == "PictureFile" )) )
                            {
                            __context__.SourceCodeLine = 2185;
                            GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 2186;
                            // A single picture is not browsed; it is played with the "SlideShow"
                            // type and its GUID.
                            PLAYITEM (  __context__ , "SlideShow", GSGUID[ LISTINDEX ], (ushort)( 0 )) ; 
                            } 
                        
                    else if ( Functions.TestForTrue  ( SWITCHVALUE == Functions.BoolToInt( GSLISTTYPE  == "VideoFolder" )) )
                            {
                            __context__.SourceCodeLine = 2191;
                            GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 2192;
                            GSFILTERSDESC  .UpdateValue ( "Videos"  ) ; 
                            __context__.SourceCodeLine = 2193;
                            // Mirrors PictureFolder, using filter 4, the "VideoFolder=" prefix and
                            // the "Videos" list.
                            LSPARAM  .UpdateValue ( "VideoFolder=" + GSGUID [ LISTINDEX ]  ) ; 
                            __context__.SourceCodeLine = 2194;
                            SETFILTER (  __context__ , ((ushort)( 4 )), LSPARAM, (ushort)( 0 )) ; 
                            __context__.SourceCodeLine = 2195;
                            BROWSELIST (  __context__ , "Videos", (ushort)( 1 ), (ushort)( GIMAXTHUMBNAILS ), (ushort)( 1 )) ; 
                            } 
                        
                    else if ( Functions.TestForTrue  ( SWITCHVALUE == Functions.BoolToInt( GSLISTTYPE  == "VideoFile" )) )
                            {
                            __context__.SourceCodeLine = 2200;
                            GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 2201;
                            // A single video is played directly with the "Video" type.
                            PLAYITEM (  __context__ , "Video", GSGUID[ LISTINDEX ], (ushort)( 0 )) ; 
                            } 
                        
                    else if ( Functions.TestForTrue  ( SWITCHVALUE == Functions.BoolToInt( GSLISTTYPE  == "Genre" )) )
                            {
                            __context__.SourceCodeLine = 2207;
                            // The parent string becomes e.g. "Genre g1 false", which a later Title
                            // selection passes as PLAYITEM's type argument. Filter 1 gets
                            // "Genre=g1" and the "Albums" list is browsed.
                            GSPARENTTYPE  .UpdateValue ( "Genre " + GSGUID [ LISTINDEX ] + " false"  ) ; 
                            __context__.SourceCodeLine = 2208;
                            GSFILTERSDESC  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 2209;
                            LSPARAM  .UpdateValue ( "Genre=" + GSGUID [ LISTINDEX ]  ) ; 
                            __context__.SourceCodeLine = 2210;
                            SETFILTER (  __context__ , ((ushort)( 1 )), LSPARAM, (ushort)( 0 )) ; 
                            __context__.SourceCodeLine = 2211;
                            BROWSELIST (  __context__ , "Albums", (ushort)( 1 ), (ushort)( GIMAXTHUMBNAILS ), (ushort)( 1 )) ; 
                            } 
                        
                    else if ( Functions.TestForTrue  ( SWITCHVALUE == Functions.BoolToInt( GSLISTTYPE  == "Artist" )) )
                            {
                            __context__.SourceCodeLine = 2216;
                            // Same as Genre, with the "Artist" parent string and the "Artist="
                            // filter, and again browses "Albums".
                            GSPARENTTYPE  .UpdateValue ( "Artist " + GSGUID [ LISTINDEX ] + " false"  ) ; 
                            __context__.SourceCodeLine = 2217;
                            GSFILTERSDESC  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 2218;
                            LSPARAM  .UpdateValue ( "Artist=" + GSGUID [ LISTINDEX ]  ) ; 
                            __context__.SourceCodeLine = 2219;
                            SETFILTER (  __context__ , ((ushort)( 1 )), LSPARAM, (ushort)( 0 )) ; 
                            __context__.SourceCodeLine = 2220;
                            BROWSELIST (  __context__ , "Albums", (ushort)( 1 ), (ushort)( GIMAXTHUMBNAILS ), (ushort)( 1 )) ; 
                            } 
                        
                    else if ( Functions.TestForTrue  ( SWITCHVALUE == Functions.BoolToInt( GSLISTTYPE  == "Album" )) )
                            {
                            __context__.SourceCodeLine = 2225;
                            // Album drills into the album's titles. It stores the "Album guid
                            // false" parent, shows the album name as the description, resets info,
                            // records the GUID, filters, refreshes art, flips to page 2 and then
                            // browses "Titles".
                            GSPARENTTYPE  .UpdateValue ( "Album " + GSGUID [ LISTINDEX ] + " false"  ) ; 
                            __context__.SourceCodeLine = 2226;
                            GSFILTERSDESC  .UpdateValue ( GSITEM [ LISTINDEX ]  ) ; 
                            __context__.SourceCodeLine = 2227;
                            CLEARINFO (  __context__  ) ; 
                            __context__.SourceCodeLine = 2228;
                            // Slot 0 of GSGUID is written with the album GUID after CLEARINFO has
                            // run, so it holds that GUID whatever CLEARINFO resets.
                            GSGUID [ 0 ]  .UpdateValue ( GSGUID [ LISTINDEX ]  ) ; 
                            __context__.SourceCodeLine = 2229;
                            LSPARAM  .UpdateValue ( "Album=" + GSGUID [ LISTINDEX ]  ) ; 
                            __context__.SourceCodeLine = 2230;
                            SETFILTER (  __context__ , ((ushort)( 1 )), LSPARAM, (ushort)( 0 )) ; 
                            __context__.SourceCodeLine = 2231;
                            // BROWSE_ART_FORMAT is set before REFRESH_BROWSING_ART is called with
                            // the album GUID; the MovieTitle case sets format 3 instead of 1.
                            BROWSE_ART_FORMAT . Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 2232;
                            REFRESH_BROWSING_ART (  __context__ , GSGUID[ LISTINDEX ]) ; 
                            __context__.SourceCodeLine = 2233;
                            PAGEFLIP (  __context__ , (ushort)( 2 )) ; 
                            __context__.SourceCodeLine = 2234;
                            // This BROWSELIST passes 0 as its last argument, as the MovieChapters
                            // browse does; all the other browses in this file pass 1.
                            BROWSELIST (  __context__ , "Titles", (ushort)( 1 ), (ushort)( GIMAXLISTITEMS ), (ushort)( 0 )) ; 
                            } 
                        
                    else if ( Functions.TestForTrue  ( SWITCHVALUE == Functions.BoolToInt( GSLISTTYPE  == "Playlist" )) )
                            {
                            __context__.SourceCodeLine = 2239;
                            // Playlist follows the Album pattern, with a "Playlist guid false"
                            // parent and the "Playlist=" filter, but flips to page 3, does no art
                            // refresh and browses "Titles" with a last argument of 1.
                            GSPARENTTYPE  .UpdateValue ( "Playlist " + GSGUID [ LISTINDEX ] + " false"  ) ; 
                            __context__.SourceCodeLine = 2240;
                            GSFILTERSDESC  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 2241;
                            LSPARAM  .UpdateValue ( "Playlist=" + GSGUID [ LISTINDEX ]  ) ; 
                            __context__.SourceCodeLine = 2242;
                            SETFILTER (  __context__ , ((ushort)( 1 )), LSPARAM, (ushort)( 0 )) ; 
                            __context__.SourceCodeLine = 2243;
                            PAGEFLIP (  __context__ , (ushort)( 3 )) ; 
                            __context__.SourceCodeLine = 2244;
                            BROWSELIST (  __context__ , "Titles", (ushort)( 1 ), (ushort)( GIMAXLISTITEMS ), (ushort)( 1 )) ; 
                            } 
                        
                    else if ( Functions.TestForTrue  ( SWITCHVALUE == Functions.BoolToInt( GSLISTTYPE  == "Title" )) )
                            {
                            __context__.SourceCodeLine = 2250;
                            // With GIBUTTONSTATE at 2, the title is not played but the command
                            // "JumpToNowPlayingItem " plus the GUID is sent; PLAYNOW_TITLE and
                            // ADDTOPLAYLIST_TITLE also branch on the value 2.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GIBUTTONSTATE == 2 ))) ) 
                                { 
                                __context__.SourceCodeLine = 2252;
                                LSPARAM  .UpdateValue ( "JumpToNowPlayingItem "  +  GSGUID [ LISTINDEX ]  ) ; 
                                __context__.SourceCodeLine = 2253;
                                DOCOMMAND (  __context__ , LSPARAM) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 2257;
                                // With no parent stored, or when the item text is exactly "Shuffle
                                // all", the title plays on its own as type "Title" with parameter
                                // "guid false". Otherwise the stored parent, e.g. "Album a1
                                // false", is passed as the type and the row GUID as the item, so
                                // the title plays within that parent.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue  ( ( Functions.BoolToInt ( GSPARENTTYPE == "" ))) || Functions.TestForTrue  ( ( Functions.BoolToInt ( GSITEM [ LISTINDEX ] == "Shuffle all" )))) )) ) 
                                    { 
                                    __context__.SourceCodeLine = 2259;
                                    LSPARAM  .UpdateValue ( GSGUID [ LISTINDEX ]  +  " false"  ) ; 
                                    __context__.SourceCodeLine = 2260;
                                    PLAYITEM (  __context__ , "Title", LSPARAM, (ushort)( 0 )) ; 
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 2264;
                                    PLAYITEM (  __context__ , GSPARENTTYPE, GSGUID[ LISTINDEX ], (ushort)( 0 )) ; 
                                    }
                                
                                }
                            
                            } 
                        
                    else if ( Functions.TestForTrue  ( SWITCHVALUE == Functions.BoolToInt( GSLISTTYPE  == "Favorite" )) )
                            {
                            __context__.SourceCodeLine = 2273;
                            GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 2274;
                            // A favorite is played by sending "PlayFavorite " plus its GUID as a
                            // command rather than through PLAYITEM.
                            LSPARAM  .UpdateValue ( "PlayFavorite "  +  GSGUID [ LISTINDEX ]  ) ; 
                            __context__.SourceCodeLine = 2275;
                            DOCOMMAND (  __context__ , LSPARAM) ; 
                            } 
                        
                    else if ( Functions.TestForTrue  ( SWITCHVALUE == Functions.BoolToInt( GSLISTTYPE  == "RadioSource" )) )
                            {
                            __context__.SourceCodeLine = 2282;
                            GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 2283;
                            // Filter 6 gets "RadioSource=" plus the GUID. One specific source GUID
                            // browses "RadioGenres", and every other source browses
                            // "RadioStations" directly.
                            LSPARAM  .UpdateValue ( "RadioSource=" + GSGUID [ LISTINDEX ]  ) ; 
                            __context__.SourceCodeLine = 2284;
                            SETFILTER (  __context__ , ((ushort)( 6 )), LSPARAM, (ushort)( 0 )) ; 
                            __context__.SourceCodeLine = 2286;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSGUID [ LISTINDEX ] == "fbbcedb1-af64-4c3f-bfe5-000000000008" ))) ) 
                                { 
                                __context__.SourceCodeLine = 2288;
                                BROWSELIST (  __context__ , "RadioGenres", (ushort)( 1 ), (ushort)( GIMAXTHUMBNAILS ), (ushort)( 1 )) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 2292;
                                BROWSELIST (  __context__ , "RadioStations", (ushort)( 1 ), (ushort)( GIMAXTHUMBNAILS ), (ushort)( 1 )) ; 
                                }
                            
                            } 
                        
                    else if ( Functions.TestForTrue  ( SWITCHVALUE == Functions.BoolToInt( GSLISTTYPE  == "RadioGenre" )) )
                            {
                            __context__.SourceCodeLine = 2298;
                            GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 2299;
                            LSPARAM  .UpdateValue ( "RadioGenre=" + GSGUID [ LISTINDEX ]  ) ; 
                            __context__.SourceCodeLine = 2300;
                            // This is the only SETFILTER call in the file whose last argument is
                            // 1; all the others pass 0.
                            SETFILTER (  __context__ , ((ushort)( 6 )), LSPARAM, (ushort)( 1 )) ; 
                            __context__.SourceCodeLine = 2301;
                            BROWSELIST (  __context__ , "RadioStations", (ushort)( 1 ), (ushort)( GIMAXTHUMBNAILS ), (ushort)( 1 )) ; 
                            } 
                        
                    else if ( Functions.TestForTrue  ( SWITCHVALUE == Functions.BoolToInt( GSLISTTYPE  == "RadioStation" )) )
                            {
                            __context__.SourceCodeLine = 2306;
                            GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 2307;
                            // A station is played directly with the "RadioStation" type.
                            PLAYITEM (  __context__ , "RadioStation", GSGUID[ LISTINDEX ], (ushort)( 0 )) ; 
                            } 
                        
                    else if ( Functions.TestForTrue  ( SWITCHVALUE == Functions.BoolToInt( Functions.Left ( GSLISTTYPE , (int)( 5 ) ) == "Movie" )) )
                            {
                            __context__.SourceCodeLine = 2313;
                            // This case catches any list type beginning with "Movie" that no
                            // earlier exact test matched, such as "MovieTitle" or "MovieChapter".
                            // Every such type clears the parent, runs CLEARINFO and stores the
                            // GUID in slot 0 before branching.
                            GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 2314;
                            CLEARINFO (  __context__  ) ; 
                            __context__.SourceCodeLine = 2315;
                            GSGUID [ 0 ]  .UpdateValue ( GSGUID [ LISTINDEX ]  ) ; 
                            __context__.SourceCodeLine = 2316;
                            // The filter parameter reuses the type name, so a type "MovieX" with
                            // GUID g1 gives "MovieX=g1".
                            LSPARAM  .UpdateValue ( GSLISTTYPE + "=" + GSGUID [ LISTINDEX ]  ) ; 
                            __context__.SourceCodeLine = 2317;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSLISTTYPE == "MovieTitle" ))) ) 
                                { 
                                __context__.SourceCodeLine = 2319;
                                // A movie title applies filter 2 with that parameter and sets art
                                // format 3 before refreshing art. It sets GICURRENTPAGE to 2
                                // directly, where Album calls PAGEFLIP. It then browses
                                // "MovieChapters" and only after that sends "GetMovieProperties "
                                // plus the GUID.
                                SETFILTER (  __context__ , ((ushort)( 2 )), LSPARAM, (ushort)( 0 )) ; 
                                __context__.SourceCodeLine = 2320;
                                BROWSE_ART_FORMAT . Value = (ushort) ( 3 ) ; 
                                __context__.SourceCodeLine = 2321;
                                REFRESH_BROWSING_ART (  __context__ , GSGUID[ LISTINDEX ]) ; 
                                __context__.SourceCodeLine = 2322;
                                GICURRENTPAGE = (ushort) ( 2 ) ; 
                                __context__.SourceCodeLine = 2326;
                                BROWSELIST (  __context__ , "MovieChapters", (ushort)( 1 ), (ushort)( GIMAXLISTITEMS ), (ushort)( 0 )) ; 
                                __context__.SourceCodeLine = 2327;
                                LSPARAM  .UpdateValue ( "GetMovieProperties "  +  GSGUID [ LISTINDEX ]  ) ; 
                                __context__.SourceCodeLine = 2328;
                                DOCOMMAND (  __context__ , LSPARAM) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 2330;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSLISTTYPE == "MovieChapter" ))) ) 
                                    { 
                                    __context__.SourceCodeLine = 2332;
                                    // A chapter is played directly with the "MovieChapter" type.
                                    PLAYITEM (  __context__ , "MovieChapter", GSGUID[ LISTINDEX ], (ushort)( 0 )) ; 
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 2336;
                                    // Any other Movie type becomes a filter on movie titles: the
                                    // description is set to "Movies", filter 2 gets the
                                    // "type=guid" parameter and "MovieTitles" is browsed.
                                    GSFILTERSDESC  .UpdateValue ( "Movies"  ) ; 
                                    __context__.SourceCodeLine = 2337;
                                    SETFILTER (  __context__ , ((ushort)( 2 )), LSPARAM, (ushort)( 0 )) ; 
                                    __context__.SourceCodeLine = 2338;
                                    BROWSELIST (  __context__ , "MovieTitles", (ushort)( 1 ), (ushort)( GIMAXTHUMBNAILS ), (ushort)( 1 )) ; 
                                    }
                                
                                }
                            
                            } 
                        
                    else if ( Functions.TestForTrue  ( SWITCHVALUE == Functions.BoolToInt( Functions.Left ( GSLISTTYPE , (int)( 3 ) ) == "Dvr" )) )
                            {
                            __context__.SourceCodeLine = 2345;
                            // This prefix test is case-sensitive text "Dvr", distinct from the
                            // earlier "DVRFilter" exact match, which has already been handled.
                            // "DvrTitle" plays directly, and any other Dvr type filters with
                            // filter 3 using "type=guid", then browses "DVRTitles".
                            GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 2346;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSLISTTYPE == "DvrTitle" ))) ) 
                                { 
                                __context__.SourceCodeLine = 2348;
                                PLAYITEM (  __context__ , "DvrTitle", GSGUID[ LISTINDEX ], (ushort)( 0 )) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 2352;
                                GSFILTERSDESC  .UpdateValue ( "Recorded TV"  ) ; 
                                __context__.SourceCodeLine = 2353;
                                LSPARAM  .UpdateValue ( GSLISTTYPE + "=" + GSGUID [ LISTINDEX ]  ) ; 
                                __context__.SourceCodeLine = 2354;
                                SETFILTER (  __context__ , ((ushort)( 3 )), LSPARAM, (ushort)( 0 )) ; 
                                __context__.SourceCodeLine = 2355;
                                BROWSELIST (  __context__ , "DVRTitles", (ushort)( 1 ), (ushort)( GIMAXTHUMBNAILS ), (ushort)( 1 )) ; 
                                }
                            
                            } 
                        
                    else if ( Functions.TestForTrue  ( SWITCHVALUE == Functions.BoolToInt( GSLISTTYPE  == "EpgGenre" )) )
                            {
                            __context__.SourceCodeLine = 2362;
                            GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 2363;
                            // Media mode 7 is set before filter 7 is applied. The parameter text
                            // "Genre=" matches the Genre case, but it goes to filter 7 instead of
                            // 1, and "EpgStations" is browsed with GIMAXLISTITEMS rows.
                            SETMEDIAMODE (  __context__ , (ushort)( 7 )) ; 
                            __context__.SourceCodeLine = 2364;
                            LSPARAM  .UpdateValue ( "Genre="  +  GSGUID [ LISTINDEX ]  ) ; 
                            __context__.SourceCodeLine = 2365;
                            SETFILTER (  __context__ , ((ushort)( 7 )), LSPARAM, (ushort)( 0 )) ; 
                            __context__.SourceCodeLine = 2366;
                            BROWSELIST (  __context__ , "EpgStations", (ushort)( 1 ), (ushort)( GIMAXLISTITEMS ), (ushort)( 1 )) ; 
                            } 
                        
                    else if ( Functions.TestForTrue  ( SWITCHVALUE == Functions.BoolToInt( GSLISTTYPE  == "EpgStation" )) )
                            {
                            __context__.SourceCodeLine = 2371;
                            GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 2372;
                            // The mode is switched to 7 before playing. The PLAYITEM type is
                            // spelled "EPGStation", which differs from the list type "EpgStation".
                            SETMEDIAMODE (  __context__ , (ushort)( 7 )) ; 
                            __context__.SourceCodeLine = 2373;
                            PLAYITEM (  __context__ , "EPGStation", GSGUID[ LISTINDEX ], (ushort)( 0 )) ; 
                            } 
                        
                    else if ( Functions.TestForTrue  ( SWITCHVALUE == Functions.BoolToInt( GSLISTTYPE  == "PickListItem" )) )
                            {
                            __context__.SourceCodeLine = 2378;
                            GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 2379;
                            // The acknowledge command is built from the row GUID before CLEARLIST
                            // runs, so the GUID is captured before the list is cleared and the
                            // command is sent after.
                            LSPARAM  .UpdateValue ( "AckPickItem "  +  GSGUID [ LISTINDEX ]  ) ; 
                            __context__.SourceCodeLine = 2380;
                            CLEARLIST (  __context__  ) ; 
                            __context__.SourceCodeLine = 2381;
                            DOCOMMAND (  __context__ , LSPARAM) ; 
                            } 
                    
                    }
                
                } 
            
            
            }
            
        void PLAYNOW_TITLE (SplusExecutionContext __context__, ushort I)
            {
            
            __context__.SourceCodeLine = 2391;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TITLE_ENABLED[ I ].Value == 0 ) == 0)) ) 
                { 
                __context__.SourceCodeLine = 2393;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GIBUTTONSTATE == 2 ))) ) 
                    { 
                    __context__.SourceCodeLine = 2395;
                    JUMPTOITEM (  __context__ , GSGUID[ I ]) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 2399;
                    PLAYITEM (  __context__ , GSTYPE[ I ], GSGUID[ I ], (ushort)( 1 )) ; 
                    __context__.SourceCodeLine = 2400;
                    CAPTION  .UpdateValue ( "Now Playing " + GSITEM [ I ]  ) ; 
                    }
                
                }
            
            
            }
            
        /// <summary>
        /// Runs the secondary action on enabled row I, using a fixed order of precedence. In the
        /// "Favorites" browse view it removes the favorite. Otherwise, when GIBUTTONSTATE is 2, it
        /// removes the item. Otherwise it sends the row's list action if it has one, and if not it
        /// queues the row and shows a confirmation box.
        /// </summary>
        void ADDTOPLAYLIST_TITLE (SplusExecutionContext __context__, ushort I)
            {
            CrestronString LSCOMMAND;
            // The 128-character capacity must hold both the "action guid" command and the
            // confirmation text built from the item name.
            LSCOMMAND  = new CrestronString( 128, this );
            
            
            __context__.SourceCodeLine = 2410;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TITLE_ENABLED[ I ].Value == 0 ) == 0)) ) 
                { 
                __context__.SourceCodeLine = 2413;
                // GSBROWSE is tested before GIBUTTONSTATE and the row actions, so in the
                // "Favorites" view the button always removes the favorite, whatever the other
                // state.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSBROWSE == "Favorites" ))) ) 
                    { 
                    __context__.SourceCodeLine = 2415;
                    REMOVEFAVORITE (  __context__ , GSGUID[ I ]) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 2418;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GIBUTTONSTATE == 2 ))) ) 
                        { 
                        __context__.SourceCodeLine = 2420;
                        REMOVEITEM (  __context__ , GSGUID[ I ]) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 2425;
                        // GSLISTACTIONS is a separate per-row array from the GSACTIONS that
                        // SELECT_TITLE reads; when it is nonempty the command is the action, a
                        // space and the GUID.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSLISTACTIONS[ I ] != "" ))) ) 
                            { 
                            __context__.SourceCodeLine = 2427;
                            LSCOMMAND  .UpdateValue ( GSLISTACTIONS [ I ]  +  " "  +  GSGUID [ I ]  ) ; 
                            __context__.SourceCodeLine = 2428;
                            DOCOMMAND (  __context__ , LSCOMMAND) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 2432;
                            // The row is queued through PLAYITEM with a last argument of 0, then a
                            // "Queue" message box reports it, e.g. row "Song A" shows "Song A
                            // added to the queue.".
                            PLAYITEM (  __context__ , GSTYPE[ I ], GSGUID[ I ], (ushort)( 0 )) ; 
                            __context__.SourceCodeLine = 2433;
                            LSCOMMAND  .UpdateValue ( GSITEM [ I ]  +  " added to the queue."  ) ; 
                            __context__.SourceCodeLine = 2434;
                            SHOWINSTANTMESSAGEBOX (  __context__ , "Queue", LSCOMMAND) ; 
                            }
                        
                        }
                    
                    }
                
                }
            
            
            }
            

    }
}
