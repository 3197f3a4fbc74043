/*
 * Turns media-server reply lines into list, caption and state updates, and builds the browse,
 * filter and back-history commands sent to that server. PARSETOKEN takes one reply line, cuts it
 * at the first CRLF and hands it to a single handler chosen by its leading text. Filter commands
 * are built from the context names that SETFILTERCONTEXT stores, indexed by the media mode held in
 * GIBROWSINGMEDIA. SETFILTER and SETMEDIAMODE keep GSFILTERS (space-separated) and GSFILTERSDESC
 * in step with what was sent. BROWSELIST sends a paged Browse command and records it in the
 * six-slot HISTORY via ADDTOHISTORY. RECALLHISTORY replays a slot by restoring its context,
 * filters, description and page before resending its command, or sends the server's own Back
 * command when GISERVERHANDLESBACK is 1.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_PELRIREL
{
    public partial class UserModuleClass_PELRIREL : SplusObject
    {
        /// <summary>
        /// Runs when its wait fires, with the Wait object as stateInfo: it sets up the thread
        /// context, removes the wait from its list, then drops DIALOG_ENABLED_FB to 0; any
        /// exception goes to ObjectCatchHandler and ObjectFinallyHandler always runs afterwards.
        /// </summary>
        public void __SPLS_TMPVAR__WAITLABEL_2___CallbackFn( object stateInfo )
        {
        
        try
        {
            Wait __LocalWait__ = (Wait)stateInfo;
            SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
            __LocalWait__.RemoveFromList();
            
            
            __context__.SourceCodeLine = 1595;
            DIALOG_ENABLED_FB  .Value = (ushort) ( 0 ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        
        }
        
    /// <summary>
    /// Stores in GSFILTERSDESC the text that follows the "Ok" marker in a filter reply, which
    /// PARSETOKEN routes here for lines starting with "Push" that contain "Filter".
    /// </summary>
    private void SETFILTERDESCRIPTION (  SplusExecutionContext __context__, CrestronString DATUM ) 
        { 
        ushort START = 0;
        
        
        __context__.SourceCodeLine = 1606;
        // Find is 1-based and returns 0 when "Ok" is absent, in which case the copy below starts
        // at position 4 of the line.
        START = (ushort) ( Functions.Find( "Ok", DATUM ) ) ; 
        __context__.SourceCodeLine = 1607;
        // Copies from 4 past the "Ok" position for Length minus that start characters: with a
        // 20-character line and "Ok" at 5, it takes positions 9 to 19, skipping "Ok" and the two
        // characters after it and leaving out the final character.
        GSFILTERSDESC  .UpdateValue ( Functions.Mid ( DATUM ,  (int) ( START + 4 ) ,  (int) ( Functions.Length( DATUM ) - ( START + 4 ) ) )  ) ; 
        
        }
        
    /// <summary>
    /// Handles one reply line from the server; the line is trimmed at its first CRLF and passed to
    /// exactly one handler, the first whose test matches, so the order of the tests below decides
    /// routing when a line could fit several.
    /// </summary>
    private void PARSETOKEN (  SplusExecutionContext __context__, CrestronString IN__DOLLAR__ ) 
        { 
        
        __context__.SourceCodeLine = 1616;
        // Only a line holding "\r\n" is cut; Left with Find-1 keeps the text before the pair, so
        // "End More\r\nX" becomes "End More".
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "\r\n" , IN__DOLLAR__ ) > 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 1616;
            IN__DOLLAR__  .UpdateValue ( Functions.Left ( IN__DOLLAR__ ,  (int) ( Functions.Find( "\r\n" , IN__DOLLAR__ ) - 1 ) )  ) ; 
            } 
        
        __context__.SourceCodeLine = 1618;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DEBUG  .Value == 1 ))  ) ) 
            {
            __context__.SourceCodeLine = 1618;
            Print ( "  {0}\r\n", IN__DOLLAR__ ) ; 
            }
        
        __context__.SourceCodeLine = 1620;
        // Lines starting "TestEncoding" are shown whole on CAPTION, followed by a Delay of 100.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Left( IN__DOLLAR__ , 12 ) == "TestEncoding" ))  ) ) 
            { 
            __context__.SourceCodeLine = 1623;
            CAPTION  .UpdateValue ( IN__DOLLAR__  ) ; 
            __context__.SourceCodeLine = 1624;
            Functions.Delay (  (int) ( 100 ) ) ; 
            }
        
        else {
            __context__.SourceCodeLine = 1625;
            // Lines opening with two spaces are list entries; they are dropped silently unless
            // GBFETCHINGLIST is 1, so entries arriving outside a Begin/End block have no effect.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Left( IN__DOLLAR__ , 2 ) == "  " ))  ) ) 
                { 
                __context__.SourceCodeLine = 1629;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GBFETCHINGLIST == 1 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 1629;
                    PROCESSLISTITEM (  __context__ , IN__DOLLAR__) ; 
                    }
                
                }
            
            else {
                __context__.SourceCodeLine = 1632;
                // This test comes after the two-space test, so a line only reaches it when it does
                // not start with two spaces.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Left( IN__DOLLAR__ , 5 ) == "Begin" ))  ) ) 
                    {
                    __context__.SourceCodeLine = 1634;
                    PROCESSNEWLIST (  __context__ , IN__DOLLAR__) ; 
                    }
                
                else {
                    __context__.SourceCodeLine = 1637;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Left( IN__DOLLAR__ , 3 ) == "End" ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1639;
                        // GIMOREITEMS becomes 1 when the End line contains " More" and 0
                        // otherwise; it is set before PROCESSLISTEND is called so any use of it
                        // there sees this reply's value.
                        GIMOREITEMS = (ushort) ( Functions.BoolToInt( Functions.Find( " More" , IN__DOLLAR__ ) > 0 ) ) ; 
                        __context__.SourceCodeLine = 1640;
                        PROCESSLISTEND (  __context__  ) ; 
                        }
                    
                    else {
                        __context__.SourceCodeLine = 1642;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Left( IN__DOLLAR__ , 13 ) == "MovieProperty" ))  ) ) 
                            {
                            __context__.SourceCodeLine = 1645;
                            PROCESSMOVIEPROPERTY (  __context__ , IN__DOLLAR__) ; 
                            }
                        
                        else {
                            __context__.SourceCodeLine = 1647;
                            // Matches lines shaped like the Push...Filter commands that SETFILTER
                            // and APPLYFILTERS send, for example a line beginning
                            // "PushMusicFilter".
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt( Functions.Left( IN__DOLLAR__ , 4 ) == "Push" ) ) && Functions.TestForTrue( Functions.BoolToInt( Functions.Find( "Filter" , IN__DOLLAR__ ) > 0 ) ) ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 1650;
                                SETFILTERDESCRIPTION (  __context__ , IN__DOLLAR__) ; 
                                }
                            
                            else {
                                __context__.SourceCodeLine = 1653;
                                // Both operands are 0 or 1, so the bitwise OR acts as a logical
                                // OR; either marker may appear anywhere in the line, not only at
                                // its start.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "StateChanged " , IN__DOLLAR__ ) > 0 ) | Functions.BoolToInt( Functions.Find( "ReportState " , IN__DOLLAR__ ) > 0 ))  ) ) 
                                    {
                                    __context__.SourceCodeLine = 1655;
                                    PARSESTATECHANGE (  __context__ , IN__DOLLAR__) ; 
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            }
        
        
        }
        
    /// <summary>
    /// Fills the context-name table used to build every Set/Push filter command; slots 1 to 6 are
    /// filled, and the slot number is the media mode kept in GIBROWSINGMEDIA.
    /// </summary>
    private void SETFILTERCONTEXT (  SplusExecutionContext __context__ ) 
        { 
        
        __context__.SourceCodeLine = 1661;
        GSFILTERCONTEXT [ 1]  .UpdateValue ( "Music"  ) ; 
        __context__.SourceCodeLine = 1662;
        GSFILTERCONTEXT [ 2]  .UpdateValue ( "Movie"  ) ; 
        __context__.SourceCodeLine = 1663;
        GSFILTERCONTEXT [ 3]  .UpdateValue ( "Dvr"  ) ; 
        __context__.SourceCodeLine = 1664;
        GSFILTERCONTEXT [ 4]  .UpdateValue ( "Video"  ) ; 
        __context__.SourceCodeLine = 1665;
        GSFILTERCONTEXT [ 5]  .UpdateValue ( "Picture"  ) ; 
        __context__.SourceCodeLine = 1666;
        GSFILTERCONTEXT [ 6]  .UpdateValue ( "Radio"  ) ; 
        
        }
        
    /// <summary>
    /// Sends filter commands for one context and mirrors them locally: APPEND 0 first clears the
    /// server's filter, GSFILTERS and GSFILTERSDESC; a non-empty FILTER is then pushed and added to
    /// GSFILTERS. An empty FILTER with APPEND 0 therefore only clears.
    /// </summary>
    private void SETFILTER (  SplusExecutionContext __context__, ushort CONTEXT, CrestronString FILTER, ushort APPEND ) 
        { 
        CrestronString CMD;
        CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        
        
        __context__.SourceCodeLine = 1673;
        if ( Functions.TestForTrue  ( ( Functions.Not( APPEND ))  ) ) 
            { 
            __context__.SourceCodeLine = 1674;
            // For CONTEXT 1 this sends "SetMusicFilter Clear".
            CMD  .UpdateValue ( "Set" + GSFILTERCONTEXT [ CONTEXT ] + "Filter Clear"  ) ; 
            __context__.SourceCodeLine = 1675;
            DOCOMMAND (  __context__ , CMD) ; 
            __context__.SourceCodeLine = 1676;
            GSFILTERS  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 1677;
            GSFILTERSDESC  .UpdateValue ( ""  ) ; 
            } 
        
        __context__.SourceCodeLine = 1680;
        // The push is skipped for an empty filter, so no empty field is ever appended to
        // GSFILTERS.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( FILTER != "" ))  ) ) 
            { 
            __context__.SourceCodeLine = 1681;
            CMD  .UpdateValue ( "Push" + GSFILTERCONTEXT [ CONTEXT ] + "Filter " + FILTER  ) ; 
            __context__.SourceCodeLine = 1682;
            DOCOMMAND (  __context__ , CMD) ; 
            __context__.SourceCodeLine = 1683;
            // Each filter is followed by a single space, so GSFILTERS is a space-separated list
            // such as "A B ", the form later stored in history and fed back to APPLYFILTERS.
            GSFILTERS  .UpdateValue ( GSFILTERS + FILTER + " "  ) ; 
            __context__.SourceCodeLine = 1684;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DEBUG  .Value == 1 ))  ) ) 
                {
                __context__.SourceCodeLine = 1684;
                Print ( "Filters are: {0}\r\n", GSFILTERS ) ; 
                }
            
            } 
        
        
        }
        
    /// <summary>
    /// Switches the browse context to IMODE: clears that context's filters, records IMODE in
    /// GIBROWSINGMEDIA, then sets CAPTION and GSFILTERSDESC to a label for the mode.
    /// </summary>
    private void SETMEDIAMODE (  SplusExecutionContext __context__, ushort IMODE ) 
        { 
        
        __context__.SourceCodeLine = 1691;
        // Must come before the switch below, because SETFILTER with APPEND 0 empties GSFILTERSDESC
        // and would wipe the label just set.
        SETFILTER (  __context__ , (ushort)( IMODE ), "", (ushort)( 0 )) ; 
        __context__.SourceCodeLine = 1692;
        // GIBROWSINGMEDIA is the index APPLYFILTERS and ADDTOHISTORY later use for the context
        // name and history context.
        GIBROWSINGMEDIA = (ushort) ( IMODE ) ; 
        __context__.SourceCodeLine = 1693;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DEBUG  .Value == 1 ))  ) ) 
            {
            __context__.SourceCodeLine = 1693;
            Print ( "Browse Context={0}", GSFILTERCONTEXT[ (int)( GIBROWSINGMEDIA ) ] ) ; 
            }
        
        __context__.SourceCodeLine = 1696;
        // Note the labels do not follow case order: 4 is Videos, 5 Pictures, 6 Radio, 7 Live TV;
        // for a mode with no case, CAPTION keeps its old text and GSFILTERSDESC stays empty.
        switch ((int)IMODE)
        
            { 
            case  (1) : 
                
                { 
                __context__.SourceCodeLine = 1698;
                CAPTION  .UpdateValue ( "Music"  ) ; 
                __context__.SourceCodeLine = 1698;
                GSFILTERSDESC  .UpdateValue ( "Music"  ) ; 
                break ; 
                } 
            
            case  (2) : 
                
                { 
                __context__.SourceCodeLine = 1699;
                CAPTION  .UpdateValue ( "Movies"  ) ; 
                __context__.SourceCodeLine = 1699;
                GSFILTERSDESC  .UpdateValue ( "Movies"  ) ; 
                break ; 
                } 
            
            case  (3) : 
                
                { 
                __context__.SourceCodeLine = 1700;
                CAPTION  .UpdateValue ( "Recorded TV"  ) ; 
                __context__.SourceCodeLine = 1700;
                GSFILTERSDESC  .UpdateValue ( "Recorded TV"  ) ; 
                break ; 
                } 
            
            case  (5) : 
                
                { 
                __context__.SourceCodeLine = 1701;
                CAPTION  .UpdateValue ( "Pictures"  ) ; 
                __context__.SourceCodeLine = 1701;
                GSFILTERSDESC  .UpdateValue ( "Pictures"  ) ; 
                break ; 
                } 
            
            case  (4) : 
                
                { 
                __context__.SourceCodeLine = 1702;
                CAPTION  .UpdateValue ( "Videos"  ) ; 
                __context__.SourceCodeLine = 1702;
                GSFILTERSDESC  .UpdateValue ( "Videos"  ) ; 
                break ; 
                } 
            
            case  (7) : 
                
                { 
                __context__.SourceCodeLine = 1703;
                CAPTION  .UpdateValue ( "Live TV"  ) ; 
                __context__.SourceCodeLine = 1703;
                GSFILTERSDESC  .UpdateValue ( "Live TV"  ) ; 
                break ; 
                } 
            
            case  (6) : 
                
                { 
                __context__.SourceCodeLine = 1704;
                CAPTION  .UpdateValue ( "Radio"  ) ; 
                __context__.SourceCodeLine = 1704;
                GSFILTERSDESC  .UpdateValue ( "Radio"  ) ; 
                break ; 
                } 
            
            } 
            
        
        
        }
        
    /// <summary>
    /// Rebuilds the server's filter for the current context from a space-separated list: clears the
    /// filter, then pushes each field GETFIELD returns until it returns an empty string.
    /// </summary>
    private void APPLYFILTERS (  SplusExecutionContext __context__, CrestronString REFFILTERS__DOLLAR__ ) 
        { 
        CrestronString FILTERS;
        CrestronString REMAIN;
        CrestronString CMD;
        FILTERS  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
        REMAIN  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        
        
        
        __context__.SourceCodeLine = 1716;
        // The context name comes from GIBROWSINGMEDIA, so callers must set the context before
        // calling; RECALLHISTORY does so for this reason.
        CMD  .UpdateValue ( "Set" + GSFILTERCONTEXT [ GIBROWSINGMEDIA ] + "Filter Clear"  ) ; 
        __context__.SourceCodeLine = 1717;
        DOCOMMAND (  __context__ , CMD) ; 
        __context__.SourceCodeLine = 1719;
        GSFILTERS  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 1720;
        // Works on a local 1024-character copy, so whatever GETFIELD does to its argument never
        // reaches the caller's string, such as a HISTORY entry.
        FILTERS  .UpdateValue ( REFFILTERS__DOLLAR__  ) ; 
        __context__.SourceCodeLine = 1722;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DEBUG  .Value == 1 ))  ) ) 
            {
            __context__.SourceCodeLine = 1722;
            Print ( "Applying Filters : {0}\r\n", FILTERS ) ; 
            }
        
        __context__.SourceCodeLine = 1724;
        // The loop runs at least once and ends on the first empty field, so an empty list sends
        // only the Clear command.
        do 
            {
            __context__.SourceCodeLine = 1727;
            REMAIN  .UpdateValue ( GETFIELD (  __context__ , FILTERS)  ) ; 
            __context__.SourceCodeLine = 1728;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( REMAIN != "" ))  ) ) 
                { 
                __context__.SourceCodeLine = 1730;
                CMD  .UpdateValue ( "Push" + GSFILTERCONTEXT [ GIBROWSINGMEDIA ] + "Filter " + REMAIN  ) ; 
                __context__.SourceCodeLine = 1731;
                DOCOMMAND (  __context__ , CMD) ; 
                } 
            
            } 
            while (!(Functions.TestForTrue  ( ( Functions.BoolToInt ( REMAIN == "" ))  )  )) ;
        
        }
        
    /// <summary>
    /// Records a sent command and its filters in HISTORY, a six-slot stack with slot 0 newest,
    /// unless the server handles Back itself; a command whose first word matches slot 0 replaces
    /// that slot instead of pushing a new one.
    /// </summary>
    private void ADDTOHISTORY (  SplusExecutionContext __context__, CrestronString CMD__DOLLAR__, CrestronString FILTERS__DOLLAR__ ) 
        { 
        ushort STEP = 0;
        
        CrestronString NEWCMD;
        NEWCMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
        
        CrestronString OLDCMD;
        OLDCMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
        
        
        __context__.SourceCodeLine = 1743;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GISERVERHANDLESBACK == 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 1745;
            NEWCMD  .UpdateValue ( CMD__DOLLAR__  ) ; 
            __context__.SourceCodeLine = 1746;
            OLDCMD  .UpdateValue ( HISTORY[ 0 ].COMMAND  ) ; 
            __context__.SourceCodeLine = 1748;
            // Keeps the text up to and including the first space, so "BrowseArtists 1 20" becomes
            // "BrowseArtists "; a command with no space gives an empty word, so two such commands
            // always count as the same.
            NEWCMD  .UpdateValue ( Functions.Left( NEWCMD ,  (int) ( Functions.Find( " " , NEWCMD ) ) )  ) ; 
            __context__.SourceCodeLine = 1749;
            OLDCMD  .UpdateValue ( Functions.Left( OLDCMD ,  (int) ( Functions.Find( " " , OLDCMD ) ) )  ) ; 
            __context__.SourceCodeLine = 1751;
            // On a match only COMMAND and FILTERS are overwritten; CONTEXT, PAGE and DESCRIPTION
            // keep the values saved when slot 0 was first pushed, so paging through one list
            // leaves one entry.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( NEWCMD == OLDCMD ))  ) ) 
                { 
                __context__.SourceCodeLine = 1753;
                HISTORY[ 0 ].COMMAND  .UpdateValue ( CMD__DOLLAR__  ) ; 
                __context__.SourceCodeLine = 1754;
                HISTORY[ 0 ].FILTERS  .UpdateValue ( FILTERS__DOLLAR__  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1759;
                ushort __FN_FORSTART_VAL__1 = (ushort) ( 5 ) ;
                ushort __FN_FOREND_VAL__1 = (ushort)1;
                int __FN_FORSTEP_VAL__1 = (int)Functions.ToLongInteger( -(1) );
                // Counts STEP from 5 down to 1, copying slot STEP-1 into STEP; working top-down
                // moves each entry before it is overwritten, and the old slot 5 is dropped.
                for ( STEP  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ((STEP  >= __FN_FORSTART_VAL__1) && (STEP  <= __FN_FOREND_VAL__1)) : ((STEP  <= __FN_FORSTART_VAL__1) && (STEP  >= __FN_FOREND_VAL__1)); STEP  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 1761;
                    HISTORY[ STEP ].COMMAND  .UpdateValue ( HISTORY[ STEP - 1 ].COMMAND  ) ; 
                    __context__.SourceCodeLine = 1762;
                    HISTORY[ STEP ].FILTERS  .UpdateValue ( HISTORY[ STEP - 1 ].FILTERS  ) ; 
                    __context__.SourceCodeLine = 1763;
                    HISTORY[ STEP ] . CONTEXT = (ushort) ( HISTORY[ STEP - 1 ].CONTEXT ) ; 
                    __context__.SourceCodeLine = 1764;
                    HISTORY[ STEP ] . PAGE = (ushort) ( HISTORY[ STEP - 1 ].PAGE ) ; 
                    __context__.SourceCodeLine = 1765;
                    HISTORY[ STEP ].DESCRIPTION  .UpdateValue ( HISTORY[ STEP - 1 ].DESCRIPTION  ) ; 
                    __context__.SourceCodeLine = 1759;
                    } 
                
                // Slot 0 takes the current command plus the live context, page and description so
                // RECALLHISTORY can restore the whole view.
                __context__.SourceCodeLine = 1768;
                HISTORY[ 0 ].COMMAND  .UpdateValue ( CMD__DOLLAR__  ) ; 
                __context__.SourceCodeLine = 1769;
                HISTORY[ 0 ].FILTERS  .UpdateValue ( FILTERS__DOLLAR__  ) ; 
                __context__.SourceCodeLine = 1770;
                HISTORY[ 0 ] . CONTEXT = (ushort) ( GIBROWSINGMEDIA ) ; 
                __context__.SourceCodeLine = 1771;
                HISTORY[ 0 ] . PAGE = (ushort) ( GICURRENTPAGE ) ; 
                __context__.SourceCodeLine = 1772;
                HISTORY[ 0 ].DESCRIPTION  .UpdateValue ( GSFILTERSDESC  ) ; 
                } 
            
            __context__.SourceCodeLine = 1775;
            // Back is offered only when slot 1 holds a command, meaning there is an earlier view
            // to return to.
            BACK_ENABLE  .Value = (ushort) ( Functions.BoolToInt( HISTORY [ 1 ].COMMAND != "" ) ) ; 
            __context__.SourceCodeLine = 1777;
            SHOWHISTORY (  __context__  ) ; 
            } 
        
        
        }
        
    /// <summary>
    /// Goes back one view: either sends the server a Back command, or replays a HISTORY slot by
    /// restoring its context, filters, description and page and resending its command, then pops
    /// the stack.
    /// </summary>
    private void RECALLHISTORY (  SplusExecutionContext __context__ ) 
        { 
        ushort STEP = 0;
        ushort LAST = 0;
        ushort POS1 = 0;
        ushort POS2 = 0;
        
        CrestronString CMD;
        CMD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 64, this );
        
        
        
        __context__.SourceCodeLine = 1787;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GISERVERHANDLESBACK == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 1789;
            CLEARLIST (  __context__  ) ; 
            __context__.SourceCodeLine = 1790;
            // Page 4 sends "Back 0" and every other page "Back 1"; the list is cleared first in
            // both cases.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GICURRENTPAGE == 4 ))  ) ) 
                {
                __context__.SourceCodeLine = 1791;
                DOCOMMAND ( __context__ , "Back 0") ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1793;
                DOCOMMAND ( __context__ , "Back 1") ; 
                }
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 1798;
            // On pages 0 and 4 the current entry in slot 0 is replayed; on any other page the
            // previous entry in slot 1 is used.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( GICURRENTPAGE == 0 )) || Functions.TestForTrue( Functions.BoolToInt( GICURRENTPAGE == 4 )) ))  ) ) 
                { 
                __context__.SourceCodeLine = 1798;
                STEP = (ushort) ( 0 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1798;
                STEP = (ushort) ( 1 ) ; 
                } 
            
            __context__.SourceCodeLine = 1800;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( HISTORY[ (int)( STEP ) ].COMMAND != "" ))  ) ) 
                {
                __context__.SourceCodeLine = 1803;
                CLEARLIST (  __context__  ) ; 
                __context__.SourceCodeLine = 1806;
                // Pulls the start index back out of a stored Browse command so paging resumes
                // where it was.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "Browse" , HISTORY[ (int)( STEP ) ].COMMAND ) > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1808;
                    POS1 = (ushort) ( Functions.Find( " " , HISTORY[ (int)( STEP ) ].COMMAND ) ) ; 
                    __context__.SourceCodeLine = 1809;
                    POS2 = (ushort) ( Functions.Find( " " , HISTORY[ (int)( STEP ) ].COMMAND , POS1 + 1 ) ) ; 
                    __context__.SourceCodeLine = 1810;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt( POS1 > 0 )) && Functions.TestForTrue( Functions.BoolToInt( POS2 > 0 )) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1812;
                        // For "BrowseArtists 21 20", POS1 is 14 and POS2 is 17, so Mid takes 2
                        // characters from position 15 and GILISTSTARTPOS becomes 21; if either
                        // space is missing the old value is kept.
                        GILISTSTARTPOS = (ushort) ( Functions.Atoi( Functions.Mid( HISTORY[ (int)( STEP ) ].COMMAND , (int)( POS1 + 1 ) , (int)( POS2 - POS1 - 1 ) ) ) ) ; 
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 1816;
                // The context is restored first because APPLYFILTERS builds its commands from
                // GIBROWSINGMEDIA.
                GIBROWSINGMEDIA = (ushort) ( HISTORY[ (int)( STEP ) ].CONTEXT ) ; 
                __context__.SourceCodeLine = 1817;
                // Filters go out before the stored command is resent, so the replayed browse runs
                // against the restored filters.
                APPLYFILTERS (  __context__ , HISTORY[ (int)( STEP ) ].FILTERS) ; 
                __context__.SourceCodeLine = 1818;
                GSFILTERSDESC  .UpdateValue ( HISTORY [ STEP ].DESCRIPTION  ) ; 
                __context__.SourceCodeLine = 1819;
                PAGEFLIP (  __context__ , HISTORY[ (int)( STEP ) ].PAGE) ; 
                __context__.SourceCodeLine = 1820;
                DOCOMMAND (  __context__ , HISTORY[ (int)( STEP ) ].COMMAND) ; 
                } 
            
            __context__.SourceCodeLine = 1823;
            // When slot 1 was used, each slot k for k 0 to 4 takes slot k+1 and slot 5 is emptied,
            // so the recalled entry becomes slot 0 and the view being left is dropped; this shift
            // happens even when slot 1 held no command.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STEP == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 1825;
                ushort __FN_FORSTART_VAL__1 = (ushort) ( 0 ) ;
                ushort __FN_FOREND_VAL__1 = (ushort)4;
                int __FN_FORSTEP_VAL__1 = (int)Functions.ToLongInteger( +(1) );
                for ( STEP  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ((STEP  >= __FN_FORSTART_VAL__1) && (STEP  <= __FN_FOREND_VAL__1)) : ((STEP  <= __FN_FORSTART_VAL__1) && (STEP  >= __FN_FOREND_VAL__1)); STEP  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 1827;
                    HISTORY[ STEP ].COMMAND  .UpdateValue ( HISTORY[ STEP + 1 ].COMMAND  ) ; 
                    __context__.SourceCodeLine = 1828;
                    HISTORY[ STEP ].FILTERS  .UpdateValue ( HISTORY[ STEP + 1 ].FILTERS  ) ; 
                    __context__.SourceCodeLine = 1829;
                    HISTORY[ STEP ].DESCRIPTION  .UpdateValue ( HISTORY[ STEP + 1 ].DESCRIPTION  ) ; 
                    __context__.SourceCodeLine = 1830;
                    HISTORY[ STEP ] . CONTEXT = (ushort) ( HISTORY[ STEP + 1 ].CONTEXT ) ; 
                    __context__.SourceCodeLine = 1831;
                    HISTORY[ STEP ] . PAGE = (ushort) ( HISTORY[ STEP + 1 ].PAGE ) ; 
                    __context__.SourceCodeLine = 1825;
                    } 
                
                __context__.SourceCodeLine = 1834;
                HISTORY[ 5 ].COMMAND  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1835;
                HISTORY[ 5 ].FILTERS  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1836;
                HISTORY[ 5 ].DESCRIPTION  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1837;
                HISTORY[ 5 ] . CONTEXT = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1838;
                HISTORY[ 5 ] . PAGE = (ushort) ( 0 ) ; 
                } 
            
            __context__.SourceCodeLine = 1841;
            // Recomputed after the shift, so Back turns off once no earlier entry remains.
            BACK_ENABLE  .Value = (ushort) ( Functions.BoolToInt( HISTORY [ 1 ].COMMAND != "" ) ) ; 
            __context__.SourceCodeLine = 1842;
            SHOWHISTORY (  __context__  ) ; 
            
            }
        
        
        }
        
    /// <summary>
    /// Requests one page of a list from the server: stores the page size, clamps the start to at
    /// least 1, clears the shown list, sends the Browse command, updates paging buttons and records
    /// the command in history.
    /// </summary>
    private void BROWSELIST (  SplusExecutionContext __context__, CrestronString SLIST, ushort START, ushort COUNT, ushort HISTORY ) 
        { 
        
        CrestronString S;
        S  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 64, this );
        
        
        __context__.SourceCodeLine = 1850;
        // GIPAGINGVALUE keeps the page size for later paging.
        GIPAGINGVALUE = (ushort) ( COUNT ) ; 
        __context__.SourceCodeLine = 1851;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( START < 1 ))  ) ) 
            {
            __context__.SourceCodeLine = 1851;
            START = (ushort) ( 1 ) ; 
            }
        
        __context__.SourceCodeLine = 1852;
        GILISTSTARTPOS = (ushort) ( START ) ; 
        __context__.SourceCodeLine = 1855;
        LIST_POSITION  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 1857;
        CLEARLIST (  __context__  ) ; 
        __context__.SourceCodeLine = 1859;
        // With SLIST "Artists", START 1 and COUNT 20 this builds "BrowseArtists 1 20", the layout
        // whose second field RECALLHISTORY reads back as the start index.
        S  .UpdateValue ( "Browse" + SLIST + " " + Functions.ItoA( START )  + " " + Functions.ItoA( COUNT )  ) ; 
        __context__.SourceCodeLine = 1860;
        DOCOMMAND (  __context__ , S) ; 
        __context__.SourceCodeLine = 1862;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DEBUG  .Value == 1 ))  ) ) 
            {
            __context__.SourceCodeLine = 1862;
            Print ( "Start = {0:d}\r", (object)START ) ; 
            }
        
        __context__.SourceCodeLine = 1864;
        // Previous is enabled whenever the page does not begin at item 1.
        PREV_ENABLE  .Value = (ushort) ( Functions.BoolToInt( START > 1 ) ) ; 
        __context__.SourceCodeLine = 1865;
        // NEXT_ENABLE is read as it stands at this point, not recomputed, so scrolling is enabled
        // if either direction is currently available.
        SCROLL_ENABLE  .Value = (ushort) ( Functions.BoolToInt( Functions.TestForTrue( NEXT_ENABLE  .Value ) || Functions.TestForTrue( PREV_ENABLE  .Value ) ) ) ; 
        __context__.SourceCodeLine = 1866;
        // History gets the exact command sent plus the filters active now, so a later recall can
        // push those filters again before resending it.
        ADDTOHISTORY (  __context__ , S, GSFILTERS) ; 
        
        }
        
}

}
