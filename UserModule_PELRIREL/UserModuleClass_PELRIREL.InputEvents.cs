/*
 * Reacts to this module's input signals and button presses. Each one becomes a text command sent
 * through DOCOMMAND, a browse call through BROWSELIST or a related helper, or a change to shared
 * state such as the current browse name, page sizes and keyboard and search flags. Every handler
 * has the same shape: it casts the event info to SignalEventArgs, starts an execution context and
 * does its work in a try block. Exceptions go to ObjectCatchHandler, the finally block always runs
 * ObjectFinallyHandler, and the handler returns the object itself. The flags GIKBUI,
 * GISAVEPLAYLIST and GISEARCHACTIVE are read and cleared here, and they decide what the next
 * keyboard text on COMMAND$ means. Caps set from LISTITEMSCOUNT and THUMBNAILSCOUNT limit how many
 * items later browse calls ask for. Incoming network text is cut into CRLF-ended lines for
 * PARSETOKEN.
 */
namespace UserModule_PELRIREL
{
    using System;
    using Crestron.Logos.SplusLibrary;
    using Crestron.Logos.SplusObjects;

    public partial class UserModuleClass_PELRIREL : SplusObject
    {
        /// <summary>
        /// Sorts a text command by its prefix, in this order: "Browse " with a space, "Browse",
        /// "ClearNowPlaying", "KB ", "KBCANCEL", and then anything else. Text that matches none of
        /// the earlier tests goes to DOCOMMAND unchanged.
        /// </summary>
        private object COMMAND__DOLLAR___OnChange_13(object __EventInfo__)
        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                CrestronString SVTEMP;
                // Works on a 256-character ASCII copy of the input, so later branches can rebuild
                // SVTEMP without touching COMMAND$ itself.
                SVTEMP  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
                
                
                __context__.SourceCodeLine = 2726;
                SVTEMP  .UpdateValue ( COMMAND__DOLLAR__  ) ; 
                __context__.SourceCodeLine = 2728;
                Functions.ProcessLogic ( ) ; 
                __context__.SourceCodeLine = 2730;
                // "Browse " with a trailing space must be tested before the bare "Browse" prefix,
                // because any such text would also match the shorter test. For "Browse Genre", Mid
                // from position 8 gives "Genre", and at most 15 characters are passed to
                // BROWSEFILTERS.
                if ( Functions.TestForTrue  ( (Functions.BoolToInt (1 == Functions.BoolToInt ( Functions.Left( SVTEMP , 7 ) == "Browse " )))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2735;
                    BROWSEFILTERS (  __context__ , Functions.Mid( SVTEMP , 8 , 15 )) ; 
                    } 
                    
                else if ( Functions.TestForTrue  ( (Functions.BoolToInt (1 == Functions.BoolToInt ( Functions.Left( SVTEMP , 6 ) == "Browse" )))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2745;
                    // Clears both the radio filter and the media filter before the new browse, so
                    // filters from an earlier browse do not narrow the new list.
                    DOCOMMAND (  __context__ , "SetRadioFilter Clear") ; 
                    __context__.SourceCodeLine = 2746;
                    DOCOMMAND (  __context__ , "SetMediaFilter Clear") ; 
                    __context__.SourceCodeLine = 2748;
                    // GSFILTERSDESC first holds the raw browse name. The two tests below turn the
                    // known run-together names into spaced text for display.
                    GSFILTERSDESC  .UpdateValue ( Functions.Mid( SVTEMP , 7 , 32 )  ) ; 
                    __context__.SourceCodeLine = 2749;
                    if ( Functions.TestForTrue  ( (Functions.BoolToInt (GSFILTERSDESC == "RadioStations"))  ) ) 
                        { __context__.SourceCodeLine = 2749;
                        GSFILTERSDESC  .UpdateValue ( "Radio Stations" ) ;}
                    
                    __context__.SourceCodeLine = 2750;
                    // "RadioSources" picks media mode 6, and any other name picks mode 1. The
                    // browse name itself, not the display text, goes to BROWSELIST below.
                    if ( Functions.TestForTrue  ( (Functions.BoolToInt (GSFILTERSDESC == "RadioSources"))  ) ) 
                        { 
                        __context__.SourceCodeLine = 2752;
                        GSFILTERSDESC  .UpdateValue ( "Radio Sources" ) ; 
                        __context__.SourceCodeLine = 2753;
                        SETMEDIAMODE (  __context__ , (ushort)( 6 )) ; 
                        } 
                        
                    else 
                        { 
                        __context__.SourceCodeLine = 2757;
                        SETMEDIAMODE (  __context__ , (ushort)( 1 )) ; 
                        } 
                        
                    __context__.SourceCodeLine = 2760;
                    // Starts the list at item 1 with GIMAXLISTITEMS as its size, and that value is
                    // capped at 10 by the LISTITEMSCOUNT handler.
                    BROWSELIST (  __context__ , Functions.Mid( SVTEMP , 7 , 32 ), (ushort)( 1 ), (ushort)( GIMAXLISTITEMS ), (ushort)( 1 )) ; 
                    } 
                    
                else if ( Functions.TestForTrue  ( (Functions.BoolToInt (1 == Functions.BoolToInt ( SVTEMP  == "ClearNowPlaying" )))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2765;
                    // The local list is wiped only when the current browse is NowPlaying. The
                    // caption, the track count reset and the forwarded command happen in every
                    // case.
                    if ( Functions.TestForTrue  ( (Functions.BoolToInt (GSBROWSE == "NowPlaying"))  ) ) 
                        { __context__.SourceCodeLine = 2765;
                        CLEARALL (  __context__  ) ;}
                    
                    __context__.SourceCodeLine = 2766;
                    CAPTION  .UpdateValue ( "Play Queue Cleared."  ) ; 
                    __context__.SourceCodeLine = 2767;
                    GITOTALTRACKS = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 2768;
                    DOCOMMAND (  __context__ , SVTEMP) ; 
                    } 
                    
                else if ( Functions.TestForTrue  ( (Functions.BoolToInt (1 == Functions.BoolToInt ( Functions.Left( SVTEMP , 3 ) == "KB ")))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2773;
                    if ( Functions.TestForTrue  ( (Functions.BoolToInt (GIKBUI == 1))  ) ) 
                        { 
                        __context__.SourceCodeLine = 2775;
                        // Clears the keyboard flag before sending, so the next keyboard text is
                        // not read as a reply to the same dialog.
                        GIKBUI = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 2776;
                        // Builds a dialog reply from the first message action. For action A and
                        // input "KB hello", the result is A OK "hello", with the typed text
                        // quoted; everything from position 4 is kept, up to 128 characters.
                        SVTEMP  .UpdateValue ( GSMSGACTIONS [ 1 ] + " OK " + "\"" + Functions.Mid( SVTEMP , 4 , 128 ) + "\""  ) ; 
                        __context__.SourceCodeLine = 2777;
                        DOCOMMAND (  __context__ , SVTEMP) ; 
                        } 
                        
                    else 
                        {
                        __context__.SourceCodeLine = 2781;
                        if ( Functions.TestForTrue  ( (Functions.BoolToInt (GISAVEPLAYLIST == 1))  ) ) 
                            { 
                            __context__.SourceCodeLine = 2783;
                            GISAVEPLAYLIST = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 2784;
                            // Passes the typed text after "KB " as the playlist name, after
                            // clearing the flag so only one save happens per keyboard entry.
                            PLAYLISTSAVE (  __context__ , Functions.Mid( SVTEMP , 4 , 128 )) ; 
                            } 
                            
                        else 
                            {
                            __context__.SourceCodeLine = 2788;
                            // A length of exactly 4 means a single character was typed, as in "KB
                            // M". That character is sent as an alpha jump within the current
                            // browse, but only while the alpha feature feedback is high.
                            if ( Functions.TestForTrue  ( (Functions.BoolToInt (Functions.Length( SVTEMP ) == 4))  ) ) 
                                { 
                                __context__.SourceCodeLine = 2790;
                                if ( Functions.TestForTrue  ( (Functions.BoolToInt (ALPHA_ENABLED_FB  .Value >= 1))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 2792;
                                    if ( Functions.TestForTrue  ( (Functions.BoolToInt (DEBUG  .Value == 1))  ) ) 
                                        { __context__.SourceCodeLine = 2792;
                                        Print ( "Alpha Enabled \r") ;}
                                    
                                    __context__.SourceCodeLine = 2793;
                                    BROWSEALPHA (  __context__ , GSBROWSE, Functions.Mid( SVTEMP , 4 , 1 )) ; 
                                    } 
                                    
                                } 
                                
                            else 
                                {
                                __context__.SourceCodeLine = 2798;
                                // Search runs only when the search flag is set, and the flag is
                                // cleared first. Longer text with no flag set is dropped.
                                if ( Functions.TestForTrue  ( (Functions.BoolToInt (GISEARCHACTIVE == 1))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 2800;
                                    GISEARCHACTIVE = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 2801;
                                    // Wraps the typed text in wildcards. "KB abc" becomes
                                    // Search="*abc*", which is then applied as a filter on the
                                    // media type being browsed.
                                    SVTEMP  .UpdateValue ( "Search=" + "\"" + "*" + Functions.Mid( SVTEMP , 4 , 128 ) + "*" + "\""  ) ; 
                                    __context__.SourceCodeLine = 2802;
                                    SETFILTER (  __context__ , (ushort)( GIBROWSINGMEDIA ), SVTEMP, (ushort)( 1 )) ; 
                                    __context__.SourceCodeLine = 2803;
                                    // Re-browses the current list from item 1 so the new search
                                    // filter takes effect right away.
                                    BROWSELIST (  __context__ , GSBROWSE, (ushort)( 1 ), (ushort)( GIMAXLISTITEMS ), (ushort)( 1 )) ; 
                                    } 
                                    
                                } 
                                
                            
                            }
                            
                        
                        }
                        
                    } 
                    
                else if ( Functions.TestForTrue  ( (Functions.BoolToInt (1 == Functions.BoolToInt ( Functions.Left( SVTEMP , 8 ) == "KBCANCEL")))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2811;
                    GIKBUI = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 2812;
                    // Cancels the open dialog by sending the first message action followed by "
                    // CANCEL".
                    SVTEMP  .UpdateValue ( GSMSGACTIONS [ 1 ] + " CANCEL"  ) ; 
                    __context__.SourceCodeLine = 2813;
                    DOCOMMAND (  __context__ , SVTEMP) ; 
                    } 
                    
                else 
                    { 
                    __context__.SourceCodeLine = 2818;
                    DOCOMMAND (  __context__ , SVTEMP) ; 
                    } 
                    
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__args__); }
            return this;
            
        }
        
    /// <summary>
    /// Mirrors CONNECT onto TO_IP_CONNECT. On disconnect, it first clears GBDEFAULTINSTANCESET so
    /// the default instance counts as unset for the next connection.
    /// </summary>
    private object CONNECT_OnChange_14 ( object __EventInfo__ )
        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                
                __context__.SourceCodeLine = 2826;
                if ( Functions.TestForTrue  ( (Functions.BoolToInt (CONNECT  .Value == 0))  ) ) 
                    { __context__.SourceCodeLine = 2826;
                    GBDEFAULTINSTANCESET = (ushort) ( 0 ) ;}
                
                __context__.SourceCodeLine = 2827;
                TO_IP_CONNECT  .Value = (ushort) ( CONNECT  .Value ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__args__); }
            return this;
        }
        
    /// <summary>
    /// Sends the message action whose index matches the dialog button that was pressed. Button 2
    /// sends GSMSGACTIONS[2].
    /// </summary>
    private object DIALOG_BUTTON_OnPush_15 ( object __EventInfo__ )
        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                
                __context__.SourceCodeLine = 2832;
                DOCOMMAND (  __context__ , GSMSGACTIONS[ (int)( Functions.GetLastModifiedArrayIndex( __args__ ) ) ]) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__args__); }
            return this;
        }
        
