/*
 * Publishes the controller's current date and time on analog and string outputs. At startup
 * FunctionMain calls UPDATEDATEINFO once to fill the date outputs. After that, a push on
 * UPDATE_DATE runs the same routine again, and a push on UPDATE_TIME refreshes the hour, minute,
 * second and time string. Neither path writes the other's outputs, so the time outputs stay unset
 * until UPDATE_TIME is first pushed. LogosSplusInitialize must run before either handler can fire,
 * because it creates and registers every signal and attaches both push handlers.
 */
using System;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace CrestronModule_TIMEANDDATEINFO
{
    /// <summary>
    /// Holds no state beyond its signal objects, so each update is a fresh read of the clock
    /// written straight to the outputs.
    /// </summary>
    public class CrestronModuleClass_TIMEANDDATEINFO : SplusObject
    {
        /// <summary>
        /// These indexes are the keys under which LogosSplusInitialize registers each signal.
        /// Inputs start again at 0 for each kind. Analog and string outputs share one sequence:
        /// analog outputs take 0–7 and string outputs 8–12.
        /// </summary>
        const uint UPDATE_TIME__DigitalInput__ = 0;
        const uint UPDATE_DATE__DigitalInput__ = 1;
        const uint DATEFORMAT__AnalogSerialInput__ = 0;
        const uint DAY_OF_WEEK__AnalogSerialOutput__ = 0;
        const uint _MONTH__AnalogSerialOutput__ = 1;
        const uint _DAY__AnalogSerialOutput__ = 2;
        const uint MONTHDAYWORD__AnalogSerialOutput__ = 3;
        const uint _YEAR__AnalogSerialOutput__ = 4;
        const uint HOUR__AnalogSerialOutput__ = 5;
        const uint MINUTE__AnalogSerialOutput__ = 6;
        const uint SECOND__AnalogSerialOutput__ = 7;
        const uint DAY_OF_WEEK__DOLLAR____AnalogSerialOutput__ = 8;
        const uint SHORT_DAY_OF_WEEK__DOLLAR____AnalogSerialOutput__ = 9;
        const uint MONTH__DOLLAR____AnalogSerialOutput__ = 10;
        const uint TIME__DOLLAR____AnalogSerialOutput__ = 11;
        const uint DATE__DOLLAR____AnalogSerialOutput__ = 12;
        DigitalInput UPDATE_TIME;
        DigitalInput UPDATE_DATE;
        AnalogInput DATEFORMAT;
        AnalogOutput DAY_OF_WEEK;
        AnalogOutput _MONTH;
        AnalogOutput _DAY;
        AnalogOutput MONTHDAYWORD;
        AnalogOutput _YEAR;
        AnalogOutput HOUR;
        AnalogOutput MINUTE;
        AnalogOutput SECOND;
        StringOutput DAY_OF_WEEK__DOLLAR__;
        StringOutput SHORT_DAY_OF_WEEK__DOLLAR__;
        StringOutput MONTH__DOLLAR__;
        StringOutput TIME__DOLLAR__;
        StringOutput DATE__DOLLAR__;
        /// <summary>
        /// Its structure declares no members, so the module keeps nothing across restarts.
        /// </summary>
        SplusNVRAM _SplusNVRAM;
        /// <summary>
        /// Writes every date output in a fixed order. The numeric parts and long strings come
        /// first. The short day name and MONTHDAYWORD come last because they read back DAY_OF_WEEK,
        /// _MONTH and _DAY from the outputs just assigned. Moving those later steps above the
        /// assignments would make them use the values left by the previous update.
        /// </summary>
        private void UPDATEDATEINFO (  SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 24;
            // The switch below treats 0 as Sunday and 6 as Saturday, so this value is expected in
            // the range 0–6.
            DAY_OF_WEEK  .Value = (ushort) ( Functions.GetDayOfWeekNum() ) ; 
            __context__.SourceCodeLine = 26;
            _MONTH  .Value = (ushort) ( Functions.GetMonthNum() ) ; 
            __context__.SourceCodeLine = 27;
            _DAY  .Value = (ushort) ( Functions.GetDateNum() ) ; 
            __context__.SourceCodeLine = 28;
            _YEAR  .Value = (ushort) ( Functions.GetYearNum() ) ; 
            __context__.SourceCodeLine = 30;
            // The long day and month names come as strings straight from the library. Only the
            // short day name is built by this module.
            DAY_OF_WEEK__DOLLAR__  .UpdateValue ( Functions.Day (  )  ) ; 
            __context__.SourceCodeLine = 31;
            MONTH__DOLLAR__  .UpdateValue ( Functions.Month (  )  ) ; 
            __context__.SourceCodeLine = 32;
            // DATEFORMAT is read only here, each time the date is refreshed. A change to that
            // input has no effect until the next UPDATE_DATE push.
            DATE__DOLLAR__  .UpdateValue ( Functions.Date (  (int) ( DATEFORMAT  .UshortValue ) )  ) ; 
            __context__.SourceCodeLine = 34;
            
            { 
            // The value is copied once, so every branch below tests the same number. If it falls
            // outside 0–6, no branch matches and SHORT_DAY_OF_WEEK$ keeps whatever string it last
            // held.
            int __SPLS_TMPVAR__SWTCH_1__ = ((int)DAY_OF_WEEK  .Value);
            
                { 
                // Each else nests the next comparison, forming a switch whose cases run 0 through
                // 6.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_1__ == 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 37;
                    SHORT_DAY_OF_WEEK__DOLLAR__  .UpdateValue ( "Sun"  ) ; 
                    } 
                
                else 
                    {
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_1__ == 1))  ) ) 
                        { 
                        __context__.SourceCodeLine = 39;
                        SHORT_DAY_OF_WEEK__DOLLAR__  .UpdateValue ( "Mon"  ) ; 
                        } 
                    
                    else 
                        {
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_1__ == 2))  ) ) 
                            { 
                            __context__.SourceCodeLine = 41;
                            SHORT_DAY_OF_WEEK__DOLLAR__  .UpdateValue ( "Tue"  ) ; 
                            } 
                        
                        else 
                            {
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_1__ == 3))  ) ) 
                                { 
                                __context__.SourceCodeLine = 43;
                                SHORT_DAY_OF_WEEK__DOLLAR__  .UpdateValue ( "Wed"  ) ; 
                                } 
                            
                            else 
                                {
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_1__ == 4))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 45;
                                    SHORT_DAY_OF_WEEK__DOLLAR__  .UpdateValue ( "Thu"  ) ; 
                                    } 
                                
                                else 
                                    {
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_1__ == 5))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 47;
                                        SHORT_DAY_OF_WEEK__DOLLAR__  .UpdateValue ( "Fri"  ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_1__ == 6))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 49;
                                            SHORT_DAY_OF_WEEK__DOLLAR__  .UpdateValue ( "Sat"  ) ; 
                                            } 
                                        
                                        } 
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    } 
                
            } 
            
            } 
            __context__.SourceCodeLine = 52;
            // Packs the month into the high byte and the day into the low byte. For example, March
            // 15 gives 3*256+15 = 783, which is 0x030F. Since a day never reaches 256, a later
            // date in the same year always yields a larger number. The largest value, December 31,
            // is 12*256+31 = 3103, which fits easily in a ushort.
            MONTHDAYWORD  .Value = (ushort) ( ( _MONTH  .Value * 256 ) + _DAY  .Value ) ; 
            
            }
            
        /// <summary>
        /// Runs on a rising edge of UPDATE_DATE. SplusThreadStartCode supplies the execution
        /// context that UPDATEDATEINFO needs. Any exception is passed to ObjectCatchHandler instead
        /// of escaping, and ObjectFinallyHandler runs for this event whether or not the update
        /// succeeded.
        /// </summary>
        object UPDATE_DATE_OnPush_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 57;
                UPDATEDATEINFO (  __context__  ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
        }
        
    
    /// <summary>
    /// Runs on a rising edge of UPDATE_TIME. It only touches the four time outputs, so the date
    /// outputs keep their last values. It uses the same try/catch/finally pattern as the date
    /// handler.
    /// </summary>
    object UPDATE_TIME_OnPush_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 62;
            // Hour, minute and second are each read with a separate library call. The formatted
            // string on TIME$ is obtained independently of the three numbers.
            HOUR  .Value = (ushort) ( Functions.GetHourNum() ) ; 
            __context__.SourceCodeLine = 63;
            MINUTE  .Value = (ushort) ( Functions.GetMinutesNum() ) ; 
            __context__.SourceCodeLine = 64;
            SECOND  .Value = (ushort) ( Functions.GetSecondsNum() ) ; 
            __context__.SourceCodeLine = 65;
            TIME__DOLLAR__  .UpdateValue ( Functions.Time (  )  ) ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
    }
    
    
