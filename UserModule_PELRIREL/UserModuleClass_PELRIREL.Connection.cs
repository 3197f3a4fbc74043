/*
 * Reacts to status changes from a TCP/IP client signal and runs the module's startup and reconnect
 * loop. The status handler turns each numeric status code into a status line via DOSTATUSLINE. For
 * the codes that mean the link is down, failed or unknown, it also clears TO_IP_CONNECT and
 * GBIP_ISRUNNING. FunctionMain first sets the paging and button state and waits for
 * initialization. It then polls forever, raising TO_IP_CONNECT whenever GBIP_ISRUNNING is 0 and
 * CONNECT is 1. The two methods share GBIP_ISRUNNING and TO_IP_CONNECT, so the handler's clearing
 * of them is what lets the loop try again on a later pass.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_PELRIREL
{
    public partial class UserModuleClass_PELRIREL : SplusObject
    {
        /// <summary>
        /// Handles every change of FROM_IP_CLIENT_STATUS with an if/else chain on its value. Codes
        /// 0 to 7 each get their own branch, and any other value falls through to a generic
        /// message. The object returned is the module itself.
        /// </summary>
        private object FROM_IP_CLIENT_STATUS_OnChange_36(object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                // Starts the S+ thread for this event; the finally block's ObjectFinallyHandler
                // call closes it even when a branch throws.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);

                CrestronString STATUSSTR;
                // The 64-character ASCII buffer is only used by the unknown-status branch; that
                // text is 23 characters plus at most five digits of a ushort, so it always fits.
                STATUSSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 64, this );
                
                __context__.SourceCodeLine = 3026;
                // Status 0 clears the connect request and the running flag but, unlike most
                // branches, posts no status line.
                if ( Functions.TestForTrue  ( ( FROM_IP_CLIENT_STATUS  .UshortValue == 0)  ) ) 
                    { 
                    __context__.SourceCodeLine = 3030;
                    PAGE_MESSAGE_FB  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 3031;
                    TO_IP_CONNECT  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 3032;
                    GBIP_ISRUNNING = (ushort) ( 0 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 3035;
                    // Status 1 leaves TO_IP_CONNECT and GBIP_ISRUNNING untouched, so the pending
                    // connection attempt stays in force.
                    if ( Functions.TestForTrue  ( ( FROM_IP_CLIENT_STATUS  .UshortValue == 1)  ) ) 
                        { 
                        __context__.SourceCodeLine = 3037;
                        PAGE_MESSAGE_FB  .Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 3038;
                        DOSTATUSLINE (  __context__ , "Waiting for TCP/IP connection") ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 3040;
                        // Status 2 is the only branch that reports success; it does not set
                        // PAGE_MESSAGE_FB, unlike the waiting, broken, DNS and unknown branches.
                        if ( Functions.TestForTrue  ( ( FROM_IP_CLIENT_STATUS  .UshortValue == 2)  ) ) 
                            { 
                            __context__.SourceCodeLine = 3043;
                            // Debug prints run only when DEBUG is exactly 1.
                            if ( Functions.TestForTrue  ( Functions.BoolToInt ( DEBUG  .Value == 1 ) )  ) 
                                { __context__.SourceCodeLine = 3043;
                                Print( "Switch 2:  TCP/IP Connected\r\n") ; }
                            
                            __context__.SourceCodeLine = 3044;
                            DOSTATUSLINE (  __context__ , "Connected to Server") ; 
                            __context__.SourceCodeLine = 3045;
                            if ( Functions.TestForTrue  ( Functions.BoolToInt ( DEBUG  .Value == 1 ) )  ) 
                                { __context__.SourceCodeLine = 3045;
                                Print( "invoke onConnect function\r\n") ; }
                            
                            __context__.SourceCodeLine = 3046;
                            // ONCONNECT runs after the "Connected to Server" line has been posted,
                            // so anything it writes to the status line replaces that message.
                            ONCONNECT (  __context__  ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 3048;
                            // Status 3 drops the request and the running flag but, unlike codes 4,
                            // 5 and 7, leaves PAGE_MESSAGE_FB as it was.
                            if ( Functions.TestForTrue  ( ( FROM_IP_CLIENT_STATUS  .UshortValue == 3)  ) ) 
                                { 
                                __context__.SourceCodeLine = 3051;
                                DOSTATUSLINE (  __context__ , "TCP/IP connection failed") ; 
                                __context__.SourceCodeLine = 3052;
                                TO_IP_CONNECT  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 3053;
                                GBIP_ISRUNNING = (ushort) ( 0 ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 3055;
                                // Statuses 4 and 5 differ only in their message; both set
                                // PAGE_MESSAGE_FB and clear the request and the running flag.
                                if ( Functions.TestForTrue  ( ( FROM_IP_CLIENT_STATUS  .UshortValue == 4)  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 3058;
                                    PAGE_MESSAGE_FB  .Value = (ushort) ( 1 ) ; 
                                    __context__.SourceCodeLine = 3059;
                                    DOSTATUSLINE (  __context__ , "TCP/IP connection broken remotely") ; 
                                    __context__.SourceCodeLine = 3060;
                                    TO_IP_CONNECT  .Value = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 3061;
                                    GBIP_ISRUNNING = (ushort) ( 0 ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 3063;
                                    if ( Functions.TestForTrue  ( ( FROM_IP_CLIENT_STATUS  .UshortValue == 5)  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 3066;
                                        PAGE_MESSAGE_FB  .Value = (ushort) ( 1 ) ; 
                                        __context__.SourceCodeLine = 3067;
                                        DOSTATUSLINE (  __context__ , "TCP/IP connection broken locally") ; 
                                        __context__.SourceCodeLine = 3068;
                                        TO_IP_CONNECT  .Value = (ushort) ( 0 ) ; 
                                        __context__.SourceCodeLine = 3069;
                                        GBIP_ISRUNNING = (ushort) ( 0 ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 3071;
                                        // Status 6 is an in-progress state like status 1, so the
                                        // request is kept.
                                        if ( Functions.TestForTrue  ( ( FROM_IP_CLIENT_STATUS  .UshortValue == 6)  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 3074;
                                            PAGE_MESSAGE_FB  .Value = (ushort) ( 1 ) ; 
                                            __context__.SourceCodeLine = 3075;
                                            DOSTATUSLINE (  __context__ , "Doing DNS lookup") ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 3077;
                                            // Status 7 ends the attempt just as a connection
                                            // failure does, also setting PAGE_MESSAGE_FB.
                                            if ( Functions.TestForTrue  ( ( FROM_IP_CLIENT_STATUS  .UshortValue == 7)  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 3080;
                                                PAGE_MESSAGE_FB  .Value = (ushort) ( 1 ) ; 
                                                __context__.SourceCodeLine = 3081;
                                                DOSTATUSLINE (  __context__ , "DNS lookup failed - aborting") ; 
                                                __context__.SourceCodeLine = 3082;
                                                TO_IP_CONNECT  .Value = (ushort) ( 0 ) ; 
                                                __context__.SourceCodeLine = 3083;
                                                GBIP_ISRUNNING = (ushort) ( 0 ) ; 
                                                } 
                                            
                                            else 
                                                { 
                                                // Catch-all for any value above 7; for example, a
                                                // status of 9 posts "Unknown TCP/IP status: 9" and
                                                // resets the request and the running flag like a
                                                // failure.
                                                __context__.SourceCodeLine = 3088;
                                                PAGE_MESSAGE_FB  .Value = (ushort) ( 1 ) ; 
                                                __context__.SourceCodeLine = 3089;
                                                STATUSSTR  .UpdateValue ( "Unknown TCP/IP status: " + Functions.ItoA (  (int) ( FROM_IP_CLIENT_STATUS  .UshortValue ) ) ) ; 
                                                __context__.SourceCodeLine = 3090;
                                                DOSTATUSLINE (  __context__ , STATUSSTR) ; 
                                                __context__.SourceCodeLine = 3091;
                                                TO_IP_CONNECT  .Value = (ushort) ( 0 ) ; 
                                                __context__.SourceCodeLine = 3092;
                                                GBIP_ISRUNNING = (ushort) ( 0 ) ; 
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // Returning the module object is the handler's result for every path, including after
            // an exception that ObjectCatchHandler has dealt with.
            return this;
            
        }

        /// <summary>
        /// Startup entry point that sets the initial button, buffer and paging state before
        /// initialization completes, then runs the reconnect poll loop. The loop never exits.
        /// </summary>
        public override object FunctionMain (  object __obj__ ) 
            { 
            try
            {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
            __context__.SourceCodeLine = 3105;
            GIBUTTONSTATE = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 3106;
            GIBUFFERACTIVE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 3107;
            BACK_ENABLE  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 3108;
            // Paging starts at GIMAXTHUMBNAILS, and GICURRENTPAGE gets its start value before
            // SETFILTERCONTEXT and GETCONTEXTBUTTONSTATES run, so both calls see these values.
            GIPAGINGVALUE = (ushort) ( GIMAXTHUMBNAILS ) ; 
            __context__.SourceCodeLine = 3109;
            GICURRENTPAGE = (ushort) ( 99 ) ; 
            __context__.SourceCodeLine = 3111;
            SETFILTERCONTEXT (  __context__  ) ; 
            __context__.SourceCodeLine = 3112;
            GETCONTEXTBUTTONSTATES (  __context__  ) ; 
            __context__.SourceCodeLine = 3114;
            // Everything after this point, including every write to TO_IP_CONNECT, waits until the
            // module's initialization has finished.
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 3116;
            while ( true )
                {
                __context__.SourceCodeLine = 3117;
                // BoolToInt yields 0 or 1, so the bitwise & is 1 only when both hold: no client is
                // marked running and the CONNECT input is high.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GBIP_ISRUNNING == 0 ) & Functions.BoolToInt ( CONNECT  .Value == 1 ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 3119;
                    // If the request is already high from an earlier pass, it is dropped and held
                    // low for Delay(200) before being raised again. This gives the client a fresh
                    // rising edge rather than a level it has already seen.
                    if ( Functions.TestForTrue  ( Functions.BoolToInt ( TO_IP_CONNECT  .Value == 1 ) ) ) 
                        { 
                        __context__.SourceCodeLine = 3121;
                        TO_IP_CONNECT  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 3122;
                        Functions.Delay ( (int) ( 200 ) ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 3124;
                    // For example, with CONNECT = 1, GBIP_ISRUNNING = 0 and TO_IP_CONNECT = 1 left
                    // over from a failed attempt, this pass drives the output 1 → 0 → 1. That
                    // pulse repeats on every later pass until GBIP_ISRUNNING becomes nonzero or
                    // CONNECT goes low.
                    TO_IP_CONNECT  .Value = (ushort) ( 1 ) ; 
                    } 
                
                __context__.SourceCodeLine = 3126;
                // Delay(2000) sets the poll interval, ten times the pulse gap; it runs whether or
                // not a request was made on this pass.
                Functions.Delay (  (int) ( 2000 ) ) ; 
                } 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            return __obj__; 
            }

    }
}
