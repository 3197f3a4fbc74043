/*
 * Pages up to 20 string items onto a touch-panel list that shows SCROLLPAGESIZE slots at a time.
 * Pushing ENABLE resets to page 1, counts the non-empty items into SCROLLMAX and draws the page;
 * SCROLLUP and SCROLLDOWN move SCROLLINDEX one page at a time and redraw. REDRAWPAGE maps each
 * visible slot to a list position with (SCROLLINDEX - 1) * SCROLLPAGESIZE + slot. It copies that
 * item into the slot and raises the slot's SCROLLACTIVE output when the item matches
 * SCROLLLISTACTIVEIN. The SCROLLSELECT slot buttons hold SCROLLITEMSELECTED high at the same
 * mapped position while pressed, and no list item is drawn until ENABLE has set the page to 1.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_TP_GENERIC_SCROLLER
{
    public class UserModuleClass_TP_GENERIC_SCROLLER : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Each array below takes 20 consecutive signal numbers starting at its constant, so
        /// SCROLLSELECT uses digital inputs 3 to 22, after the three single inputs.
        /// </summary>
        const uint ENABLE__DigitalInput__ = 0;
        const uint SCROLLUP__DigitalInput__ = 1;
        const uint SCROLLDOWN__DigitalInput__ = 2;
        const uint SCROLLSELECT__DigitalInput__ = 3;
        /// <summary>
        /// Analog and string inputs share one numbering: the two analog inputs take 0 and 1, and
        /// the 20 item strings take 2 to 21.
        /// </summary>
        const uint SCROLLLISTACTIVEIN__AnalogSerialInput__ = 0;
        const uint SCROLLPAGESIZE__AnalogSerialInput__ = 1;
        const uint SCROLLLISTITEM__DOLLAR____AnalogSerialInput__ = 2;
        const uint SCROLLACTIVE__DigitalOutput__ = 0;
        /// <summary>
        /// SCROLLACTIVE fills digital outputs 0 to 19, so SCROLLITEMSELECTED starts at 20 and runs
        /// to 39.
        /// </summary>
        const uint SCROLLITEMSELECTED__DigitalOutput__ = 20;
        const uint CURRENTSCROLLITEMSELECTED__DOLLAR____AnalogSerialOutput__ = 0;
        /// <summary>
        /// The 20 list strings take serial outputs 1 to 20, after the single selected-item string
        /// at 0.
        /// </summary>
        const uint SCROLLLIST__DOLLAR____AnalogSerialOutput__ = 1;
        private Crestron.Logos.SplusObjects.DigitalInput ENABLE;
        private Crestron.Logos.SplusObjects.DigitalInput SCROLLUP;
        private Crestron.Logos.SplusObjects.DigitalInput SCROLLDOWN;
        private Crestron.Logos.SplusObjects.InOutArray < Crestron.Logos.SplusObjects.DigitalInput > SCROLLSELECT;
        private Crestron.Logos.SplusObjects.AnalogInput SCROLLLISTACTIVEIN;
        private Crestron.Logos.SplusObjects.AnalogInput SCROLLPAGESIZE;
        private Crestron.Logos.SplusObjects.InOutArray < Crestron.Logos.SplusObjects.StringInput > SCROLLLISTITEM__DOLLAR__;
        private Crestron.Logos.SplusObjects.InOutArray < Crestron.Logos.SplusObjects.DigitalOutput > SCROLLACTIVE;
        private Crestron.Logos.SplusObjects.InOutArray < Crestron.Logos.SplusObjects.DigitalOutput > SCROLLITEMSELECTED;
        private Crestron.Logos.SplusObjects.StringOutput CURRENTSCROLLITEMSELECTED__DOLLAR__;
        private Crestron.Logos.SplusObjects.InOutArray < Crestron.Logos.SplusObjects.StringOutput > SCROLLLIST__DOLLAR__;
        /// <summary>
        /// Current page. It is 1-based once ENABLE has been pushed and 0 before that, which makes
        /// REDRAWPAGE blank every slot.
        /// </summary>
        ushort SCROLLINDEX = 0;
        /// <summary>
        /// Count of non-empty item strings, taken only when ENABLE is pushed. Later changes to the
        /// items do not update it, so paging and drawing use the count from the last ENABLE.
        /// </summary>
        ushort SCROLLMAX = 0;
        /// <summary>
        /// Written by FINDSCROLLLISTSIZE together with its return value.
        /// </summary>
        ushort SCROLLLISTSIZE = 0;
        private SplusNVRAM _SplusNVRAM = null;
        /// <summary>
        /// Rewrites the list outputs and active flags of the first SCROLLPAGESIZE slots for the
        /// current page. For example, with page size 5, page 2 and SCROLLMAX 8, slots 1 to 3 get
        /// items 6 to 8 and slots 4 and 5 are blanked; slots past the page size are not touched.
        /// </summary>
        private void REDRAWPAGE ( SplusExecutionContext __context__ )
        {
            ushort I = 0;
            
            
            __context__.SourceCodeLine = 74;
            // The bound is read once, so the page size in effect when the redraw starts applies to
            // the whole loop.
            ushort __FN_FOREND_VAL__1 = (ushort)SCROLLPAGESIZE  . UshortValue;
            for ( I  = 1; I  <= __FN_FOREND_VAL__1; I++ ) 
                { 
                __context__.SourceCodeLine = 76;
                // SCROLLMAX is a count of non-empty strings, not the last filled position, so
                // items are drawn only up to position SCROLLMAX whatever their contents.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (SCROLLINDEX > 0 && (((SCROLLINDEX - 1) * SCROLLPAGESIZE  . UshortValue) + I) <= SCROLLMAX))  ) ) 
                    { 
                    __context__.SourceCodeLine = 78;
                    ((Crestron.Logos.SplusObjects.CrestronString)SCROLLLIST__DOLLAR__[ (int)( I ) ]) .UpdateValue ( (Crestron.Logos.SplusObjects.CrestronString) ( SCROLLLISTITEM__DOLLAR__[ (int) ( ((SCROLLINDEX - 1) * SCROLLPAGESIZE  . UshortValue) + I ) ]  ) ) ; 
                    __context__.SourceCodeLine = 80;
                    // The active input is compared one lower than the list position, so a value of
                    // 5 lights the slot showing item 6; on page 2 of size 5 that is slot 1.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SCROLLLISTACTIVEIN  .UshortValue + 1 == ((SCROLLINDEX - 1) * SCROLLPAGESIZE  . UshortValue) + I ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 81;
                        SCROLLACTIVE [ I]  .Value = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 83;
                        SCROLLACTIVE [ I]  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    } 
                
                else 
                    {
                    // Slots past the list end, or all slots before ENABLE, are cleared so that a
                    // shorter last page keeps no text from the page before.
                    __context__.SourceCodeLine = 87;
                    ((Crestron.Logos.SplusObjects.CrestronString)SCROLLLIST__DOLLAR__[ (int)( I ) ]) .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 88;
                    SCROLLACTIVE [ I]  .Value = (ushort) ( 0 ) ; 
                    }
                
                __context__.SourceCodeLine = 74;
                } 
            
            
            }
            
        /// <summary>
        /// Counts how many of the 20 item inputs hold a non-empty string, wherever they sit, then
        /// stores the count in SCROLLLISTSIZE and returns it. With items 1, 2 and 5 filled, the
        /// result is 3.
        /// </summary>
        private ushort FINDSCROLLLISTSIZE ( SplusExecutionContext __context__ )
        {
            ushort I = 0;
            
            ushort COUNT = 0;
            
            
            __context__.SourceCodeLine = 98;
            COUNT = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 99;
            // All 20 inputs are scanned, whatever the page size.
            ushort __FN_FOREND_VAL__1 = (ushort)20; 
            for ( I  = 1; I  <= __FN_FOREND_VAL__1; I++ ) 
                { 
                __context__.SourceCodeLine = 101;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( (Crestron.Logos.SplusObjects.CrestronString) SCROLLLISTITEM__DOLLAR__[ I ] ) > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 103;
                    COUNT = (ushort) ( (COUNT + 1) ) ; 
                    } 
                
                __context__.SourceCodeLine = 99;
                } 
            
            __context__.SourceCodeLine = 106;
            SCROLLLISTSIZE = (ushort) ( COUNT ) ; 
            __context__.SourceCodeLine = 107;
            return (ushort)( COUNT )  ; 
            
            }
            
        /// <summary>
        /// Restarts at page 1 and recounts the items before drawing. The count must come first
        /// because REDRAWPAGE limits the slots by SCROLLMAX.
        /// </summary>
        object ENABLE_OnPush_0 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            // Each handler runs its body between the S+ thread start and the object catch and
            // finally handlers, and returns the module object.
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 113;
                SCROLLINDEX = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 114;
                SCROLLMAX = (ushort) ( FINDSCROLLLISTSIZE( __context__ ) ) ; 
                __context__.SourceCodeLine = 115;
                REDRAWPAGE (  __context__  ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    object SCROLLUP_OnPush_1 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 120;
            // Stops at page 1, so SCROLLINDEX never drops below 1 once enabled; on the first page
            // nothing is redrawn.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (SCROLLINDEX > 1))  ) ) 
                { 
                __context__.SourceCodeLine = 122;
                SCROLLINDEX = (ushort) ( (SCROLLINDEX - 1) ) ; 
                __context__.SourceCodeLine = 123;
                REDRAWPAGE (  __context__  ) ; 
                } 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
object SCROLLDOWN_OnPush_2 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 129;
        // Advances only when the current page ends before SCROLLMAX. With page size 5 and 8 items,
        // page 1 (5 < 8) moves to page 2, while page 2 (10 < 8) stays. Before ENABLE, 0 < 0 fails,
        // so no paging happens.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ((SCROLLINDEX * SCROLLPAGESIZE  . UshortValue) < SCROLLMAX))  ) ) 
            { 
            __context__.SourceCodeLine = 131;
            SCROLLINDEX = (ushort) ( (SCROLLINDEX + 1) ) ; 
            __context__.SourceCodeLine = 132;
            REDRAWPAGE (  __context__  ) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Publishes the chosen item's text, then redraws so the highlight follows the input. A value of 0
/// clears the text; any other value v copies item v + 1, the same offset REDRAWPAGE uses.
/// </summary>
object SCROLLLISTACTIVEIN_OnChange_3 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 138;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (SCROLLLISTACTIVEIN  .UshortValue == 0))  ) ) 
            { 
            __context__.SourceCodeLine = 139;
            ((Crestron.Logos.SplusObjects.CrestronString)CURRENTSCROLLITEMSELECTED__DOLLAR__) .UpdateValue ( ""  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 141;
            ((Crestron.Logos.SplusObjects.CrestronString)CURRENTSCROLLITEMSELECTED__DOLLAR__) .UpdateValue ( (Crestron.Logos.SplusObjects.CrestronString) ( SCROLLLISTITEM__DOLLAR__[ SCROLLLISTACTIVEIN  .UshortValue + 1 ]  ) ) ; 
            }
        
        __context__.SourceCodeLine = 143;
        REDRAWPAGE (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// All 20 slot buttons share this handler, so the pushed button's 1-based number DIVIS is read from
/// the event. It maps to a list position as in REDRAWPAGE, so slot 2 on page 3 of size 5 raises
/// output 12.
/// </summary>
object SCROLLSELECT_OnPush_4 ( Object __EventInfo__ )

    { 
    ushort DIVIS = 0;
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 150;
        DIVIS = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 151;
        SCROLLITEMSELECTED [ (((SCROLLINDEX - 1) * SCROLLPAGESIZE  . UshortValue) + DIVIS)]  .Value = (ushort) ( 1 ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Lowers the output at the position computed from the page and page size at release time, not from
/// a value saved on push.
/// </summary>
object SCROLLSELECT_OnRelease_5 ( Object __EventInfo__ )

    { 
    ushort DIVIS = 0;
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 158;
        DIVIS = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        __context__.SourceCodeLine = 159;
        SCROLLITEMSELECTED [ (((SCROLLINDEX - 1) * SCROLLPAGESIZE  . UshortValue) + DIVIS)]  .Value = (ushort) ( 0 ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// At start-up clears the selected-item string and all 20 list strings; the SCROLLACTIVE and
/// SCROLLITEMSELECTED outputs are not written here.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    ushort I = 0;

    
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        __context__.SourceCodeLine = 166;
        ((Crestron.Logos.SplusObjects.CrestronString)CURRENTSCROLLITEMSELECTED__DOLLAR__) .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 167;
        ushort __FN_FOREND_VAL__2 = (ushort)20; 
        for ( I  = 1; I  <= __FN_FOREND_VAL__2; I++ ) 
            { 
            __context__.SourceCodeLine = 169;
            ((Crestron.Logos.SplusObjects.CrestronString)SCROLLLIST__DOLLAR__[ (int)( I ) ]) .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 167;
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( ); }
    return __obj__;
    }
    
/// <summary>
/// Creates each signal with the number given by its constant and registers it under that number,
/// then attaches the handlers. InOutArray members are filled at indexes 1 to 20, matching the
/// 1-based indexes the handlers use.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    
    ENABLE = new Crestron.Logos.SplusObjects.DigitalInput( ENABLE__DigitalInput__, this );
    m_DigitalInputList.Add( ENABLE__DigitalInput__, ENABLE );
    
    SCROLLUP = new Crestron.Logos.SplusObjects.DigitalInput( SCROLLUP__DigitalInput__, this );
    m_DigitalInputList.Add( SCROLLUP__DigitalInput__, SCROLLUP );
    
    SCROLLDOWN = new Crestron.Logos.SplusObjects.DigitalInput( SCROLLDOWN__DigitalInput__, this );
    m_DigitalInputList.Add( SCROLLDOWN__DigitalInput__, SCROLLDOWN );
    
    SCROLLSELECT = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 20, this );
    for( uint i = 0; i < 20; i++ )
    {
        SCROLLSELECT[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SCROLLSELECT__DigitalInput__ + i, SCROLLSELECT__DigitalInput__, this );
        m_DigitalInputList.Add( SCROLLSELECT__DigitalInput__ + i, SCROLLSELECT[i+1] );
    }
    
    SCROLLACTIVE = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 20, this );
    for( uint i = 0; i < 20; i++ )
    {
        SCROLLACTIVE[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SCROLLACTIVE__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( SCROLLACTIVE__DigitalOutput__ + i, SCROLLACTIVE[i+1] );
    }
    
    SCROLLITEMSELECTED = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalOutput>( 20, this );
    for( uint i = 0; i < 20; i++ )
    {
        SCROLLITEMSELECTED[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SCROLLITEMSELECTED__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( SCROLLITEMSELECTED__DigitalOutput__ + i, SCROLLITEMSELECTED[i+1] );
    }
    
    SCROLLLISTACTIVEIN = new Crestron.Logos.SplusObjects.AnalogInput( SCROLLLISTACTIVEIN__AnalogSerialInput__, this );
    m_AnalogInputList.Add( SCROLLLISTACTIVEIN__AnalogSerialInput__, SCROLLLISTACTIVEIN );
    
    SCROLLPAGESIZE = new Crestron.Logos.SplusObjects.AnalogInput( SCROLLPAGESIZE__AnalogSerialInput__, this );
    m_AnalogInputList.Add( SCROLLPAGESIZE__AnalogSerialInput__, SCROLLPAGESIZE );
    
    SCROLLLISTITEM__DOLLAR__ = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringInput>( 20, this );
    for( uint i = 0; i < 20; i++ )
    {
        SCROLLLISTITEM__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringInput( SCROLLLISTITEM__DOLLAR____AnalogSerialInput__ + i, SCROLLLISTITEM__DOLLAR____AnalogSerialInput__, 30, this );
        m_StringInputList.Add( SCROLLLISTITEM__DOLLAR____AnalogSerialInput__ + i, SCROLLLISTITEM__DOLLAR__[i+1] );
    }
    
    CURRENTSCROLLITEMSELECTED__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( CURRENTSCROLLITEMSELECTED__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENTSCROLLITEMSELECTED__DOLLAR____AnalogSerialOutput__, CURRENTSCROLLITEMSELECTED__DOLLAR__ );
    
    SCROLLLIST__DOLLAR__ = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput>( 20, this );
    for( uint i = 0; i < 20; i++ )
    {
        SCROLLLIST__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SCROLLLIST__DOLLAR____AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( SCROLLLIST__DOLLAR____AnalogSerialOutput__ + i, SCROLLLIST__DOLLAR__[i+1] );
    }
    
    
    ENABLE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ENABLE_OnPush_0, false ) );
    SCROLLUP.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SCROLLUP_OnPush_1, false ) );
    SCROLLDOWN.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SCROLLDOWN_OnPush_2, false ) );
    SCROLLLISTACTIVEIN.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SCROLLLISTACTIVEIN_OnChange_3, false ) );
    
    // Every select button gets one push and one release handler, all routed to the same two
    // methods, which tell buttons apart by array index.
    for( uint i = 0; i < 20; i++ )
        SCROLLSELECT[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SCROLLSELECT_OnPush_4, false ) );
        
    for( uint i = 0; i < 20; i++ )
        SCROLLSELECT[i+1].OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SCROLLSELECT_OnRelease_5, false ) );
        
    // The structure is set up after all signals exist and is then assigned to NVRAM.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

/// <summary>
/// Passes the instance name, reference id and string encoding to the base object; all signal setup
/// is done in LogosSplusInitialize.
/// </summary>
public UserModuleClass_TP_GENERIC_SCROLLER ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}


/// <summary>
/// Declares no fields; LogosSplusInitialize creates it and assigns it to NVRAM.
/// </summary>
[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
}

}
}