/// <summary>
/// Runs once when the module starts. It fills only the date outputs, not the time outputs.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        __context__.SourceCodeLine = 71;
        UPDATEDATEINFO (  __context__  ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    // Returns the object it was given, unchanged.
    return __obj__;
    }
    
    /// <summary>
    /// Each signal is created with its index constant and added to its list under that same index.
    /// A new signal therefore needs a matching constant, field, constructor call and Add call, or
    /// it will not be registered.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM(this);
        
        UPDATE_TIME = new DigitalInput( UPDATE_TIME__DigitalInput__, this );
        m_DigitalInputList.Add( UPDATE_TIME__DigitalInput__, UPDATE_TIME );
        
        UPDATE_DATE = new DigitalInput( UPDATE_DATE__DigitalInput__, this );
        m_DigitalInputList.Add( UPDATE_DATE__DigitalInput__, UPDATE_DATE );
        
        // DATEFORMAT is registered in the analog input list even though its constant is named for
        // analog and serial inputs.
        DATEFORMAT = new AnalogInput(
        DATEFORMAT__AnalogSerialInput__, this );
        m_AnalogInputList.Add( DATEFORMAT__AnalogSerialInput__, DATEFORMAT );
        
        DAY_OF_WEEK = new AnalogOutput( DAY_OF_WEEK__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( DAY_OF_WEEK__AnalogSerialOutput__, DAY_OF_WEEK );
        
        _MONTH = new AnalogOutput( _MONTH__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( _MONTH__AnalogSerialOutput__, _MONTH );
        
        _DAY = new AnalogOutput( _DAY__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( _DAY__AnalogSerialOutput__, _DAY );
        
        MONTHDAYWORD = new AnalogOutput( MONTHDAYWORD__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( MONTHDAYWORD__AnalogSerialOutput__, MONTHDAYWORD );
        
        _YEAR = new AnalogOutput( _YEAR__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( _YEAR__AnalogSerialOutput__, _YEAR );
        
        HOUR = new AnalogOutput( HOUR__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( HOUR__AnalogSerialOutput__, HOUR );
        
        MINUTE = new AnalogOutput( MINUTE__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( MINUTE__AnalogSerialOutput__, MINUTE );
        
        SECOND = new AnalogOutput( SECOND__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( SECOND__AnalogSerialOutput__, SECOND );
        
        // String outputs are registered under indexes 8–12, continuing the numbering used by the
        // analog outputs.
        DAY_OF_WEEK__DOLLAR__ = new StringOutput( DAY_OF_WEEK__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( DAY_OF_WEEK__DOLLAR____AnalogSerialOutput__, DAY_OF_WEEK__DOLLAR__ );
        
        SHORT_DAY_OF_WEEK__DOLLAR__ = new StringOutput( SHORT_DAY_OF_WEEK__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( SHORT_DAY_OF_WEEK__DOLLAR____AnalogSerialOutput__, SHORT_DAY_OF_WEEK__DOLLAR__ );
        
        MONTH__DOLLAR__ = new StringOutput( MONTH__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( MONTH__DOLLAR____AnalogSerialOutput__, MONTH__DOLLAR__ );
        
        TIME__DOLLAR__ = new StringOutput( TIME__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( TIME__DOLLAR____AnalogSerialOutput__, TIME__DOLLAR__ );
        
        DATE__DOLLAR__ = new StringOutput( DATE__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( DATE__DOLLAR____AnalogSerialOutput__, DATE__DOLLAR__ );
        
        
        // The push handlers are attached only after every output they write has been created.
        UPDATE_DATE.OnDigitalPush.Add( new InputChangeHandlerWrapper( UPDATE_DATE_OnPush_0, false ) );
        UPDATE_TIME.OnDigitalPush.Add( new InputChangeHandlerWrapper( UPDATE_TIME_OnPush_1, false ) );
        
        // Fills the attribute list of the empty NVRAM structure before it is handed to the base
        // class.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        // Hands the NVRAM structure to the base class, which keeps it as the module's nonvolatile
        // storage.
        NVRAM = _SplusNVRAM;
        
    }
    
    /// <summary>
    /// Only passes its arguments to the base class. All signal setup happens in
    /// LogosSplusInitialize.
    /// </summary>
    public CrestronModuleClass_TIMEANDDATEINFO ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    /// <summary>
    /// Carries no fields, so no values are stored in nonvolatile memory for this module.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base ( __caller__ ) 
        {}
    }
    
    }
}
