/*
 * Panel-state helpers for this module: they pick the four context-button labels, blank groups of
 * outputs, build artwork URLs, reformat server names, read numeric fields from response strings
 * and switch pages. The global GICURRENTPAGE ties them together. PAGEFLIP stores the new page
 * there and then calls GETCONTEXTBUTTONSTATES, which reads the page along with GSBROWSE,
 * GILISTCOUNT, GISEARCH and CURRENT_PLAY_STATE. So a page change always refreshes the labels.
 * CLEARALL combines the list and transport clears but leaves the media info outputs for CLEARINFO.
 */
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_PELRIREL
{
    public partial class UserModuleClass_PELRIREL : SplusObject
    {
        
        /// <summary>
        /// Works out each label into its GSCONTEXT1..4 global first and only copies them to the
        /// CONTEXT_BUTTON outputs at the end. Callers therefore need GICURRENTPAGE, GSBROWSE,
        /// GILISTCOUNT and GISEARCH set before calling, or the labels will describe stale state.
        /// </summary>
        private void GETCONTEXTBUTTONSTATES (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 354;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (GICURRENTPAGE != 4))  ) ) 
                { 
                __context__.SourceCodeLine = 356;
                GSCONTEXT1__DOLLAR__  .UpdateValue ( "Now Playing"  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 360;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt (GICURRENTPAGE == 4))  && Functions.TestForTrue( Functions.BoolToInt( !( CURRENT_PLAY_STATE  .Value == 0))) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 362;
                    GSCONTEXT1__DOLLAR__  .UpdateValue ( "Now Playing"  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 366;
                    GSCONTEXT1__DOLLAR__  .UpdateValue ( "Now Playing"  ) ; 
                    }
                
                }
            
            __context__.SourceCodeLine = 371;
            // On page 3 with GSBROWSE equal to "NowPlaying", slot 2 belongs to the queue view. It
            // offers "Save Playlist" only when at least one list item exists and is blank when
            // GILISTCOUNT is 0.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt (GICURRENTPAGE == 3))  && Functions.TestForTrue( Functions.BoolToInt (GSBROWSE == "NowPlaying")) ))  ) ) 
                { 
                __context__.SourceCodeLine = 373;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (GILISTCOUNT > 0) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 375;
                    GSCONTEXT2__DOLLAR__  .UpdateValue ( "Save Playlist"  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 379;
                    GSCONTEXT2__DOLLAR__  .UpdateValue ( ""  ) ; 
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 386;
                // On every other page or browse mode, slot 2 shows "Actions" whenever
                // CURRENT_PLAY_STATE is non-zero, and is blank when playback state is 0.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( !( CURRENT_PLAY_STATE  .Value == 0)) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 388;
                    GSCONTEXT2__DOLLAR__  .UpdateValue ( "Actions"  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 392;
                    GSCONTEXT2__DOLLAR__  .UpdateValue ( ""  ) ; 
                    } 
                
                }
            
            __context__.SourceCodeLine = 397;
            // Search takes priority for slot 3. On page 1 or page 3 with GISEARCH equal to 1 the
            // label is "Search", even in the "NowPlaying" browse mode where "Clear Queue" would
            // otherwise apply.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt (GICURRENTPAGE == 3))  || Functions.TestForTrue( Functions.BoolToInt (GICURRENTPAGE == 1)) ))  && Functions.TestForTrue( Functions.BoolToInt (GISEARCH == 1)) ))  ) ) 
                { 
                __context__.SourceCodeLine = 399;
                GSCONTEXT3__DOLLAR__  .UpdateValue ( "Search"  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 403;
                // Reached only when the search test failed. The queue view gets "Clear Queue", and
                // every other case falls through to "Favorites".
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt (GICURRENTPAGE == 3))  && Functions.TestForTrue( Functions.BoolToInt (GSBROWSE == "NowPlaying")) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 405;
                    GSCONTEXT3__DOLLAR__  .UpdateValue ( "Clear Queue"  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 409;
                    GSCONTEXT3__DOLLAR__  .UpdateValue ( "Favorites"  ) ; 
                    } 
                
                }
            
            __context__.SourceCodeLine = 415;
            // Slot 4 reads "Controls" on every page except page 0, where it is blank.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (GICURRENTPAGE != 0))  ) ) 
                { 
                __context__.SourceCodeLine = 417;
                GSCONTEXT4__DOLLAR__  .UpdateValue ( "Controls"  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 421;
                GSCONTEXT4__DOLLAR__  .UpdateValue ( ""  ) ; 
                } 
            
            // All four outputs are pushed together here, after every label has been decided, so no
            // output is updated from a half-computed set.
            __context__.SourceCodeLine = 424;
            CONTEXT_BUTTON_1__DOLLAR__  .UpdateValue ( GSCONTEXT1__DOLLAR__  ) ; 
            __context__.SourceCodeLine = 425;
            CONTEXT_BUTTON_2__DOLLAR__  .UpdateValue ( GSCONTEXT2__DOLLAR__  ) ; 
            __context__.SourceCodeLine = 426;
            CONTEXT_BUTTON_3__DOLLAR__  .UpdateValue ( GSCONTEXT3__DOLLAR__  ) ; 
            __context__.SourceCodeLine = 427;
            CONTEXT_BUTTON_4__DOLLAR__  .UpdateValue ( GSCONTEXT4__DOLLAR__  ) ; 
            
            }
            
        /// <summary>
        /// Diagnostic dump that prints only when the DEBUG input equals 1; otherwise it produces no
        /// output at all.
        /// </summary>
        private void SHOWHISTORY (  SplusExecutionContext __context__ ) 
            { 
            ushort I = 0;
            
            
            __context__.SourceCodeLine = 435;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DEBUG  .Value == 1))  ) ) 
                { 
                __context__.SourceCodeLine = 438;
                Print( "************************************************************************\r\n") ; 
                __context__.SourceCodeLine = 439;
                // The loop bounds are inclusive, so indices 0 through 5 print six HISTORY entries,
                // each showing its COMMAND and DESCRIPTION.
                ushort __FN_FORSTART_VAL__1 = (ushort) ( 0 ) ;
                ushort __FN_FOREND_VAL__1 = (ushort)( 5 ) ;
                int __FN_FORSTEP_VAL__1 = (int)( 1 ) ;
                for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 441;
                    Print( "History-{0:d} cmd:{1} desc:{2}\r\n", (short)I, HISTORY [ I ] .COMMAND, HISTORY [ I ] .DESCRIPTION) ; 
                    __context__.SourceCodeLine = 439;
                    } 
                
                __context__.SourceCodeLine = 443;
                Print( "************************************************************************\r\n") ; 
                } 
            
            
            }
            
        /// <summary>
        /// Blanks the four metadata strings, the track length and time feedback, and the
        /// now-playing art so the transport area shows nothing.
        /// </summary>
        private void CLEARTRANSPORT (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 450;
            METADATA1__DOLLAR__  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 451;
            METADATA2__DOLLAR__  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 452;
            METADATA3__DOLLAR__  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 453;
            METADATA4__DOLLAR__  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 455;
            TRACKLEN_FB  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 456;
            TRACKTIME_FB  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 457;
            NOWPLAYING_ART__DOLLAR__  .UpdateValue ( ""  ) ; 
            
            }
            
        /// <summary>
        /// Blanks every list row, disabling its title and emptying its art, item text and subtext.
        /// </summary>
        private void CLEARLIST (  SplusExecutionContext __context__ ) 
            { 
            ushort I = 0;
            
            
            __context__.SourceCodeLine = 463;
            // Rows are 1-based. The upper bound is the larger of the list and thumbnail
            // capacities, so one pass covers whichever layout has more slots. For example, 10 list
            // items and 20 thumbnails clear rows 1 to 20. If both capacities are 0, the loop
            // condition fails at once and nothing is cleared.
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort)( Functions.Max( GIMAXLISTITEMS , GIMAXTHUMBNAILS ) ) ;
            int __FN_FORSTEP_VAL__1 = (int)( 1 ) ;
            for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 465;
                TITLE_ENABLED [ I ]. Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 466;
                LISTART__DOLLAR__ [ I ]  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 467;
                LISTITEM__DOLLAR__ [ I ]  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 468;
                LISTSUBTEXT__DOLLAR__ [ I ]  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 463;
                } 
            
            
            }
            
        /// <summary>
        /// Clears the list first and then the transport. The MEDIAINFO outputs are not touched
        /// here; CLEARINFO must be called separately for them.
        /// </summary>
        private void CLEARALL (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 474;
            CLEARLIST (  __context__ ) ; 
            __context__.SourceCodeLine = 475;
            CLEARTRANSPORT (  __context__ ) ; 
            
            }
            
        /// <summary>
        /// Empties all seven media info outputs.
        /// </summary>
        private void CLEARINFO (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 480;
            MEDIAINFO1__DOLLAR__  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 481;
            MEDIAINFO2__DOLLAR__  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 482;
            MEDIAINFO3__DOLLAR__  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 483;
            MEDIAINFO4__DOLLAR__  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 484;
            MEDIAINFO5__DOLLAR__  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 485;
            MEDIAINFO6__DOLLAR__  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 486;
            MEDIAINFO7__DOLLAR__  .UpdateValue ( ""  ) ; 
            
            }
            
        /// <summary>
        /// Builds an artwork request URL by appending a getart path, the given guid, fixed size and
        /// format parameters, and the current tick count to GSARTSERVER. The result is held in a
        /// 256-character ASCII string.
        /// </summary>
        private CrestronString GETARTURL (  SplusExecutionContext __context__, CrestronString SGUID ) 
            { 
            CrestronString SURL;
            SURL  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
            
            
            __context__.SourceCodeLine = 494;
            // Functions.GetTicks() is read on every call, so two calls with the same guid made at
            // different tick counts produce different URLs.
            SURL  .UpdateValue ( GSARTSERVER + "getart?guid=" + SGUID + "&h=112&w=112&c=2&fmt=png&ticks=" + Functions.ItoA( Functions.GetTicks() ) + "&.png"  ) ; 
            __context__.SourceCodeLine = 496;
            return ( SURL ) ; 
            
            }
            
        /// <summary>
        /// Reformats a name of the form text@host as "text on host", using the part before the
        /// first '@' and the part after the last '@'. A name with no '@' is returned unchanged.
        /// </summary>
        private CrestronString PARSESERVERNAME (  SplusExecutionContext __context__, CrestronString SNAME ) 
            { 
            CrestronString SPARSEDNAME;
            ushort IFIND = 0;
            ushort IRFIND = 0;
            
            SPARSEDNAME  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 128, this );
            
            // Find and ReverseFind return 1-based positions, or 0 when '@' is absent. Tracing
            // "abc@srv": both return 4. Left(name, 3) gives "abc". Mid(name, 5, 7-4) gives the
            // remaining 3 characters "srv". The result is "abc on srv".
            __context__.SourceCodeLine = 505;
            IFIND = (ushort) ( Functions.Find( "@", SNAME ) ) ; 
            __context__.SourceCodeLine = 506;
            IRFIND = (ushort) ( Functions.ReverseFind( "@", SNAME ) ) ; 
            __context__.SourceCodeLine = 508;
            // With more than one '@', such as "a@b@c", the first is at 2 and the last at 4, giving
            // "a on c". Everything between the first and last '@' is dropped.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IFIND > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 509;
                SPARSEDNAME  .UpdateValue ( Functions.Left ( SNAME ,  (int) ( IFIND - 1 ) )  ) ; 
                __context__.SourceCodeLine = 510;
                SPARSEDNAME  .UpdateValue ( SPARSEDNAME + " on "  ) ; 
                __context__.SourceCodeLine = 511;
                SPARSEDNAME  .UpdateValue ( SPARSEDNAME + Functions.Mid ( SNAME ,  (int) ( IRFIND + 1 ) ,  (int) ( Functions.Length( SNAME ) - IRFIND ) )  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 513;
                SPARSEDNAME  .UpdateValue ( SNAME  ) ; 
                } 
            
            __context__.SourceCodeLine = 514;
            __context__.SourceCodeLine = 516;
            return ( SPARSEDNAME ) ; 
            
            }
            
        /// <summary>
        /// Reads the number after "Total=" in a response and returns 0 when the key is missing. A
        /// returned 0 therefore cannot tell an absent key from an actual total of zero.
        /// </summary>
        private ushort GETLISTITEMSCOUNT (  SplusExecutionContext __context__, CrestronString IN__DOLLAR__ ) 
            { 
            ushort INDEX = 0;
            CrestronString VALUE;
            VALUE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 5, this );
            
            
            // Find returns the position of the 'T' of "Total=". The value begins 6 characters
            // later, and the length test requires at least one character after the '='.
            __context__.SourceCodeLine = 524;
            INDEX = (ushort) ( Functions.Find( "Total=", IN__DOLLAR__ ) ) ; 
            __context__.SourceCodeLine = 526;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt (INDEX != 0))  && Functions.TestForTrue( Functions.BoolToInt (Functions.Length( IN__DOLLAR__ ) > INDEX + 5)) ))  ) ) 
                { 
                // At most four characters are taken, so larger values are cut short: "Total=12345"
                // yields 1234. For "Total=25;Start=1", INDEX is 1, Mid(7, 4) gives "25;S", and
                // Atoi returns 25.
                __context__.SourceCodeLine = 528;
                VALUE  .UpdateValue ( Functions.Mid ( IN__DOLLAR__ ,  (int) ( INDEX + 6 ) ,  (int) ( 4 ) )  ) ; 
                __context__.SourceCodeLine = 529;
                return (ushort)( Functions.Atoi( VALUE ) ) ; 
                } 
            
            __context__.SourceCodeLine = 533;
            return (ushort)( 0x0 ) ; 
            
            }
            
        /// <summary>
        /// Same extraction as GETLISTITEMSCOUNT but keyed on "Start=". It reads up to four
        /// characters after the key and returns 0 when the key is absent or has nothing after it.
        /// </summary>
        private ushort GETLISTSTART (  SplusExecutionContext __context__, CrestronString IN__DOLLAR__ ) 
            { 
            ushort INDEX = 0;
            CrestronString VALUE;
            VALUE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 5, this );
            
            
            __context__.SourceCodeLine = 543;
            INDEX = (ushort) ( Functions.Find( "Start=", IN__DOLLAR__ ) ) ; 
            __context__.SourceCodeLine = 545;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt (INDEX != 0))  && Functions.TestForTrue( Functions.BoolToInt (Functions.Length( IN__DOLLAR__ ) > INDEX + 5)) ))  ) ) 
                { 
                __context__.SourceCodeLine = 547;
                VALUE  .UpdateValue ( Functions.Mid ( IN__DOLLAR__ ,  (int) ( INDEX + 6 ) ,  (int) ( 4 ) )  ) ; 
                __context__.SourceCodeLine = 548;
                return (ushort)( Functions.Atoi( VALUE ) ) ; 
                } 
            
            __context__.SourceCodeLine = 552;
            return (ushort)( 0x0 ) ; 
            
            }
            
        /// <summary>
        /// Same pattern keyed on "Alpha=", but only the single character after the '=' is read. For
        /// example, "Alpha=1" returns 1, and a missing key returns 0.
        /// </summary>
        private ushort GETALPHAENABLE (  SplusExecutionContext __context__, CrestronString IN__DOLLAR__ ) 
            { 
            ushort INDEX = 0;
            CrestronString VALUE;
            VALUE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 5, this );
            
            
            __context__.SourceCodeLine = 562;
            INDEX = (ushort) ( Functions.Find( "Alpha=", IN__DOLLAR__ ) ) ; 
            __context__.SourceCodeLine = 564;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt (INDEX != 0))  && Functions.TestForTrue( Functions.BoolToInt (Functions.Length( IN__DOLLAR__ ) > INDEX + 5)) ))  ) ) 
                { 
                __context__.SourceCodeLine = 567;
                VALUE  .UpdateValue ( Functions.Mid ( IN__DOLLAR__ ,  (int) ( INDEX + 6 ) ,  (int) ( 1 ) )  ) ; 
                __context__.SourceCodeLine = 568;
                return (ushort)( Functions.Atoi( VALUE ) ) ; 
                } 
            
            __context__.SourceCodeLine = 572;
            return (ushort)( 0x0 ) ; 
            
            }
            
        /// <summary>
        /// Switches to PAGE. It pulses the matching page feedback only when the page actually
        /// changes, then records the page and refreshes the context labels in every case.
        /// </summary>
        private void PAGEFLIP (  SplusExecutionContext __context__, ushort PAGE ) 
            { 
            
            __context__.SourceCodeLine = 579;
            // Calling with the page already showing sends no pulse. This makes PAGEFLIP usable as
            // a plain label refresh.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (GICURRENTPAGE != PAGE))  ) ) 
                { 
                __context__.SourceCodeLine = 581;
                // Page numbers map as 0 home, 1 thumbnails, 2 details, 3 list, 4 now playing and 5
                // movie, each with a pulse of length 10 on its feedback. Any other value pulses
                // nothing but is still stored below.
                int SELECTEDPAGE = (int) ( PAGE ) ;
                if ( Functions.TestForTrue ( SELECTEDPAGE == 1 ) ) 
                    {
                    __context__.SourceCodeLine = 583;
                    Functions.Pulse ( 10, PAGE_THUMBNAILS_FB) ;
                    }
                
                else if ( Functions.TestForTrue ( SELECTEDPAGE == 3 ) ) 
                    {
                    __context__.SourceCodeLine = 584;
                    Functions.Pulse ( 10, PAGE_LIST_FB) ;
                    }
                
                else if ( Functions.TestForTrue ( SELECTEDPAGE == 0 ) ) 
                    {
                    __context__.SourceCodeLine = 585;
                    Functions.Pulse ( 10, PAGE_HOME_FB) ;
                    }
                
                else if ( Functions.TestForTrue ( SELECTEDPAGE == 2 ) ) 
                    {
                    __context__.SourceCodeLine = 586;
                    Functions.Pulse ( 10, PAGE_DETAILS_FB) ;
                    }
                
                else if ( Functions.TestForTrue ( SELECTEDPAGE == 4 ) ) 
                    {
                    __context__.SourceCodeLine = 587;
                    Functions.Pulse ( 10, PAGE_NOWPLAYING_FB) ;
                    }
                
                else if ( Functions.TestForTrue ( SELECTEDPAGE == 5 ) ) 
                    {
                    __context__.SourceCodeLine = 588;
                    Functions.Pulse ( 10, PAGE_MOVIE_FB) ;
                    }
                
                } 
            
            // GICURRENTPAGE must be updated before GETCONTEXTBUTTONSTATES runs, because that
            // method reads it to choose every label.
            __context__.SourceCodeLine = 592;
            GICURRENTPAGE = (ushort) ( PAGE ) ; 
            __context__.SourceCodeLine = 594;
            GETCONTEXTBUTTONSTATES (  __context__ ) ; 
            
            }
        
        }
    
}