    /// <summary>
    /// Sends the level as "SetVolume N". The 15-character buffer fits exactly: 10 characters of
    /// prefix plus up to 5 digits for 65535.
    /// </summary>
    private object DIRECT_VOLUME_OnChange_16 ( object __EventInfo__ )
        {
            CrestronString STEMP;
            STEMP  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 15, this );
            
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                
                __context__.SourceCodeLine = 2838;
                STEMP  .UpdateValue ( "SetVolume " + Functions.ItoA( (int)( DIRECT_VOLUME  .UshortValue ) )  ) ; 
                __context__.SourceCodeLine = 2839;
                DOCOMMAND (  __context__ , STEMP) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__args__); }
            return this;
        }
        
    /// <summary>
    /// Any nonzero EVENTS_ENABLED subscribes to events, and zero unsubscribes.
    /// </summary>
    private object EVENTS_ENABLED_OnChange_17 ( object __EventInfo__ )
        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                
                __context__.SourceCodeLine = 2845;
                if ( Functions.TestForTrue  ( (EVENTS_ENABLED  .Value)  ) ) 
                    { __context__.SourceCodeLine = 2845;
                    DOCOMMAND (  __context__ , "SubscribeEvents True") ;}
                
                else 
                    { __context__.SourceCodeLine = 2846;
                    DOCOMMAND (  __context__ , "SubscribeEvents False") ;}
                
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__args__); }
            return this;
        }
        
    /// <summary>
    /// Splits received network text into CRLF-ended lines and passes each line to PARSETOKEN.
    /// </summary>
    private object IP_RX__DOLLAR___OnChange_18 ( object __EventInfo__ )
        {
            CrestronString SVTEMP;
            SVTEMP  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 2048, this );
            
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                
                __context__.SourceCodeLine = 2853;
                // GIBUFFERACTIVE keeps a second change event from entering while a pass is already
                // draining the buffer. Text arriving meanwhile is picked up by the running loop,
                // because it checks again for CRLF after each line.
                if ( Functions.TestForTrue  ( (Functions.BoolToInt (GIBUFFERACTIVE == 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2855;
                    GIBUFFERACTIVE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 2857;
                    do 
                        { 
                        __context__.SourceCodeLine = 2859;
                        // Gather removes text from IP_RX$ up to and including the next CRLF, and
                        // returns it in a local buffer of up to 2048 characters.
                        SVTEMP  .UpdateValue ( Functions.Gather( "\r\n", IP_RX__DOLLAR__ )  ) ; 
                        __context__.SourceCodeLine = 2860;
                        PARSETOKEN (  __context__ , SVTEMP) ; 
                        } 
                    while (!Functions.TestForTrue ( ( (Functions.BoolToInt (Functions.Find( "\r\n", IP_RX__DOLLAR__ ) == 0))) ) ) ; 
                    __context__.SourceCodeLine = 2863;
                    // Clears the guard only after the buffer holds no complete line, so the next
                    // change event can start a new pass.
                    GIBUFFERACTIVE = (ushort) ( 0 ) ; 
                    } 
                    
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__args__); }
            return this;
        }
        
    /// <summary>
    /// Caps the list page size at 10. A count of 25 gives 10, and a count of 6 gives 6.
    /// </summary>
    private object LISTITEMSCOUNT_OnChange_19 ( object __EventInfo__ )
        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                
                __context__.SourceCodeLine = 2870;
                if ( Functions.TestForTrue  ( (Functions.BoolToInt (LISTITEMSCOUNT  .UshortValue > 10))  ) ) 
                    { __context__.SourceCodeLine = 2870;
                    GIMAXLISTITEMS = (ushort) ( 10 ) ;}
                
                else 
                    { __context__.SourceCodeLine = 2870;
                    GIMAXLISTITEMS = (ushort) ( LISTITEMSCOUNT  .UshortValue ) ;}
                
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__args__); }
            return this;
        }
        
    /// <summary>
    /// Records the current page before refreshing the context button states.
    /// </summary>
    private object PAGE_FB_OnChange_20 ( object __EventInfo__ )
        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                
                __context__.SourceCodeLine = 2875;
                GICURRENTPAGE = (ushort) ( PAGE_FB  .UshortValue ) ; 
                __context__.SourceCodeLine = 2877;
                GETCONTEXTBUTTONSTATES (  __context__  ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__args__); }
            return this;
        }
        
    /// <summary>
    /// Caps the thumbnail page size at 10 in the same way as the list size.
    /// </summary>
    private object THUMBNAILSCOUNT_OnChange_21 ( object __EventInfo__ )
        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                
                __context__.SourceCodeLine = 2883;
                if ( Functions.TestForTrue  ( (Functions.BoolToInt (THUMBNAILSCOUNT  .UshortValue > 10))  ) ) 
                    { __context__.SourceCodeLine = 2883;
                    GIMAXTHUMBNAILS = (ushort) ( 10 ) ;}
                
                else 
                    { __context__.SourceCodeLine = 2883;
                    GIMAXTHUMBNAILS = (ushort) ( THUMBNAILSCOUNT  .UshortValue ) ;}
                
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__args__); }
            return this;
        }
        
    /// <summary>
    /// Picks a radio source. It clears GSPARENTTYPE, applies a "RadioSource=" filter with the
    /// SERVICE value on media type 6, and then browses with GIMAXTHUMBNAILS as the page size.
    /// </summary>
    private object SERVICE_OnChange_22 ( object __EventInfo__ )
        {
            CrestronString STEMP;
            STEMP  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 128, this );
            
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                
                __context__.SourceCodeLine = 2890;
                GSPARENTTYPE  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 2891;
                STEMP  .UpdateValue ( "RadioSource=" + SERVICE  ) ; 
                __context__.SourceCodeLine = 2892;
                SETFILTER (  __context__ , (ushort)( 6 ), STEMP, (ushort)( 0 )) ; 
                __context__.SourceCodeLine = 2894;
                // One specific SERVICE identifier browses RadioGenres, and every other value
                // browses RadioStations.
                if ( Functions.TestForTrue  ( (Functions.BoolToInt (SERVICE == "fbbcedb1-af64-4c3f-bfe5-000000000008"))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2896;
                    BROWSELIST (  __context__ , "RadioGenres", (ushort)( 1 ), (ushort)( GIMAXTHUMBNAILS ), (ushort)( 1 )) ; 
                    } 
                    
                else 
                    { 
                    __context__.SourceCodeLine = 2900;
                    BROWSELIST (  __context__ , "RadioStations", (ushort)( 1 ), (ushort)( GIMAXTHUMBNAILS ), (ushort)( 1 )) ; 
                    } 
                    
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__args__); }
            return this;
        }
        
    /// <summary>
    /// Turns the scroll bar level into a starting item and re-browses from there. This happens only
    /// while scrolling is enabled and GIBUSY is zero.
    /// </summary>
    private object SCROLLBAR_POSITION_OnChange_23 ( object __EventInfo__ )
        {
            ushort GIPOSITION = 0;
            
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                
                __context__.SourceCodeLine = 2908;
                if ( Functions.TestForTrue  ( (Functions.BoolToInt (!(SCROLL_ENABLE  .Value == 0)))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2910;
                    if ( Functions.TestForTrue  ( ( Functions.Not( GIBUSY ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 2912;
                        // Sets GIBUSY before browsing, so scroll changes that arrive while it
                        // stays nonzero are ignored. This handler does not clear it.
                        GIBUSY = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 2913;
                        if ( Functions.TestForTrue  ( (Functions.BoolToInt (GIPAGINGVALUE == 0))  ) ) 
                            { __context__.SourceCodeLine = 2913;
                            // With no paging value set yet, the thumbnail cap is used as the page
                            // size.
                            GIPAGINGVALUE = (ushort) ( GIMAXTHUMBNAILS ) ;}
                        
                        __context__.SourceCodeLine = 2914;
                        // The scale is inverted, so the top of the bar (65535) gives item 0 and
                        // the bottom gives the end of the list. With GILISTCOUNT 100 the step is
                        // 655, and a level of 32767 gives 32768 / 655 = 50.
                        GIPOSITION = (ushort) ( (65535 - SCROLLBAR_POSITION  .UshortValue) / (65535 / GILISTCOUNT) ) ; 
                        __context__.SourceCodeLine = 2915;
                        BROWSELIST (  __context__ , GSBROWSE, (ushort)( GIPOSITION ), (ushort)( GIPAGINGVALUE ), (ushort)( 1 )) ; 
                        } 
                        
                    } 
                    
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__args__); }
            return this;
        }
        
    /// <summary>
    /// Moves forward one page through FNEXTPAGE.
    /// </summary>
    private object NEXTPAGE_OnPush_24 ( object __EventInfo__ )
        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                
                __context__.SourceCodeLine = 2923;
                FNEXTPAGE (  __context__  ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__args__); }
            return this;
        }
        
    /// <summary>
    /// Moves back one page through FPREVPAGE.
    /// </summary>
    private object PREVPAGE_OnPush_25 ( object __EventInfo__ )
        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                
                __context__.SourceCodeLine = 2928;
                FPREVPAGE (  __context__  ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__args__); }
            return this;
        }
        
    /// <summary>
    /// Sends the first GUID of the current list type to PLAYITEM with flag 0. The Play Now handler
    /// below differs only in passing 1.
    /// </summary>
    private object LIST_ADDTOQUEUE_OnPush_26 ( object __EventInfo__ )
        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                
                __context__.SourceCodeLine = 2933;
                PLAYITEM (  __context__ , GSLISTTYPE, GSGUID[ 0 ], (ushort)( 0 )) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__args__); }
            return this;
        }
        
    private object LIST_PLAYNOW_OnPush_27 ( object __EventInfo__ )
        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                
                __context__.SourceCodeLine = 2938;
                PLAYITEM (  __context__ , GSLISTTYPE, GSGUID[ 0 ], (ushort)( 1 )) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__args__); }
            return this;
        }
        
    /// <summary>
    /// Sends ThumbsDown only while its enabled feedback is above zero, so presses are ignored when
    /// the feature is off.
    /// </summary>
    private object THUMBSDOWN_OnPush_28 ( object __EventInfo__ )
        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                
                __context__.SourceCodeLine = 2943;
                if ( Functions.TestForTrue  ( (Functions.BoolToInt (THUMBSDOWN_ENABLED_FB  .Value > 0))  ) ) 
                    { __context__.SourceCodeLine = 2943;
                    DOCOMMAND (  __context__ , "ThumbsDown") ;}
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__args__); }
            return this;
        }
        
    /// <summary>
    /// Sends ThumbsUp only while its enabled feedback is above zero.
    /// </summary>
    private object THUMBSUP_OnPush_29 ( object __EventInfo__ )
        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                
                __context__.SourceCodeLine = 2948;
                if ( Functions.TestForTrue  ( (Functions.BoolToInt (THUMBSUP_ENABLED_FB  .Value > 0))  ) ) 
                    { __context__.SourceCodeLine = 2948;
                    DOCOMMAND (  __context__ , "ThumbsUp") ;}
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__args__); }
            return this;
        }
        
    /// <summary>
    /// Re-browses the current list from item 1 with the current paging value.
    /// </summary>
    private object HOME_OnPush_30 ( object __EventInfo__ )
        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                
                __context__.SourceCodeLine = 2954;
                BROWSELIST (  __context__ , GSBROWSE, (ushort)( 1 ), (ushort)( GIPAGINGVALUE ), (ushort)( 1 )) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__args__); }
            return this;
        }
        
    /// <summary>
    /// Jumps to the last page by starting GIPAGINGVALUE items before the end. With 53 items and a
    /// page of 10, the start is 44, covering items 44 to 53. With 5 items, 5 - 10 + 1 is below 1,
    /// so the start becomes 1.
    /// </summary>
    private object END_OnPush_31 ( object __EventInfo__ )
        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                
                __context__.SourceCodeLine = 2960;
                BROWSELIST (  __context__ , GSBROWSE, (ushort)( Functions.Max( GILISTCOUNT - GIPAGINGVALUE + 1, 1 ) ), (ushort)( GIPAGINGVALUE ), (ushort)( 1 )) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__args__); }
            return this;
        }
        
    /// <summary>
    /// Passes the index of the pressed title button to ADDTOPLAYLIST_TITLE.
    /// </summary>
    private object TITLE_ADDTOPLAYLIST_OnPush_32 ( object __EventInfo__ )
        {
            ushort GITEMP = 0;
            
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                
                __context__.SourceCodeLine = 2966;
                GITEMP = (ushort) ( Functions.GetLastModifiedArrayIndex( __args__ ) ) ; 
                __context__.SourceCodeLine = 2967;
                ADDTOPLAYLIST_TITLE (  __context__ , (ushort)( GITEMP )) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__args__); }
            return this;
        }
        
    /// <summary>
    /// Passes the index of the pressed title button to PLAYNOW_TITLE.
    /// </summary>
    private object TITLE_PLAYNOW_OnPush_33 ( object __EventInfo__ )
        {
            ushort GITEMP = 0;
            
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                
                __context__.SourceCodeLine = 2973;
                GITEMP = (ushort) ( Functions.GetLastModifiedArrayIndex( __args__ ) ) ; 
                __context__.SourceCodeLine = 2974;
                PLAYNOW_TITLE (  __context__ , (ushort)( GITEMP )) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__args__); }
            return this;
        }
        
    /// <summary>
    /// Passes the index of the pressed title button to SELECT_TITLE.
    /// </summary>
    private object TITLE_SELECT_OnPush_34 ( object __EventInfo__ )
        {
            ushort GITEMP = 0;
            
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                
                __context__.SourceCodeLine = 3002;
                GITEMP = (ushort) ( Functions.GetLastModifiedArrayIndex( __args__ ) ) ; 
                __context__.SourceCodeLine = 3005;
                SELECT_TITLE (  __context__ , (ushort)( GITEMP )) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__args__); }
            return this;
        }
        
    /// <summary>
    /// Sends "SetOSDInstance" followed by a space and the INSTANCE$ text, all held in a
    /// 100-character buffer.
    /// </summary>
    private object SETOSD_OnPush_35 ( object __EventInfo__ )
        {
            CrestronString SVTEMP;
            SVTEMP  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 100, this );
            
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                
                __context__.SourceCodeLine = 3014;
                SVTEMP  .UpdateValue ( "SetOSDInstance " + INSTANCE__DOLLAR__  ) ; 
                __context__.SourceCodeLine = 3015;
                DOCOMMAND (  __context__ , SVTEMP) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__args__); }
            return this;
        }
        
    
    }
    
}
