/*
 * Builds a text string from keyboard key presses and sends it out as a command. Each of 38 key
 * inputs appends one ASCII character to a shared buffer, and the CAPS output decides between lower
 * case, upper case or a shifted digit symbol; SHIFT toggles CAPS and any appended key clears it
 * again. Every change to the buffer is followed by UPDATEDISPLAY, which copies it to DISPLAY.
 * ENTER sends "KB " plus the buffer on OUTPUT and empties it, RESET empties it and sends
 * "KBCANCEL", and a new DEFAULT_TEXT value replaces the buffer outright. LogosSplusInitialize must
 * run first, since it creates the buffer and every signal and attaches the handlers.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_GALRAVIO_MMS_KEYBOARD_CONTROLLER_V3_0
{
    /// <summary>
    /// Slot numbers below are counted per kind: digital inputs run 0 to 3 and then KB from 4, while
    /// the analog and string outputs share one numbering, so CAPS takes 0 and the two string
    /// outputs take 1 and 2.
    /// </summary>
    public class UserModuleClass_GALRAVIO_MMS_KEYBOARD_CONTROLLER_V3_0 : SplusObject
    {
        // Wireless keyboard symbol mappings
        // 0-9, a-z, A-Z, ' ', '.'
        
        const uint SHIFT__DigitalInput__ = 0;

        const uint BACKSPACE__DigitalInput__ = 1;

        const uint RESET__DigitalInput__ = 2;

        const uint ENTER__DigitalInput__ = 3;

        /// <summary>
        /// First slot of the KB array; its 38 keys take digital slots 4 through 41, so any further
        /// digital input numbered in that range would collide with a key in m_DigitalInputList.
        /// </summary>
        const uint KB__DigitalInput__ = 4;

        const uint DEFAULT_TEXT__AnalogSerialInput__ = 0;

        const uint CAPS__AnalogSerialOutput__ = 0;

        const uint DISPLAY__AnalogSerialOutput__ = 1;

        const uint OUTPUT__AnalogSerialOutput__ = 2;

        DigitalInput SHIFT;

        DigitalInput BACKSPACE;

        DigitalInput RESET;

        DigitalInput ENTER;

        /// <summary>
        /// One-based array of 38 key inputs: 1 to 10 are digits, 11 to 36 letters, 37 space and 38
        /// period, as decoded in KB_OnPush_0.
        /// </summary>
        InOutArray<DigitalInput> KB;

        StringInput DEFAULT_TEXT;

        /// <summary>
        /// CAPS is both the shift indicator sent out and the shift state read back on each key
        /// press: 0 means unshifted, and the handlers here only ever set 0 or 1.
        /// </summary>
        AnalogOutput CAPS;

        StringOutput DISPLAY;

        StringOutput OUTPUT;

        /// <summary>
        /// Holds BUFFER, the text being typed, which LogosSplusInitialize creates with room for 256
        /// ASCII characters.
        /// </summary>
        SplusNVRAM _SplusNVRAM = null;

        /// <summary>
        /// Copies the current buffer to DISPLAY; every handler that changes the buffer calls this
        /// afterwards, so the display matches the text.
        /// </summary>
        private void UPDATEDISPLAY ( SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 67;
            DISPLAY  .UpdateValue ( _SplusNVRAM.BUFFER  ) ; 
            
            }
            
        
    /// <summary>
    /// Handles a push on any KB key. The changed array index tells which key was pressed, and a
    /// character is appended only while the buffer holds fewer than 256 characters; presses past
    /// that limit are dropped and leave CAPS as it was.
    /// </summary>
    object KB_OnPush_0 ( object __EventInfo__ )
        { 
        SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
        ushort INDEX = 0;
        ushort CHARCODE = 0;
        
        try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
            
            __context__.SourceCodeLine = 78;
            // The index is 1-based because the inputs were stored at KB[1] to KB[38].
            INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArgs__ ) ) ; 
            __context__.SourceCodeLine = 80;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( _SplusNVRAM.BUFFER ) < 256 ))  ) ) 
                { 
                __context__.SourceCodeLine = 82;
                // ASCII 32 is a space.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( INDEX == 37 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 84;
                    CHARCODE = (ushort) ( 32 ) ; 
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 86;
                    // ASCII 46 is a period.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( INDEX == 38 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 88;
                        CHARCODE = (ushort) ( 46 ) ; 
                        }
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 90;
                        // Keys 1 to 10 are the digits; unshifted, INDEX + 47 gives key 1 = 48
                        // ('0') through key 10 = 57 ('9').
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( INDEX <= 10 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 92;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CAPS.Value == 0 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 94;
                                CHARCODE = (ushort) ( INDEX + 47 ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 98;
                                // Shifted digits become symbols by explicit table: key 1 gives
                                // ')', 2 '!', 3 '@', 4 '#', 5 '$', 6 '%', 7 '^', 8 '&', 9 '*' and
                                // 10 '('.
                                int __SYMBOLINDEX__ = INDEX;
                                if ( Functions.TestForTrue  ( __SYMBOLINDEX__ == 1 ) ) 
                                    {
                                    __context__.SourceCodeLine = 100;
                                    CHARCODE = (ushort) ( 41 ) ; 
                                    }
                                else if ( Functions.TestForTrue  ( __SYMBOLINDEX__ == 2 ) ) 
                                    {
                                    __context__.SourceCodeLine = 101;
                                    CHARCODE = (ushort) ( 33 ) ; 
                                    }
                                else if ( Functions.TestForTrue  ( __SYMBOLINDEX__ == 3 ) ) 
                                    {
                                    __context__.SourceCodeLine = 102;
                                    CHARCODE = (ushort) ( 64 ) ; 
                                    }
                                else if ( Functions.TestForTrue  ( __SYMBOLINDEX__ == 4 ) ) 
                                    {
                                    __context__.SourceCodeLine = 103;
                                    CHARCODE = (ushort) ( 35 ) ; 
                                    }
                                else if ( Functions.TestForTrue  ( __SYMBOLINDEX__ == 5 ) ) 
                                    {
                                    __context__.SourceCodeLine = 104;
                                    CHARCODE = (ushort) ( 36 ) ; 
                                    }
                                else if ( Functions.TestForTrue  ( __SYMBOLINDEX__ == 6 ) ) 
                                    {
                                    __context__.SourceCodeLine = 105;
                                    CHARCODE = (ushort) ( 37 ) ; 
                                    }
                                else if ( Functions.TestForTrue  ( __SYMBOLINDEX__ == 7 ) ) 
                                    {
                                    __context__.SourceCodeLine = 106;
                                    CHARCODE = (ushort) ( 94 ) ; 
                                    }
                                else if ( Functions.TestForTrue  ( __SYMBOLINDEX__ == 8 ) ) 
                                    {
                                    __context__.SourceCodeLine = 107;
                                    CHARCODE = (ushort) ( 38 ) ; 
                                    }
                                else if ( Functions.TestForTrue  ( __SYMBOLINDEX__ == 9 ) ) 
                                    {
                                    __context__.SourceCodeLine = 108;
                                    CHARCODE = (ushort) ( 42 ) ; 
                                    }
                                else if ( Functions.TestForTrue  ( __SYMBOLINDEX__ == 10 ) ) 
                                    {
                                    __context__.SourceCodeLine = 109;
                                    CHARCODE = (ushort) ( 40 ) ; 
                                    }
                                
                                } 
                            
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 115;
                            // Keys 11 to 36 are letters. The base offset of 54 gains 32 when CAPS
                            // is 0, which shifts the code into lower case: key 11 gives 11+54+32 =
                            // 97 ('a') unshifted and 65 ('A') shifted, and key 36 gives 122 ('z')
                            // or 90 ('Z').
                            CHARCODE = (ushort) ( INDEX + 54 + Functions.Abs( Functions.BoolToInt (CAPS.Value == 0) ) * 32 ) ; 
                            } 
                        
                        }
                    
                    }
                
                __context__.SourceCodeLine = 119;
                // Appends the chosen character and then refreshes DISPLAY.
                _SplusNVRAM.BUFFER  .UpdateValue ( _SplusNVRAM.BUFFER + Functions.Chr ( (int) CHARCODE )  ) ; 
                __context__.SourceCodeLine = 120;
                UPDATEDISPLAY (  __context__  ) ; 
                __context__.SourceCodeLine = 121;
                // Shift covers a single character: after any appended key CAPS returns to 0, so
                // the next letter comes out lower case unless SHIFT is pressed again.
                CAPS . Value = (ushort) ( 0 ) ; 
                } 
            
            }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
        
        return this;
        
    }
    
/// <summary>
/// Toggles CAPS between 0 and 1, so two presses cancel each other; the new value appears on the
/// CAPS output at once and is read by the next key press.
/// </summary>
object SHIFT_OnPush_1 ( object __EventInfo__ )
    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        __context__.SourceCodeLine = 127;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CAPS .Value == 0 ))  ) ) 
            {__context__.SourceCodeLine = 127;
            CAPS . Value = (ushort) ( 1 ) ; }
        
        else 
            {__context__.SourceCodeLine = 127;
            CAPS . Value = (ushort) ( 0 ) ; }
        
        }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    
    return this;
    
}

/// <summary>
/// Drops the last character by keeping the leftmost length minus one characters, then refreshes
/// DISPLAY; for "abc" the length is 3, so Left(buffer, 2) leaves "ab".
/// </summary>
object BACKSPACE_OnPush_2 ( object __EventInfo__ )
    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        __context__.SourceCodeLine = 132;
        _SplusNVRAM.BUFFER  .UpdateValue ( Functions.Left ( _SplusNVRAM.BUFFER, (Functions.Length( _SplusNVRAM.BUFFER ) - 1) )  ) ; 
        __context__.SourceCodeLine = 133;
        UPDATEDISPLAY (  __context__  ) ; 
        }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    
    return this;
    
}

/// <summary>
/// Abandons the entry: clears the buffer and DISPLAY, then sends "KBCANCEL" on OUTPUT, text that
/// differs from ENTER's output, which always starts with "KB" and a space.
/// </summary>
object RESET_OnPush_3 ( object __EventInfo__ )
    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        __context__.SourceCodeLine = 138;
        _SplusNVRAM.BUFFER  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 139;
        UPDATEDISPLAY (  __context__  ) ; 
        __context__.SourceCodeLine = 140;
        OUTPUT  .UpdateValue ( "KBCANCEL"  ) ; 
        }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    
    return this;
    
}

/// <summary>
/// Submits the entry: OUTPUT gets "KB " followed by the buffer, so typing "hi" sends "KB hi". The
/// buffer is cleared only after that send, because clearing it first would send "KB " alone.
/// DISPLAY is refreshed last to show the empty buffer.
/// </summary>
object ENTER_OnPush_4 ( object __EventInfo__ )
    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        __context__.SourceCodeLine = 145;
        OUTPUT  .UpdateValue ( "KB " + _SplusNVRAM.BUFFER  ) ; 
        __context__.SourceCodeLine = 146;
        _SplusNVRAM.BUFFER  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 147;
        UPDATEDISPLAY (  __context__  ) ; 
        }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    
    return this;
    
}

/// <summary>
/// Replaces the buffer with the new default text, cut to its first 255 characters, prints it to the
/// console and shows it, leaving CAPS unchanged. At the full 255, the length check in KB_OnPush_0
/// (255 &lt; 256) still lets one more key be appended.
/// </summary>
object DEFAULT_TEXT_OnChange_5 ( object __EventInfo__ )
    { 
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        
        __context__.SourceCodeLine = 152;
        _SplusNVRAM.BUFFER  .UpdateValue ( Functions.Left ( DEFAULT_TEXT, 255 )  ) ; 
        __context__.SourceCodeLine = 153;
        Print( "buffer = {0}" , _SplusNVRAM.BUFFER) ; 
        __context__.SourceCodeLine = 154;
        UPDATEDISPLAY (  __context__  ) ; 
        }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
    
    return this;
    
}

/// <summary>
/// The startup entry point does nothing beyond starting the execution context; all behaviour comes
/// from the input handlers.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
        {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        }
        
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }
    
    /// <summary>
    /// Creates the buffer and every signal, registering each one under its slot number. Handlers
    /// are attached only after all the signals exist, and NVRAM is assigned last from the populated
    /// structure.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        _SplusNVRAM.BUFFER  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        
        SHIFT = new DigitalInput( SHIFT__DigitalInput__, this );
        m_DigitalInputList.Add( SHIFT__DigitalInput__, SHIFT );
        
        BACKSPACE = new DigitalInput( BACKSPACE__DigitalInput__, this );
        m_DigitalInputList.Add( BACKSPACE__DigitalInput__, BACKSPACE );
        
        RESET = new DigitalInput( RESET__DigitalInput__, this );
        m_DigitalInputList.Add( RESET__DigitalInput__, RESET );
        
        ENTER = new DigitalInput( ENTER__DigitalInput__, this );
        m_DigitalInputList.Add( ENTER__DigitalInput__, ENTER );
        
        // KB is filled from index 1 to 38 and index 0 is left unused; input i+1 gets slot 4+i, so
        // KB[1] is slot 4 and KB[38] is slot 41.
        KB = new InOutArray<DigitalInput>( 38, this );
        for( uint i = 0; i < 38; i++ )
        {
            KB[i+1] = new DigitalInput( KB__DigitalInput__ + i, KB__DigitalInput__, this );
            m_DigitalInputList.Add( KB__DigitalInput__ + i, KB[i+1] );
        }
        
        CAPS = new AnalogOutput( CAPS__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( CAPS__AnalogSerialOutput__, CAPS );
        
        // Accepts up to 256 characters, but the change handler keeps only the first 255.
        DEFAULT_TEXT = new StringInput( DEFAULT_TEXT__AnalogSerialInput__, 256, this );
        m_StringInputList.Add( DEFAULT_TEXT__AnalogSerialInput__, DEFAULT_TEXT );
        
        DISPLAY = new StringOutput( DISPLAY__AnalogSerialOutput__, this );
        m_StringOutputList.Add( DISPLAY__AnalogSerialOutput__, DISPLAY );
        
        OUTPUT = new StringOutput( OUTPUT__AnalogSerialOutput__, this );
        m_StringOutputList.Add( OUTPUT__AnalogSerialOutput__, OUTPUT );
        
        
        // All 38 keys share KB_OnPush_0, which tells them apart by the changed array index.
        for( uint i = 0; i < 38; i++ )
            KB[ i+1 ].OnDigitalPush.Add( new InputChangeHandlerWrapper( KB_OnPush_0, false ) );
            
        SHIFT.OnDigitalPush.Add( new InputChangeHandlerWrapper( SHIFT_OnPush_1, false ) );
        BACKSPACE.OnDigitalPush.Add( new InputChangeHandlerWrapper( BACKSPACE_OnPush_2, false ) );
        RESET.OnDigitalPush.Add( new InputChangeHandlerWrapper( RESET_OnPush_3, false ) );
        ENTER.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENTER_OnPush_4, false ) );
        DEFAULT_TEXT.OnSerialChange.Add( new InputChangeHandlerWrapper( DEFAULT_TEXT_OnChange_5, false ) );
        
        // Registers BUFFER's attributes, and the next step hands the structure to the base class
        // as its NVRAM, where the typed text is kept.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
    }
    
    public UserModuleClass_GALRAVIO_MMS_KEYBOARD_CONTROLLER_V3_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
    /// <summary>
    /// Module state held apart from the signals; BUFFER is its only member, and every handler
    /// except SHIFT reads or writes it.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        [SplusStructAttribute(0, false, true)]
        public CrestronString  BUFFER;
        
        
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
    };
    
}

}
