/*
 * Turns front-panel presses and list-art errors into commands and browse requests for the media
 * source, and provides the paging and seek helpers they use. Context buttons act on the label
 * currently held in GSCONTEXT1$ to GSCONTEXT4$. The dedicated Actions, Zones, Save Playlist, Clear
 * Queue and Search handlers repeat some of those branches, so each pair has to be kept in step.
 * Held seek buttons repeat a Seek command until release, and keyboard prompts fill the MESSAGE*$
 * outputs, pulse PAGE_KB_FB and set GISAVEPLAYLIST or GISEARCHACTIVE to 1. Each event handler gets
 * its execution context from SplusThreadStartCode, passes exceptions to ObjectCatchHandler and
 * calls ObjectFinallyHandler in its finally block.
 */
using System;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_PELRIREL
{
    public partial class UserModuleClass_PELRIREL : SplusObject
    {
        
        /// <summary>
        /// Requests the next page of the current browse list only while NEXT_ENABLE is nonzero;
        /// otherwise it does nothing. The start moves forward by GIPAGINGVALUE and is capped at
        /// GILISTCOUNT, and the length is one page. With start 21, paging 20 and count 35, the sum
        /// 41 is capped, so BROWSELIST gets start 35 and length 20.
        /// </summary>
        private void FNEXTPAGE (SplusExecutionContext __context__) 
            { 
            ushort LSTART = 0;
            
            ushort LLENGTH = 0;
            
            __context__.SourceCodeLine = 2446;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( NEXT_ENABLE.Value != 0 ) )  ) ) 
                { 
                __context__.SourceCodeLine = 2448;
                LSTART = (ushort) ( GILISTSTARTPOS + GIPAGINGVALUE ) ; 
                __context__.SourceCodeLine = 2449;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LSTART > GILISTCOUNT ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 2449;
                    LSTART = (ushort) ( GILISTCOUNT ) ; 
                    } 
                
                __context__.SourceCodeLine = 2450;
                LLENGTH = (ushort) ( GIPAGINGVALUE ) ; 
                __context__.SourceCodeLine = 2451;
                // GSBROWSE names the list being browsed, so paging reissues the same browse with a
                // new window. The trailing 1 matches every BROWSELIST call in this file.
                BROWSELIST (  __context__ , GSBROWSE, LSTART, LLENGTH, 1) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Mirror of FNEXTPAGE, gated by PREV_ENABLE: the start moves back one page with a floor of
        /// 1. With start 41 and paging 20 it becomes 21; with start 11 the difference is below 1,
        /// so the start becomes 1.
        /// </summary>
        private void FPREVPAGE (SplusExecutionContext __context__) 
            { 
            ushort LSTART = 0;
            
            ushort LLENGTH = 0;
            
            __context__.SourceCodeLine = 2459;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PREV_ENABLE.Value != 0 ) )  ) ) 
                { 
                __context__.SourceCodeLine = 2461;
                LSTART = (ushort) ( GILISTSTARTPOS - GIPAGINGVALUE ) ; 
                __context__.SourceCodeLine = 2462;
                // The test reads the raw difference, before the ushort cast into LSTART could turn
                // a negative result into a large value.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GILISTSTARTPOS - GIPAGINGVALUE < 1 ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 2462;
                    LSTART = (ushort) ( 1 ) ; 
                    } 
                
                __context__.SourceCodeLine = 2463;
                LLENGTH = (ushort) ( GIPAGINGVALUE ) ; 
                __context__.SourceCodeLine = 2464;
                BROWSELIST (  __context__ , GSBROWSE, LSTART, LLENGTH, 1) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Sends a SavePlaylist command with the name wrapped in double quotes (character 34), so
        /// My Mix becomes SavePlaylist "My Mix" as one quoted value. The ASCII buffer holds at most
        /// 256 characters.
        /// </summary>
        private void PLAYLISTSAVE (SplusExecutionContext __context__, CrestronString PLISTNAME__DOLLAR__) 
            { 
            CrestronString LCOMMAND;
            LCOMMAND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            
            
            __context__.SourceCodeLine = 2473;
            LCOMMAND  .UpdateValue ( "SavePlaylist " + Functions.Chr (  (int) ( 34 ) ) + PLISTNAME__DOLLAR__ + Functions.Chr (  (int) ( 34 ) )  ) ; 
            __context__.SourceCodeLine = 2475;
            DOCOMMAND (  __context__ , LCOMMAND) ; 
            
            }
            
        /// <summary>
        /// Returns the target position for one seek step, computed from GITRACKTIME and SEEK_DELTA.
        /// Direction 0 subtracts with a floor of 0, direction 1 adds with a ceiling of GITRACKLEN,
        /// and any other direction returns 0. With time 100 and delta 15, back gives 85 and forward
        /// gives 115.
        /// </summary>
        private ushort SEEKCALC (SplusExecutionContext __context__, ushort __SEEKDIR) 
            { 
            ushort SEEKDIR = (ushort) ( __SEEKDIR ) ;
            
            ushort RETURNVALUE = 0;
            
            
            __context__.SourceCodeLine = 2486;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SEEKDIR == 0 ) )  ) ) 
                { 
                __context__.SourceCodeLine = 2488;
                // The bounds test comes before the store, so a step past the start yields 0: time
                // 10 with delta 15 returns 0.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GITRACKTIME - SEEK_DELTA  .Value < 0 ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 2489;
                    RETURNVALUE = (ushort) ( 0 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 2491;
                    RETURNVALUE = (ushort) ( GITRACKTIME - SEEK_DELTA  .Value ) ; 
                    } 
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 2496;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SEEKDIR == 1 ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 2498;
                    // Caps the result at the track length: time 100, delta 15 and length 110
                    // return 110 instead of 115.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GITRACKTIME + SEEK_DELTA  .Value > GITRACKLEN ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 2499;
                        RETURNVALUE = (ushort) ( GITRACKLEN ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 2501;
                        RETURNVALUE = (ushort) ( GITRACKTIME + SEEK_DELTA  .Value ) ; 
                        } 
                    
                    } 
                
                }
            
            __context__.SourceCodeLine = 2507;
            return (ushort)( RETURNVALUE ) ;
            
            }
            
    /// <summary>
    /// Acts on whatever label GSCONTEXT1$ holds at the moment of the push; any label other than the
    /// two tested does nothing.
    /// </summary>
    object CONTEXTBUTTON1_OnPush_0 ( Object __EventInfo__ )
        {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 2520;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSCONTEXT1__DOLLAR__ == "Now Playing" ) )  ) ) 
                { 
                __context__.SourceCodeLine = 2521;
                PAGEFLIP (  __context__ , (ushort)( 4 )) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 2523;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSCONTEXT1__DOLLAR__ == "Actions" ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 2525;
                    // Clears the list before sending AckButton CONTEXT. Context button 2's Actions
                    // label and ACTIONS_OnPush_6 send the same pair.
                    CLEARLIST (  __context__  ) ; 
                    __context__.SourceCodeLine = 2526;
                    DOCOMMAND (  __context__ , "AckButton CONTEXT") ; 
                    } 
                
                }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
    
    /// <summary>
    /// Tests the label for Zones, Actions or Save Playlist. Each branch repeats the body of
    /// ZONES_OnPush_7, ACTIONS_OnPush_6 or SAVEPLAYLIST_OnPush_8, so a change to one belongs in its
    /// twin as well.
    /// </summary>
    object CONTEXTBUTTON2_OnPush_1 ( Object __EventInfo__ )
        {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 2533;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSCONTEXT2__DOLLAR__ == "Zones" ) )  ) ) 
                { 
                __context__.SourceCodeLine = 2535;
                CLEARLIST (  __context__  ) ; 
                __context__.SourceCodeLine = 2536;
                DOCOMMAND (  __context__ , "BrowseInstances") ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 2538;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSCONTEXT2__DOLLAR__ == "Actions" ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 2540;
                    CLEARLIST (  __context__  ) ; 
                    __context__.SourceCodeLine = 2541;
                    DOCOMMAND (  __context__ , "AckButton CONTEXT") ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 2545;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSCONTEXT2__DOLLAR__ == "Save Playlist" ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 2548;
                        // Writes the caption, the prompt text and an emptied value before the
                        // keyboard page is pulsed, so the prompt is filled in when it appears.
                        MESSAGECAPTION__DOLLAR__  .UpdateValue ( "Save Playlist"  ) ; 
                        __context__.SourceCodeLine = 2549;
                        MESSAGETEXT__DOLLAR__  .UpdateValue ( "Enter a name to save the current queue as a playlist."  ) ; 
                        __context__.SourceCodeLine = 2550;
                        MESSAGEVALUE__DOLLAR__  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 2552;
                        // Pulse drives PAGE_KB_FB high briefly with duration 10 rather than
                        // latching it.
                        Functions.Pulse ( 10, PAGE_KB_FB ) ; 
                        __context__.SourceCodeLine = 2553;
                        // Marks this prompt as a playlist save; SAVEPLAYLIST_OnPush_8 sets the
                        // same flag. Neither prompt in this file resets the search flag
                        // GISEARCHACTIVE.
                        GISAVEPLAYLIST = (ushort) ( 1 ) ; 
                        } 
                    
                    }
                
                }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
    
    /// <summary>
    /// Handles the Clear Queue, Search and Favorites labels; any other label does nothing.
    /// </summary>
    object CONTEXTBUTTON3_OnPush_2 ( Object __EventInfo__ )
        {
        CrestronString COMMAND;
        COMMAND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 48, this );
        
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 2564;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSCONTEXT3__DOLLAR__ == "Clear Queue" ) )  ) ) 
                { 
                __context__.SourceCodeLine = 2566;
                // Sent verbatim, the same string that CLEARQUEUE_OnPush_9 sends.
                DOCOMMAND (  __context__ , "ClearNowPLaying") ; 
                __context__.SourceCodeLine = 2568;
                // After the clear, GIUICAPABILITIES picks the next view. A value of 0 browses the
                // Music filters. Any other value calls SETFILTER(1, "", 0) and then lists Albums
                // from item 1 for GIMAXTHUMBNAILS items, unlike CLEARQUEUE_OnPush_9, which sends
                // BrowseAlbums sized by GIMAXLISTITEMS.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GIUICAPABILITIES == 0 ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 2570;
                    BROWSEFILTERS (  __context__ , "Music") ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 2574;
                    SETFILTER (  __context__ , (ushort)( 1 ), "", (ushort)( 0 )) ; 
                    __context__.SourceCodeLine = 2575;
                    BROWSELIST (  __context__ , "Albums", (ushort)( 1 ), (ushort)( GIMAXTHUMBNAILS ), (ushort)( 1 )) ; 
                    } 
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 2579;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSCONTEXT3__DOLLAR__ == "Search" ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 2581;
                    MESSAGECAPTION__DOLLAR__  .UpdateValue ( "Search"  ) ; 
                    __context__.SourceCodeLine = 2582;
                    MESSAGETEXT__DOLLAR__  .UpdateValue ( "Enter text to search the current listing."  ) ; 
                    __context__.SourceCodeLine = 2583;
                    MESSAGEVALUE__DOLLAR__  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 2585;
                    Functions.Pulse ( 10, PAGE_KB_FB ) ; 
                    __context__.SourceCodeLine = 2587;
                    GISEARCHACTIVE = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 2589;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSCONTEXT3__DOLLAR__ == "Favorites" ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 2591;
                        // Favorites always opens from item 1, sized by GIMAXLISTITEMS rather than
                        // GIMAXTHUMBNAILS.
                        BROWSELIST (  __context__ , "Favorites", (ushort)( 1 ), (ushort)( GIMAXLISTITEMS ), (ushort)( 1 )) ; 
                        } 
                    
                    }
                
                }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
    
    /// <summary>
    /// Acts only when the label is Controls, flipping to page 0.
    /// </summary>
    object CONTEXTBUTTON4_OnPush_3 ( Object __EventInfo__ )
        {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 2600;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSCONTEXT4__DOLLAR__ == "Controls" ) )  ) ) 
                { 
                __context__.SourceCodeLine = 2601;
                PAGEFLIP (  __context__ , (ushort)( 0 )) ; 
                } 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
    
    /// <summary>
    /// While SEEK_FORWARD stays held, sends a Seek command on every pass of the loop. It starts
    /// only if SEEK_BACK is not held and GISEEKAVAILABLE is exactly 1, and both are checked once at
    /// the push, not on each pass.
    /// </summary>
    object SEEK_FORWARD_OnPush_4 ( Object __EventInfo__ )
        {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 2611;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue(Functions.BoolToInt(SEEK_BACK.Value != 1)) && Functions.TestForTrue(Functions.BoolToInt(GISEEKAVAILABLE == 1))) )  ) ) 
                { 
                __context__.SourceCodeLine = 2613;
                // Each pass recomputes the target from the current GITRACKTIME through SEEKCALC,
                // so the commands move further only as far as GITRACKTIME changes between passes.
                // If the time stays at 100 with delta 15, every pass sends Seek 115.
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SEEK_FORWARD .Value == 1 ) )  ) ) 
                    {
                    __context__.SourceCodeLine = 2614;
                    // SEEKBUILDER is a field shared with SEEK_BACK_OnPush_5. The check at each
                    // push keeps either loop from starting while the other button is held.
                    SEEKBUILDER  .UpdateValue ( "Seek " + Functions.ItoA (  (int) ( SEEKCALC (  __context__ , (ushort)( 1 ) ) ) )  ) ; 
                    __context__.SourceCodeLine = 2615;
                    DOCOMMAND (  __context__ , SEEKBUILDER) ; 
                    __context__.SourceCodeLine = 2616;
                    // Paces the repeats; without the delay the loop would send commands without
                    // pause for as long as the button is held.
                    Functions.Delay (  (int) ( 50 ) ) ; 
                    __context__.SourceCodeLine = 2613;
                    } 
                
                } 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
    
    /// <summary>
    /// The same hold-to-repeat loop as SEEK_FORWARD_OnPush_4, using SEEKCALC direction 0, so a time
    /// of 10 with delta 15 sends Seek 0.
    /// </summary>
    object SEEK_BACK_OnPush_5 ( Object __EventInfo__ )
        {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 2626;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue(Functions.BoolToInt(SEEK_FORWARD.Value != 1)) && Functions.TestForTrue(Functions.BoolToInt(GISEEKAVAILABLE == 1))) )  ) ) 
                { 
                __context__.SourceCodeLine = 2628;
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SEEK_BACK .Value == 1 ) )  ) ) 
                    {
                    __context__.SourceCodeLine = 2629;
                    SEEKBUILDER  .UpdateValue ( "Seek " + Functions.ItoA (  (int) ( SEEKCALC (  __context__ , (ushort)( 0 ) ) ) )  ) ; 
                    __context__.SourceCodeLine = 2630;
                    DOCOMMAND (  __context__ , SEEKBUILDER) ; 
                    __context__.SourceCodeLine = 2631;
                    Functions.Delay (  (int) ( 50 ) ) ; 
                    __context__.SourceCodeLine = 2628;
                    } 
                
                } 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
    
    /// <summary>
    /// Clears the list and sends AckButton CONTEXT, as the Actions label on context buttons 1 and 2
    /// does.
    /// </summary>
    object ACTIONS_OnPush_6 ( Object __EventInfo__ )
        {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 2644;
            CLEARLIST (  __context__  ) ; 
            __context__.SourceCodeLine = 2645;
            DOCOMMAND (  __context__ , "AckButton CONTEXT") ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
    
    /// <summary>
    /// Clears the list, then sends BrowseInstances, as the Zones label on context button 2 does.
    /// </summary>
    object ZONES_OnPush_7 ( Object __EventInfo__ )
        {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 2650;
            CLEARLIST (  __context__  ) ; 
            __context__.SourceCodeLine = 2651;
            DOCOMMAND (  __context__ , "BrowseInstances") ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
    
    /// <summary>
    /// Opens the save-playlist keyboard prompt with the same steps as the Save Playlist label on
    /// context button 2.
    /// </summary>
    object SAVEPLAYLIST_OnPush_8 ( Object __EventInfo__ )
        {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 2657;
            MESSAGECAPTION__DOLLAR__  .UpdateValue ( "Save Playlist"  ) ; 
            __context__.SourceCodeLine = 2658;
            MESSAGETEXT__DOLLAR__  .UpdateValue ( "Enter a name to save the current queue as a playlist."  ) ; 
            __context__.SourceCodeLine = 2659;
            MESSAGEVALUE__DOLLAR__  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 2662;
            Functions.Pulse ( 10, PAGE_KB_FB ) ; 
            __context__.SourceCodeLine = 2664;
            GISAVEPLAYLIST = (ushort) ( 1 ) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
    
    /// <summary>
    /// Clears the queue, then picks the next view from GIUICAPABILITIES. A value of 0 browses the
    /// Music filters; any other value builds a BrowseAlbums command from item 1, so GIMAXLISTITEMS
    /// of 50 sends BrowseAlbums 1 50.
    /// </summary>
    object CLEARQUEUE_OnPush_9 ( Object __EventInfo__ )
        {
        CrestronString COMMAND;
        COMMAND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 64, this );
        
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 2671;
            DOCOMMAND (  __context__ , "ClearNowPLaying") ; 
            __context__.SourceCodeLine = 2673;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GIUICAPABILITIES == 0 ) )  ) ) 
                { 
                __context__.SourceCodeLine = 2675;
                BROWSEFILTERS (  __context__ , "Music") ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 2679;
                COMMAND  .UpdateValue ( "BrowseAlbums 1 " + Functions.ItoA (  (int) ( GIMAXLISTITEMS ) )  ) ; 
                __context__.SourceCodeLine = 2680;
                DOCOMMAND (  __context__ , COMMAND) ; 
                } 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
    
    /// <summary>
    /// Opens the search keyboard prompt and sets GISEARCHACTIVE to 1, the same steps as the Search
    /// label on context button 3.
    /// </summary>
    object SEARCH_OnPush_10 ( Object __EventInfo__ )
        {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 2686;
            MESSAGECAPTION__DOLLAR__  .UpdateValue ( "Search"  ) ; 
            __context__.SourceCodeLine = 2687;
            MESSAGETEXT__DOLLAR__  .UpdateValue ( "Enter text to search the current listing."  ) ; 
            __context__.SourceCodeLine = 2688;
            MESSAGEVALUE__DOLLAR__  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 2690;
            Functions.Pulse ( 10, PAGE_KB_FB ) ; 
            __context__.SourceCodeLine = 2692;
            GISEARCHACTIVE = (ushort) ( 1 ) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
    
    /// <summary>
    /// Recalls browse history only when GIBACKAVAILABLE is exactly 1; any other value browses the
    /// Music filters instead.
    /// </summary>
    object GO_BACK_OnPush_11 ( Object __EventInfo__ )
        {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 2701;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GIBACKAVAILABLE == 1 ) )  ) ) 
                {
                __context__.SourceCodeLine = 2701;
                RECALLHISTORY (  __context__  ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 2701;
                BROWSEFILTERS (  __context__ , "Music") ; 
                }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
    
    /// <summary>
    /// Runs when an element of the ART_ERROR array changes, and retries loading the art for that
    /// one list item.
    /// </summary>
    object ART_ERROR_OnChange_12 ( Object __EventInfo__ )
        {
        ushort LINDEX = 0;
        
        CrestronString LGSARTURL;
        LGSARTURL  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 2709;
            // The element that raised this event indexes ART_ERROR, GSGUID and LISTART$ alike, so
            // all three refer to the same list item.
            LINDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
            __context__.SourceCodeLine = 2711;
            // A change back to 0 does nothing; only a nonzero error code starts a retry.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ART_ERROR[ LINDEX ] .UshortValue != 0 ) )  ) ) 
                { 
                __context__.SourceCodeLine = 2713;
                // Rebuilds the URL from the item's GSGUID entry through GETARTURL rather than
                // rereading LISTART$.
                LGSARTURL  .UpdateValue ( GETARTURL (  __context__ , GSGUID[ LINDEX ])  ) ; 
                __context__.SourceCodeLine = 2714;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DEBUG.Value == 1 ) )  ) ) 
                    {
                    __context__.SourceCodeLine = 2714;
                    // The index and the error code are cast to short for the {0:d} format fields.
                    Print( "List Item {0:d}, Error Code {1:d}, Retrying {2}\r\n", (short)LINDEX, (short)ART_ERROR[ LINDEX ] .UshortValue, LGSARTURL ) ; 
                    }
                
                __context__.SourceCodeLine = 2715;
                // Blanking the output, waiting briefly and then writing the URL again gives two
                // separate updates, so the same URL is sent anew instead of being written over
                // itself unchanged.
                LISTART__DOLLAR__[ LINDEX]  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 2716;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 2717;
                LISTART__DOLLAR__[ LINDEX]  .UpdateValue ( LGSARTURL  ) ; 
                } 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
    
    
}

}
