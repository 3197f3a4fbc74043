/*
 * Handles the end of a list fetch, converts device text into flags and clock strings, and tracks
 * playback time and length with a progress bar. It also shows message dialogs, builds album-art
 * URLs and sends commands to the IP client. SETTRACKLEN stores GITRACKLEN, which SETTRACKTIME
 * later divides by, so the length should arrive before time updates. GITICK is raised by each
 * SETTRACKTIME call and reset by DOCOMMAND and by the idle page flip. The "MESSAGEBOXDISPLAY" wait
 * is created by SHOWINSTANTMESSAGEBOXWAIT and cancelled by both message-box methods, and its
 * callback hides the dialog.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_PELRIREL
{
    public partial class UserModuleClass_PELRIREL : SplusObject
    {
        /// <summary>
        /// Finishes a list fetch: sets the paging flags, hides the unused title slots, clears the
        /// busy flags, restores search feedback and refreshes the context buttons.
        /// </summary>
        private void PROCESSLISTEND (SplusExecutionContext __context__) 
            { 
            ushort I = 0;
            
            ushort STARTVAL_2 = 0;
            short STEPVAL_2 = 0;
            ushort ENDVAL_2 = 0;
            
            
            __context__.SourceCodeLine = 1105;
            NEXT_ENABLE . Value = (ushort) ( GIMOREITEMS ) ; 
            __context__.SourceCodeLine = 1106;
            // PREV_ENABLE is not set here, so it keeps whatever value it had before; scrolling is
            // enabled if either direction is nonzero.
            SCROLL_ENABLE . Value = (ushort) ( Functions.BoolToInt ( NEXT_ENABLE .Value > 0 || PREV_ENABLE .Value > 0 ) ) ; 
            __context__.SourceCodeLine = 1108;
            // Clears every title slot after the last filled one. For example, GILISTINDEX 5 with
            // GIMAXLISTITEMS 10 and GIMAXTHUMBNAILS 12 clears slots 6 through 12. If GILISTINDEX +
            // 1 is already past the end, the loop does not run.
            STARTVAL_2 = (ushort) ( (GILISTINDEX + 1) ) ; 
            ENDVAL_2 = (ushort) ( Functions.Max( GIMAXLISTITEMS , GIMAXTHUMBNAILS ) ) ; 
            STEPVAL_2  = (short) ( 1 ) ; 
            for ( I  = STARTVAL_2  ;  STEPVAL_2  >= 0  ?  (I  >=  STARTVAL_2)  &&  (I  <=  ENDVAL_2)  :  (I  <=  STARTVAL_2)  &&  (I  >=  ENDVAL_2)  ;  I  += (ushort)STEPVAL_2 ) 
                { 
                __context__.SourceCodeLine = 1110;
                TITLE_ENABLED [ I ] . Value = (ushort) ( 0 ) ; 
                } 
            
            __context__.SourceCodeLine = 1113;
            // Both flags are cleared only after the slots are hidden, so other code sees the fetch
            // as finished only once the display has been tidied.
            GBFETCHINGLIST = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 1114;
            GIBUSY = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 1116;
            // Driving the output to 0 first means that a GISEARCH of 1 gives a fresh 0-to-1 change
            // instead of repeating the same value.
            SEARCH_ENABLED_FB . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 1117;
            SEARCH_ENABLED_FB . Value = (ushort) ( GISEARCH ) ; 
            __context__.SourceCodeLine = 1119;
            GETCONTEXTBUTTONSTATES (  __context__  ) ; 
            __context__.SourceCodeLine = 1121;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DEBUG  .Value == 1 ))  )) 
                {
                __context__.SourceCodeLine = 1121;
                Print ( "List processed") ; 
                }
            
        } 
        
    /// <summary>
    /// Returns 1 only when the text equals one of "True", "T", "t" or "1"; any other text,
    /// including an empty string, returns 0.
    /// </summary>
    private ushort STOB (  SplusExecutionContext __context__, CrestronString BOOL__DOLLAR__ ) 
        { 
        
        __context__.SourceCodeLine = 1126;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (1 == Functions.BoolToInt( (Functions.TestForTrue(Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( BOOL__DOLLAR__  == "True" ))) || Functions.TestForTrue( Functions.BoolToInt( BOOL__DOLLAR__  == "T" )))) || Functions.TestForTrue( Functions.BoolToInt( BOOL__DOLLAR__  == "t" ))))) || Functions.TestForTrue( Functions.BoolToInt( BOOL__DOLLAR__  == "1" )))))  ) )  )) 
            { 
            __context__.SourceCodeLine = 1128;
            return (ushort)( (ushort) ( 1 ) )  ; 
            }
        
        __context__.SourceCodeLine = 1129;
        return (ushort)( (ushort) ( 0 ) )  ; 
        
        }
        
    /// <summary>
    /// Turns a count of seconds in text form into a clock string. For example, "3725" gives 62
    /// minutes and 5 seconds, then 1 hour and 2 minutes, so "1:02:05"; "125" gives "2:05", with no
    /// hour part.
    /// </summary>
    private CrestronString MAKETIMESTRING (  SplusExecutionContext __context__, CrestronString SECS__DOLLAR__ ) 
        { 
        CrestronString STEMP;
        STEMP  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 10, this );
        
        ushort HRS = 0;
        ushort MINS = 0;
        ushort SECS = 0;
        
        
        __context__.SourceCodeLine = 1139;
        // The parsed value is stored as ushort, so the usable range is 0 to 65535 seconds.
        SECS = (ushort) ( Functions.Atoi( SECS__DOLLAR__ ) ) ; 
        __context__.SourceCodeLine = 1140;
        MINS = (ushort) ( (SECS / 60) ) ; 
        __context__.SourceCodeLine = 1141;
        // The minutes are taken before the seconds are reduced, so the division uses the full
        // count.
        SECS = (ushort) ( Mod( SECS , 60 ) ) ; 
        __context__.SourceCodeLine = 1142;
        HRS = (ushort) ( (MINS / 60) ) ; 
        __context__.SourceCodeLine = 1143;
        MINS = (ushort) ( Mod( MINS , 60 ) ) ; 
        __context__.SourceCodeLine = 1145;
        // Hours are shown only when nonzero; minutes are padded to two digits only when an hour
        // part comes before them.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (HRS > 0) ))  )) 
            {
            __context__.SourceCodeLine = 1145;
            MakeString ( STEMP , "{0:d}:{1:d2}:{2:d2}", (short)HRS, (short)MINS, (short)SECS) ; 
            }
        
        else 
            { 
            __context__.SourceCodeLine = 1146;
            MakeString ( STEMP , "{0:d}:{1:d2}", (short)MINS, (short)SECS) ; 
            }
        
        __context__.SourceCodeLine = 1148;
        return ( STEMP ) ; 
        
        }
        
    /// <summary>
    /// Stores the track length for the progress calculation in SETTRACKTIME and publishes it as a
    /// clock string.
    /// </summary>
    private void SETTRACKLEN (  SplusExecutionContext __context__, CrestronString SECS__DOLLAR__ ) 
        { 
        
        __context__.SourceCodeLine = 1153;
        GITRACKLEN = (ushort) ( Functions.Atoi( SECS__DOLLAR__ ) ) ; 
        __context__.SourceCodeLine = 1154;
        TRACKLEN_FB  .UpdateValue ( MAKETIMESTRING (  __context__ , SECS__DOLLAR__)  ) ; 
        
        }
        
    /// <summary>
    /// Takes the elapsed playback seconds and publishes the raw text, the formatted time and a 0 to
    /// 65535 progress value. It also counts updates toward an idle page flip.
    /// </summary>
    private void SETTRACKTIME (  SplusExecutionContext __context__, CrestronString SECS__DOLLAR__ ) 
        { 
        
        __context__.SourceCodeLine = 1159;
        GITRACKTIME = (ushort) ( Functions.Atoi( SECS__DOLLAR__ ) ) ; 
        __context__.SourceCodeLine = 1160;
        TRACKTIME_SECONDS_FB  .UpdateValue ( SECS__DOLLAR__  ) ; 
        __context__.SourceCodeLine = 1161;
        TRACKTIME_FB  .UpdateValue ( MAKETIMESTRING (  __context__ , SECS__DOLLAR__)  ) ; 
        __context__.SourceCodeLine = 1163;
        // A zero length would make the division below fail, so progress is forced to 0 until
        // SETTRACKLEN supplies a nonzero length.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Not( Functions.BoolToInt (GITRACKLEN == 0) ) ))  )) 
            { 
            __context__.SourceCodeLine = 1164;
            // The integer division happens first. For example, length 200 gives 65535 / 200 = 327,
            // and time 100 then gives 32700, about half scale. The truncation means a finished
            // track can stop a little short of 65535.
            CURRENT_TRACK_PROGRESS . Value = (ushort) ( (Functions.ToInt64 ( (65535 / GITRACKLEN) ) * Functions.ToInt64( GITRACKTIME )) ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 1166;
            CURRENT_TRACK_PROGRESS . Value = (ushort) ( 0 ) ; 
            } 
        
        __context__.SourceCodeLine = 1168;
        // Each time update adds one. DOCOMMAND resets the count, so it measures updates since the
        // last command sent.
        GITICK = (ushort) ( (GITICK + 1) ) ; 
        __context__.SourceCodeLine = 1169;
        // After 600 updates with no command, the module flips to page 4 and turns off search
        // feedback, unless GIKBUI is 1. While GIKBUI is 1 the count is not reset, so the flip
        // happens on the first update after that flag clears.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue(Functions.BoolToInt((GITICK >= 600))) && Functions.TestForTrue(Functions.BoolToInt(Functions.Not( Functions.BoolToInt (GIKBUI == 1) ) ))))  )) 
            { 
            __context__.SourceCodeLine = 1171;
            PAGEFLIP (  __context__ , (ushort)( 4 )) ; 
            __context__.SourceCodeLine = 1172;
            SEARCH_ENABLED_FB . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 1173;
            GITICK = (ushort) ( 0 ) ; 
            }
        
        }
        
    /// <summary>
    /// Runs when the "MESSAGEBOXDISPLAY" wait expires. It removes the wait from the pending list
    /// and then hides the dialog.
    /// </summary>
    public void MESSAGEBOXDISPLAY_CallbackFn( object stateInfo )
    {
    
        try
        {
            Wait __LocalWait__ = (Wait)stateInfo;
            SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
            __LocalWait__.RemoveFromList();
            
            __context__.SourceCodeLine = 1226;
            DIALOG_ENABLED_FB . Value = (ushort) ( 0 ) ; 
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( ); }
    
    }
    
/// <summary>
/// Fills the dialog from a parameter string read in a fixed order: guid, caption, message, timeout,
/// then up to three triples of button text, action and selection. It then shows the dialog with the
/// number of buttons found.
/// </summary>
private void SHOWMESSAGEBOX (  SplusExecutionContext __context__, CrestronString PARMS ) 
    { 
    CrestronString GSGUID;
    GSGUID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 128, this );
    
    
    CrestronString GSCAPTION;
    GSCAPTION  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
    
    CrestronString GSMESSAGE;
    GSMESSAGE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );
    
    CrestronString GSTIMEOUT;
    GSTIMEOUT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 8, this );
    
    CrestronString GSACTION;
    GSACTION  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 128, this );
    
    CrestronString GSBUTTON;
    GSBUTTON  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
    
    CrestronString GSSELECTED;
    GSSELECTED  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 3, this );
    
    ushort I = 0;
    ushort IX = 0;
    
    ushort STARTVAL_1 = 0;
    short STEPVAL_1 = 0;
    ushort ENDVAL_1 = 0;
    
    
    // Cancels both pending waits first, so an auto-close started by an earlier instant message
    // cannot hide this dialog.
    CancelWait ( "MESSAGEBOXDISPLAY" ) ; 
    CancelWait ( "__SPLS_TMPVAR__WAITLABEL_2__" ) ; 
    __context__.SourceCodeLine = 1189;
    // The GETFIELD calls must stay in this order, because each result is assigned to the next
    // field in turn.
    GSGUID  .UpdateValue ( GETFIELD (  __context__ , PARMS)  ) ; 
    __context__.SourceCodeLine = 1190;
    GSCAPTION  .UpdateValue ( GETFIELD (  __context__ , PARMS)  ) ; 
    __context__.SourceCodeLine = 1191;
    GSMESSAGE  .UpdateValue ( GETFIELD (  __context__ , PARMS)  ) ; 
    __context__.SourceCodeLine = 1192;
    GSTIMEOUT  .UpdateValue ( GETFIELD (  __context__ , PARMS)  ) ; 
    __context__.SourceCodeLine = 1194;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DEBUG  .Value == 1 ))  )) 
        { 
        __context__.SourceCodeLine = 1196;
        Print ( "guid: {0}", GSGUID ) ; 
        __context__.SourceCodeLine = 1197;
        Print ( "caption: {0}", GSCAPTION ) ; 
        __context__.SourceCodeLine = 1198;
        Print ( "message: {0}", GSMESSAGE ) ; 
        __context__.SourceCodeLine = 1199;
        Print ( "timeout: {0}", GSTIMEOUT ) ; 
        }
    
    __context__.SourceCodeLine = 1202;
    MESSAGECAPTION__DOLLAR__  .UpdateValue ( GSCAPTION  ) ; 
    __context__.SourceCodeLine = 1203;
    // Only the first 250 characters of the message are sent to the panel.
    MESSAGETEXT__DOLLAR__  .UpdateValue ( Functions.Left( GSMESSAGE , (int)( 250 ) )  ) ; 
    __context__.SourceCodeLine = 1205;
    STARTVAL_1 = (ushort) ( 1 ) ; 
    ENDVAL_1 = (ushort) ( 3 ) ; 
    STEPVAL_1  = (short) ( 1 ) ; 
    // Reads at most three button triples and stops taking fields once PARMS is empty. Slots that
    // are not reached keep their earlier action and text.
    for ( I  = STARTVAL_1  ;  STEPVAL_1  >= 0  ?  (I  >=  STARTVAL_1)  &&  (I  <=  ENDVAL_1)  :  (I  <=  STARTVAL_1)  &&  (I  >=  ENDVAL_1)  ;  I  += (ushort)STEPVAL_1 ) 
        { 
        __context__.SourceCodeLine = 1207;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( PARMS ) > 0 ))  )) 
            { 
            __context__.SourceCodeLine = 1209;
            GSBUTTON  .UpdateValue ( GETFIELD (  __context__ , PARMS)  ) ; 
            __context__.SourceCodeLine = 1210;
            GSACTION  .UpdateValue ( GETFIELD (  __context__ , PARMS)  ) ; 
            __context__.SourceCodeLine = 1211;
            GSSELECTED  .UpdateValue ( GETFIELD (  __context__ , PARMS)  ) ; 
            __context__.SourceCodeLine = 1212;
            GSMSGACTIONS [ I]  .UpdateValue ( GSACTION  ) ; 
            __context__.SourceCodeLine = 1213;
            BUTTONTEXT [ I]  .UpdateValue ( GSBUTTON  ) ; 
            __context__.SourceCodeLine = 1214;
            // IX ends as the index of the last triple read. If PARMS is empty after the timeout
            // field, IX stays 0 and the dialog shows no buttons.
            IX = (ushort) ( I ) ; 
            } 
        
        } 
    
    __context__.SourceCodeLine = 1218;
    DIALOG_BUTTONS . Value = (ushort) ( IX ) ; 
    __context__.SourceCodeLine = 1219;
    DIALOG_ENABLED_FB . Value = (ushort) ( 1 ) ; 
    
    }
    
/// <summary>
/// S+ wait times count hundredths of a second, so the dialog closes five seconds after this call
/// unless the wait is cancelled first.
/// </summary>
private void SHOWINSTANTMESSAGEBOXWAIT (  SplusExecutionContext __context__ ) 
    { 
    
    __context__.SourceCodeLine = 1224;
    CreateWait ( "MESSAGEBOXDISPLAY" , 500 , MESSAGEBOXDISPLAY_Callback ) ;
    
    }
    
/// <summary>
/// Shows a caption and message with no buttons, then starts the auto-close timer.
/// </summary>
private void SHOWINSTANTMESSAGEBOX (  SplusExecutionContext __context__, CrestronString CAPTION , CrestronString MESSAGE ) 
    { 
    
    __context__.SourceCodeLine = 1233;
    // Cancelling first means a message shown while another is still up gets its own full delay and
    // is not closed by the older timer.
    CancelWait ( "MESSAGEBOXDISPLAY" ) ; 
    __context__.SourceCodeLine = 1235;
    MESSAGECAPTION__DOLLAR__  .UpdateValue ( CAPTION  ) ; 
    __context__.SourceCodeLine = 1236;
    MESSAGETEXT__DOLLAR__  .UpdateValue ( MESSAGE  ) ; 
    __context__.SourceCodeLine = 1237;
    DIALOG_BUTTONS . Value = (ushort) ( 0 ) ; 
    __context__.SourceCodeLine = 1238;
    DIALOG_ENABLED_FB . Value = (ushort) ( 1 ) ; 
    __context__.SourceCodeLine = 1240;
    SHOWINSTANTMESSAGEBOXWAIT (  __context__  ) ; 
    
    }
    
/// <summary>
/// Rebuilds the now-playing image URLs from the art server, the current guid and the configured
/// size. Each URL ends with TIMESTAMP$, so the URL changes whenever the timestamp changes.
/// </summary>
private void REFRESH_NOWPLAYING_ART (  SplusExecutionContext __context__ ) 
    { 
    
    __context__.SourceCodeLine = 1246;
    // ARTSTYLE 0 asks for the plain image; any other value adds the extra rendering parameters
    // seen in the second branch.
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ARTSTYLE  .Value == 0 ))  )) 
        { 
        __context__.SourceCodeLine = 1247;
        NOWPLAYING_ART__DOLLAR__  .UpdateValue ( GSARTSERVER + "getart?guid=" + GSNOWPLAYINGGUID + "&" + "h=" + Functions.ItoA( (int)( NOWPLAYING_ART_HEIGHT.UshortValue ) ) + "&" + "w=" + Functions.ItoA( (int)( NOWPLAYING_ART_WIDTH.UshortValue ) ) + "&c=1&fmt=png&tod=" + TIMESTAMP__DOLLAR__  + "&.png"  ) ; 
        } 
    
    else 
        { 
        __context__.SourceCodeLine = 1249;
        NOWPLAYING_ART__DOLLAR__  .UpdateValue ( GSARTSERVER + "getart?guid=" + GSNOWPLAYINGGUID + "&" + "h=" + Functions.ItoA( (int)( NOWPLAYING_ART_HEIGHT.UshortValue ) ) + "&" + "w=" + Functions.ItoA( (int)( NOWPLAYING_ART_WIDTH.UshortValue ) ) + "&c=1&rfle=3&rflh=30&rflo=70&rz=15&fmt=png&tod=" + TIMESTAMP__DOLLAR__  + "&.png"  ) ; 
        } 
    
    __context__.SourceCodeLine = 1251;
    // The small and thumbnail images use fixed sizes, 130 by 91 and 107 by 107, whatever the
    // configured art size is.
    NOWPLAYING_ART_SMALL__DOLLAR__  .UpdateValue ( GSARTSERVER + "getart?guid=" + GSNOWPLAYINGGUID + "&" + "h=130&w=91" + "&c=1&rfle=3&rflh=30&rflo=40&" + "rz=15&" + "fmt=png&tod=" + TIMESTAMP__DOLLAR__  + "&.png"  ) ; 
    __context__.SourceCodeLine = 1252;
    NOWPLAYING_THUMB__DOLLAR__  .UpdateValue ( GSARTSERVER + "getart?guid=" + GSNOWPLAYINGGUID + "&" + "h=107&" + "w=107&c=1&fmt=png&tod=" + TIMESTAMP__DOLLAR__  + "&.png"  ) ; 
    __context__.SourceCodeLine = 1253;
    // Always uses the configured size without the extra parameters, matching the ARTSTYLE 0 main
    // image.
    NOWPLAYING_THUMB_FULL__DOLLAR__  .UpdateValue ( GSARTSERVER + "getart?guid=" + GSNOWPLAYINGGUID + "&" + "h=" + Functions.ItoA( (int)( NOWPLAYING_ART_HEIGHT.UshortValue ) ) + "&" + "w=" + Functions.ItoA( (int)( NOWPLAYING_ART_WIDTH.UshortValue ) ) + "&c=1&fmt=png&tod=" + TIMESTAMP__DOLLAR__  + "&.png"  ) ; 
    
    }
    
/// <summary>
/// Builds the browse image URL for the given guid at a fixed 200 by 156 size, adding the timestamp
/// in the same way as the now-playing art.
/// </summary>
private void REFRESH_BROWSING_ART (  SplusExecutionContext __context__, CrestronString SGUID ) 
    { 
    
    __context__.SourceCodeLine = 1259;
    BROWSE_ART__DOLLAR__  .UpdateValue ( GSARTSERVER + "getart?guid=" + SGUID + "&" + "h=200&" + "w=156&c=1&" + "rfle=3&" + "rflh=30&" + "rflo=40&" + "rz=15&" + "fmt=png&tod=" + TIMESTAMP__DOLLAR__  + "&.png"  ) ; 
    
    }
    
/// <summary>
/// Returns 1 only when the music flag is nonzero and the video, recorded TV, movie and picture
/// flags are all zero.
/// </summary>
private ushort SUPPORTSMUSICONLY (  SplusExecutionContext __context__ ) 
    { 
    
    __context__.SourceCodeLine = 1264;
    return (ushort)( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue( SUPPORTSMUSIC ) && Functions.TestForTrue( Functions.BoolToInt( SUPPORTSVIDEO == 0 ) )) )) && Functions.TestForTrue( Functions.BoolToInt( SUPPORTSRECORDEDTV == 0 ) )) )) && Functions.TestForTrue( Functions.BoolToInt( SUPPORTSMOVIES == 0 ) )) )) && Functions.TestForTrue( Functions.BoolToInt( SUPPORTSPICTURES == 0 ) ) ) )  ; 
    
    }
    
/// <summary>
/// Both branches flip to page 4; the music-only case also sets GIBROWSINGMEDIA to 1.
/// CONFIGURAITON_FB reports the same 0 or 1 result.
/// </summary>
private void UPDATEUICAPIBILITIES (  SplusExecutionContext __context__ ) 
    { 
    
    __context__.SourceCodeLine = 1270;
    GIUICAPABILITIES = (ushort) ( SUPPORTSMUSICONLY( __context__ ) ) ; 
    __context__.SourceCodeLine = 1271;
    CONFIGURAITON_FB . Value = (ushort) ( GIUICAPABILITIES ) ; 
    __context__.SourceCodeLine = 1272;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GIUICAPABILITIES == 0 ))  )) 
        { 
        __context__.SourceCodeLine = 1274;
        PAGEFLIP (  __context__ , (ushort)( 4 )) ; 
        } 
    
    else 
        { 
        __context__.SourceCodeLine = 1278;
        PAGEFLIP (  __context__ , (ushort)( 4 )) ; 
        __context__.SourceCodeLine = 1279;
        GIBROWSINGMEDIA = (ushort) ( 1 ) ; 
        } 
    
    }
    
/// <summary>
/// Sends one command line to the IP client, resets the idle count and then yields to pending logic.
/// </summary>
private void DOCOMMAND (  SplusExecutionContext __context__, CrestronString CMD__DOLLAR__ ) 
    { 
    CrestronString IPPARMS;
    IPPARMS  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this );
    
    
    __context__.SourceCodeLine = 1289;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DEBUG  .Value == 1 ))  )) 
        {
        __context__.SourceCodeLine = 1289;
        Print ( "{0}\r\n", CMD__DOLLAR__ ) ; 
        }
    
    __context__.SourceCodeLine = 1292;
    // The command is sent with a carriage return and line feed only when the client status is 2;
    // otherwise it is dropped, not queued.
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( FROM_IP_CLIENT_STATUS  .UshortValue == 2 ))  )) 
        { 
        __context__.SourceCodeLine = 1293;
        IP_TX__DOLLAR__  .UpdateValue ( CMD__DOLLAR__ + "\r\n"  ) ; 
        } 
    
    __context__.SourceCodeLine = 1298;
    // Resetting here restarts the 600-update count in SETTRACKTIME, so any command sent delays the
    // idle page flip.
    GITICK = (ushort) ( 0 ) ; 
    __context__.SourceCodeLine = 1301;
    // Lets the runtime process pending logic, such as the transmit output just set, before this
    // method returns.
    Functions.ProcessLogic ( ) ; 
    
    }
    
}
}
