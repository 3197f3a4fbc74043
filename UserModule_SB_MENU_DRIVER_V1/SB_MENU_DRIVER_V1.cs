/*
 * Drives a two-mode menu. A main-menu or list push sets the mode held in GIMODE and raises one of
 * two latch outputs while clearing the other. Ten shared select inputs are routed to one of two
 * banks of ten pulse outputs, chosen by that mode. A select push also sets MAINSUPPRESS and
 * schedules a timed wait whose callback clears it, so main-menu pushes that arrive soon after a
 * selection are ignored. LogosSplusInitialize attaches every handler, so it must run before any
 * push can be handled.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_SB_MENU_DRIVER_V1
{
    /// <summary>
    /// All three push handlers and the wait callback read or write the same two fields, GIMODE and
    /// MAINSUPPRESS.
    /// </summary>
    public class UserModuleClass_SB_MENU_DRIVER_V1 : SplusObject
    {
        /// <summary>
        /// Array members take consecutive slots from their base: SELECT uses inputs 3 through 12,
        /// MAINSELECT outputs 3 through 12 and LISTSELECT outputs 13 through 22.
        /// </summary>
        const uint MAINMENU__DigitalInput__ = 0;
        const uint MOREMENU__DigitalInput__ = 1;
        const uint LIST__DigitalInput__ = 2;
        const uint SELECT__DigitalInput__ = 3;
        const uint HEADER__DOLLAR____AnalogSerialInput__ = 0;
        const uint MAIN_LATCH__DigitalOutput__ = 0;
        const uint LIST_LATCH__DigitalOutput__ = 1;
        const uint MORE_LATCH__DigitalOutput__ = 2;
        const uint MAINSELECT__DigitalOutput__ = 3;
        const uint LISTSELECT__DigitalOutput__ = 13;
        DigitalInput MAINMENU;
        DigitalInput MOREMENU;
        DigitalInput LIST;
        InOutArray<DigitalInput> SELECT;
        BufferInput HEADER__DOLLAR__;
        DigitalOutput MAIN_LATCH;
        DigitalOutput LIST_LATCH;
        DigitalOutput MORE_LATCH;
        InOutArray<DigitalOutput> MAINSELECT;
        InOutArray<DigitalOutput> LISTSELECT;
        /// <summary>
        /// Menu mode: 0 sends select pushes to MAINSELECT and 1 sends them to LISTSELECT. It starts
        /// at 0, so selections go to the main bank until LIST is pushed.
        /// </summary>
        ushort GIMODE = 0;
        /// <summary>
        /// Nonzero from a select push until its wait callback runs; while it is set, MAINMENU
        /// pushes do nothing.
        /// </summary>
        ushort MAINSUPPRESS = 0;
        WaitFunction __SPLS_TMPVAR__WAITLABEL_3___Callback;
        SplusNVRAM _SplusNVRAM;
        private object MAINMENU_OnPush_0(Object __EventInfo__)
        
            { 
            SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__Args__);
                __context__.SourceCodeLine = 115;
                // A main-menu push that arrives during the post-select wait is dropped entirely,
                // leaving the mode and both latches unchanged.
                if ( Functions.TestForTrue  ( Functions.BoolToInt (MAINSUPPRESS == 0) ) ) 
                    { 
                    __context__.SourceCodeLine = 118;
                    // The mode is switched before the delay, so a select push handled during the
                    // delay already goes to the main bank.
                    GIMODE = (ushort) (0) ; 
                    __context__.SourceCodeLine = 120;
                    Functions.Delay (  (int) ( 10 ) ) ; 
                    __context__.SourceCodeLine = 122;
                    // Clears the list latch before raising the main latch, the mirror image of
                    // LIST_OnPush_1.
                    LIST_LATCH  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 124;
                    MAIN_LATCH  .Value = (ushort) ( 1 ) ; 
                    } 
                
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__Args__); }
            return this;
            
        }
        
    private object LIST_OnPush_1(Object __EventInfo__)
    
        { 
        SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__Args__);
            __context__.SourceCodeLine = 133;
            // Unlike the main-menu handler, this one does not check MAINSUPPRESS, so a list push
            // is accepted even right after a selection.
            GIMODE = (ushort) (1) ; 
            __context__.SourceCodeLine = 135;
            Functions.Delay (  (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 137;
            MAIN_LATCH  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 138;
            LIST_LATCH  .Value = (ushort) ( 1 ) ; 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__Args__); }
        return this;
        
    }
    
private object SELECT_OnPush_2(Object __EventInfo__)

{ 
    ushort __iindx__ = 0;
    SignalEventArgs __Args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__Args__);
        __context__.SourceCodeLine = 147;
        // The flag is set before the wait is scheduled, so main-menu pushes are blocked from here
        // until the callback clears it.
        MAINSUPPRESS = (ushort) (1) ; 
        __context__.SourceCodeLine = 149;
        // Schedules the callback after a wait time of 50; the callback lifts the suppression.
        CreateWait ( "__SPLS_TMPVAR__WAITLABEL_3__" , 50 , __SPLS_TMPVAR__WAITLABEL_3___Callback ) ;
        __context__.SourceCodeLine = 158;
        // The index is 1-based, matching the i+1 slots filled in LogosSplusInitialize. For
        // example, the fourth select input (slot 6) gives 4, which pulses MAINSELECT[4] on output
        // 6 in mode 0 or LISTSELECT[4] on output 16 in mode 1.
        __iindx__ = (ushort) (Functions.GetLastModifiedArrayIndex( __Args__ )) ; 
        __context__.SourceCodeLine = 161;
        if ( Functions.TestForTrue  ( Functions.BoolToInt (GIMODE == 0) ) ) 
            { 
            __context__.SourceCodeLine = 164;
            // A pulse of length 5, so the output drops again by itself, unlike the latches, which
            // stay set.
            Functions.Pulse ( 5, MAINSELECT [ __iindx__] ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 170;
            if ( Functions.TestForTrue  ( Functions.BoolToInt (GIMODE == 1) ) ) 
                { 
                __context__.SourceCodeLine = 173;
                Functions.Pulse ( 5, LISTSELECT [ __iindx__] ) ; 
                } 
            
            }
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__Args__); }
    return this;
    
}

public void __SPLS_TMPVAR__WAITLABEL_3___CallbackFn( object stateInfo )
{

    try
    {
        Wait __LocalWait__ = (Wait)stateInfo;
        SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
        // Takes this wait off the pending list before clearing the flag.
        __LocalWait__.RemoveFromList();
        __context__.SourceCodeLine = 152;
        MAINSUPPRESS = (ushort) (0) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    
}

public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    MAINMENU = new DigitalInput( MAINMENU__DigitalInput__, this );
    m_DigitalInputList.Add( MAINMENU__DigitalInput__, MAINMENU );
    
    MOREMENU = new DigitalInput( MOREMENU__DigitalInput__, this );
    m_DigitalInputList.Add( MOREMENU__DigitalInput__, MOREMENU );
    
    LIST = new DigitalInput( LIST__DigitalInput__, this );
    m_DigitalInputList.Add( LIST__DigitalInput__, LIST );
    
    // Each array is built with 10 members stored at indices 1 through 10, each on its own
    // consecutive slot.
    SELECT = new InOutArray<DigitalInput>( 10, this );
    for( uint i = 0; i < 10; i++ )
    {
        SELECT[i+1] = new DigitalInput( SELECT__DigitalInput__ + i, SELECT__DigitalInput__, this );
        m_DigitalInputList.Add( SELECT__DigitalInput__ + i, SELECT[i+1] );
    }
    
    MAIN_LATCH = new DigitalOutput( MAIN_LATCH__DigitalOutput__, this );
    m_DigitalOutputList.Add( MAIN_LATCH__DigitalOutput__, MAIN_LATCH );
    
    LIST_LATCH = new DigitalOutput( LIST_LATCH__DigitalOutput__, this );
    m_DigitalOutputList.Add( LIST_LATCH__DigitalOutput__, LIST_LATCH );
    
    MORE_LATCH = new DigitalOutput( MORE_LATCH__DigitalOutput__, this );
    m_DigitalOutputList.Add( MORE_LATCH__DigitalOutput__, MORE_LATCH );
    
    MAINSELECT = new InOutArray<DigitalOutput>( 10, this );
    for( uint i = 0; i < 10; i++ )
    {
        MAINSELECT[i+1] = new DigitalOutput( MAINSELECT__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( MAINSELECT__DigitalOutput__ + i, MAINSELECT[i+1] );
    }
    
    LISTSELECT = new InOutArray<DigitalOutput>( 10, this );
    for( uint i = 0; i < 10; i++ )
    {
        LISTSELECT[i+1] = new DigitalOutput( LISTSELECT__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( LISTSELECT__DigitalOutput__ + i, LISTSELECT[i+1] );
    }
    
    // Buffered string input holding up to 30 characters.
    HEADER__DOLLAR__ = new BufferInput( HEADER__DOLLAR____AnalogSerialInput__, 30, this );
    m_StringInputList.Add( HEADER__DOLLAR____AnalogSerialInput__, HEADER__DOLLAR__ );
    
    __SPLS_TMPVAR__WAITLABEL_3___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_3___CallbackFn );
    
    MAINMENU.OnDigitalPush.Add( new InputChangeHandlerWrapper( MAINMENU_OnPush_0, false ) );
    LIST.OnDigitalPush.Add( new InputChangeHandlerWrapper( LIST_OnPush_1, false ) );
    // All ten select inputs share one handler, which tells them apart with
    // GetLastModifiedArrayIndex.
    for( uint i = 0; i < 10; i++ )
        SELECT[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( SELECT_OnPush_2, false ) );
    
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

public UserModuleClass_SB_MENU_DRIVER_V1 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}

    
    
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
    }
    
    
}

}
