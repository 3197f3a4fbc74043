/*
 * Handles incoming browse-list headers, splits parameter strings into space-separated or quoted
 * fields, and reads the first letter of a title. PROCESSNEWLIST parses a header for the browse
 * category and caption, stores the list count and start position in shared fields, and picks a
 * page, a paging size and art and search flags for the category. It then builds the position text,
 * scrollbar level and caption shown for the list. GETFIELD takes one field from the front of a
 * string and removes it. GETKBINPUTUI calls it six times in a fixed order to load a keyboard
 * prompt. GETFIRSTCHAR also strips the front of the caller's string as it reads.
 */
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
namespace UserModule_PELRIREL
{
    public partial class UserModuleClass_PELRIREL : SplusObject
    {
        
        /// <summary>
        /// Must run before any paging that reads GILISTSTARTPOS, GIPAGINGVALUE or GILISTCOUNT,
        /// because it sets all three. A zero count ends it early and leaves the caption as "No
        /// Items Found."
        /// </summary>
        private void PROCESSNEWLIST (  SplusExecutionContext __context__, CrestronString IN__DOLLAR__ ) 
            { 
            CrestronString LOCAL__DOLLAR__;
            
            ushort LPOS = 0;
            
            ushort LTEMP = 0;
            
            LOCAL__DOLLAR__  = new CrestronString( 128, this );
            
            
            // Takes up to 128 characters starting at position 6, skipping the first five
            // characters of the header.
            LOCAL__DOLLAR__  .UpdateValue ( Functions.Mid ( IN__DOLLAR__ , (int)( 6 ), (int)( 128 ) )  ) ; 
            // The category name is the text before "Total", minus the two characters in front of
            // it. If "Total" starts at position 9 of the local copy, the first 7 characters are
            // kept. The header is expected to contain "Total".
            GSBROWSE  .UpdateValue ( Functions.Left ( LOCAL__DOLLAR__ , (int)( (Functions.Find( "Total" , LOCAL__DOLLAR__ ) - 2) ) )  ) ; 
            
            
            // LTEMP is where "Caption=" starts. The closing-quote search begins 9 characters
            // later, past the 8 characters of "Caption=" and the opening quote. This search runs
            // even when no caption exists, but its result is only used when LTEMP is not zero.
            LTEMP = (ushort) ( Functions.Find( "Caption=" , IN__DOLLAR__ ) ) ; 
            LPOS = (ushort) ( Functions.Find( Functions.Chr( 34 ) , IN__DOLLAR__ , (LTEMP + 9) ) ) ; 
            
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LTEMP > 0))  ) ) 
                { 
                if  ( Functions.TestForTrue  ( ( Functions.BoolToInt( DEBUG  .Value == 1 ))  ) ) 
                    Print( "Caption found" ) ;
                // Example: "Caption=" at 10 puts the opening quote at 18, so the text starts at
                // 19. With the closing quote at 25, the length is 25 - 19 = 6, which copies
                // characters 19 to 24.
                LTEMP = (ushort) ( (LTEMP + 9) ) ; 
                // When no caption is present, GSFILTERSDESC is not touched here and keeps whatever
                // value it had from an earlier call.
                GSFILTERSDESC  .UpdateValue ( Functions.Mid ( IN__DOLLAR__ , (int)( LTEMP ), (int)( (LPOS - LTEMP) ) )  ) ; 
                } 
            
            if  ( Functions.TestForTrue  ( ( Functions.BoolToInt( DEBUG  .Value == 1 ))  ) ) 
                Print( "In: {0}\r\n" , GSFILTERSDESC ) ;
            
            if  ( Functions.TestForTrue  ( ( Functions.BoolToInt( DEBUG  .Value == 1 ))  ) ) 
                Print( "Filter Description: {0}\r\n" , GSFILTERSDESC ) ;
            
            // Resets the shared list state for a fresh fetch: the count and start position come
            // from the header, and the index goes back to 0.
            GILISTCOUNT = (ushort) ( GETLISTITEMSCOUNT( __context__ , IN__DOLLAR__ ) ) ; 
            GBFETCHINGLIST = (ushort) ( 1 ) ; 
            GILISTINDEX = (ushort) ( 0 ) ; 
            GILISTSTARTPOS = (ushort) ( GETLISTSTART( __context__ , IN__DOLLAR__ ) ) ; 
            ALPHA_ENABLED_FB  .Value = (ushort) ( GETALPHAENABLE( __context__ , IN__DOLLAR__ ) ) ; 
             
                { 
                // Uses a switch on 1: each branch compares 1 with the 0/1 result of one string
                // test, so the first category that matches wins and the rest are skipped.
                int __SPLS_TMPVAR__SWTCH_1__ = ((int)1);
                
                    { 
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt(__SPLS_TMPVAR__SWTCH_1__ == Functions.BoolToInt( GSBROWSE  == "Albums" )))  ) ) 
                        { 
                        // Thumbnail categories use page 1, page by GIMAXTHUMBNAILS and set the art
                        // flag. Only the search flag differs between them.
                        PAGEFLIP (  __context__ , (ushort)( 1 )) ; 
                        GIPAGINGVALUE = (ushort) ( GIMAXTHUMBNAILS ) ; 
                        GIBROWSINGART = (ushort) ( 1 ) ; 
                        GISEARCH = (ushort) ( 1 ) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt(__SPLS_TMPVAR__SWTCH_1__ == Functions.BoolToInt( GSBROWSE  == "Artists" )))  ) ) 
                        { 
                        PAGEFLIP (  __context__ , (ushort)( 1 )) ; 
                        GIPAGINGVALUE = (ushort) ( GIMAXTHUMBNAILS ) ; 
                        GIBROWSINGART = (ushort) ( 1 ) ; 
                        GISEARCH = (ushort) ( 1 ) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt(__SPLS_TMPVAR__SWTCH_1__ == Functions.BoolToInt( GSBROWSE  == "Genres" )))  ) ) 
                        { 
                        PAGEFLIP (  __context__ , (ushort)( 1 )) ; 
                        GIPAGINGVALUE = (ushort) ( GIMAXTHUMBNAILS ) ; 
                        GIBROWSINGART = (ushort) ( 1 ) ; 
                        GISEARCH = (ushort) ( 0 ) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt(__SPLS_TMPVAR__SWTCH_1__ == Functions.BoolToInt( GSBROWSE  == "MovieTitles" )))  ) ) 
                        { 
                        PAGEFLIP (  __context__ , (ushort)( 1 )) ; 
                        GIPAGINGVALUE = (ushort) ( GIMAXTHUMBNAILS ) ; 
                        GIBROWSINGART = (ushort) ( 1 ) ; 
                        GISEARCH = (ushort) ( 1 ) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt(__SPLS_TMPVAR__SWTCH_1__ == Functions.BoolToInt( GSBROWSE  == "Pictures" )))  ) ) 
                        { 
                        PAGEFLIP (  __context__ , (ushort)( 1 )) ; 
                        GIPAGINGVALUE = (ushort) ( GIMAXTHUMBNAILS ) ; 
                        GIBROWSINGART = (ushort) ( 1 ) ; 
                        GISEARCH = (ushort) ( 0 ) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt(__SPLS_TMPVAR__SWTCH_1__ == Functions.BoolToInt( GSBROWSE  == "Videos" )))  ) ) 
                        { 
                        PAGEFLIP (  __context__ , (ushort)( 1 )) ; 
                        GIPAGINGVALUE = (ushort) ( GIMAXTHUMBNAILS ) ; 
                        GIBROWSINGART = (ushort) ( 1 ) ; 
                        GISEARCH = (ushort) ( 0 ) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt(__SPLS_TMPVAR__SWTCH_1__ == Functions.BoolToInt( GSBROWSE  == "DvrTitles" )))  ) ) 
                        { 
                        PAGEFLIP (  __context__ , (ushort)( 1 )) ; 
                        GIPAGINGVALUE = (ushort) ( GIMAXTHUMBNAILS ) ; 
                        GIBROWSINGART = (ushort) ( 1 ) ; 
                        GISEARCH = (ushort) ( 1 ) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt(__SPLS_TMPVAR__SWTCH_1__ == Functions.BoolToInt( GSBROWSE  == "RadioStations" )))  ) ) 
                        { 
                        PAGEFLIP (  __context__ , (ushort)( 1 )) ; 
                        GIPAGINGVALUE = (ushort) ( GIMAXTHUMBNAILS ) ; 
                        GIBROWSINGART = (ushort) ( 1 ) ; 
                        GISEARCH = (ushort) ( 1 ) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt(__SPLS_TMPVAR__SWTCH_1__ == Functions.BoolToInt( GSBROWSE  == "Favorites" )))  ) ) 
                        { 
                        PAGEFLIP (  __context__ , (ushort)( 1 )) ; 
                        GIPAGINGVALUE = (ushort) ( GIMAXTHUMBNAILS ) ; 
                        GIBROWSINGART = (ushort) ( 1 ) ; 
                        GISEARCH = (ushort) ( 0 ) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt(__SPLS_TMPVAR__SWTCH_1__ == Functions.BoolToInt( GSBROWSE  == "Titles" )))  ) ) 
                        { 
                        // Text-list categories use page 3 and page by GIMAXLISTITEMS with no art.
                        PAGEFLIP (  __context__ , (ushort)( 3 )) ; 
                        GIPAGINGVALUE = (ushort) ( GIMAXLISTITEMS ) ; 
                        GIBROWSINGART = (ushort) ( 0 ) ; 
                        GISEARCH = (ushort) ( 0 ) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt(__SPLS_TMPVAR__SWTCH_1__ == Functions.BoolToInt( GSBROWSE  == "MovieChapters" )))  ) ) 
                        { 
                        // Chapters use page 5 and turn search feedback off directly. With at least
                        // one item the chapters page is pulsed and chapters are enabled; with
                        // none, the synopsis page is pulsed instead.
                        PAGEFLIP (  __context__ , (ushort)( 5 )) ; 
                        GIPAGINGVALUE = (ushort) ( GIMAXLISTITEMS ) ; 
                        GIBROWSINGART = (ushort) ( 0 ) ; 
                        SEARCH_ENABLED_FB  .Value = (ushort) ( 0 ) ; 
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GILISTCOUNT > 0 ))  ) ) 
                            { 
                            Functions.Pulse ( 10, PAGE_CHAPTERS_FB ) ; 
                            CHAPTERS_ENABLED_FB  .Value = (ushort) ( 1 ) ; 
                            } 
                        
                        else 
                            { 
                            Functions.Pulse ( 10, PAGE_SYNOPSIS_FB ) ; 
                            CHAPTERS_ENABLED_FB  .Value = (ushort) ( 0 ) ; 
                            } 
                        
                        GISEARCH = (ushort) ( 0 ) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt(__SPLS_TMPVAR__SWTCH_1__ == Functions.BoolToInt( GSBROWSE  == "MoviePeople" )))  ) ) 
                        { 
                        PAGEFLIP (  __context__ , (ushort)( 3 )) ; 
                        GIPAGINGVALUE = (ushort) ( GIMAXLISTITEMS ) ; 
                        GIBROWSINGART = (ushort) ( 0 ) ; 
                        GISEARCH = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        { 
                        PAGEFLIP (  __context__ , (ushort)( 3 )) ; 
                        GIPAGINGVALUE = (ushort) ( GIMAXLISTITEMS ) ; 
                        GIBROWSINGART = (ushort) ( 0 ) ; 
                        GISEARCH = (ushort) ( 0 ) ; 
                        } 
                    
                    } 
                    
                } 
                
            // Falls back to the category name when neither the caption nor an earlier value gave a
            // description.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GSFILTERSDESC == "" ))  ) ) 
                GSFILTERSDESC  .UpdateValue ( GSBROWSE  ) ; 
                
            // Last item shown = start + page size - 1, capped at the count. Example: start 21,
            // page size 20, count 33 gives 40, capped to 33, so the text reads "21-33 of 33".
            LTEMP = (ushort) ( ((GILISTSTARTPOS + GIPAGINGVALUE) - 1) ) ; 
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( LTEMP > GILISTCOUNT ))  ) ) 
                LTEMP = (ushort) ( GILISTCOUNT ) ; 
                
            LIST_POSITION  .UpdateValue ( ((Functions.ItoA( (int)( GILISTSTARTPOS ) ) + "-") + Functions.ItoA( (int)( LTEMP ) )) +" of "  + Functions.ItoA ( (int) ( GILISTCOUNT ) )  ) ; 
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GILISTCOUNT == 0 ))  ) ) 
                { 
                CAPTION  .UpdateValue ( "No Items Found."  ) ; 
                LIST_POSITION  .UpdateValue ( ""  ) ; 
                // An empty list sets the scrollbar to its full value and clears the position text
                // that was just built.
                SCROLLBAR_FB  .Value = (ushort) ( 65535 ) ; 
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GSBROWSE  == "MovieChapters" ))  ) ) 
                    PAGEFLIP (  __context__ , (ushort)( 5 )) ; 
                    
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GSBROWSE  == "NowPlaying" ))  ) ) 
                    CLEARTRANSPORT (  __context__  ) ; 
                    
                // Returns before the caption and button-state code below, so an empty list never
                // replaces "No Items Found.".
                return ; 
                } 
            
            else 
                {
                // The count is not zero here, so the division is defined. Integer division happens
                // first. Example: count 100, start 1 gives 65535/100 = 655, so the level is 64880.
                // While start stays at or below count, the product stays at or under 65535 and the
                // result does not go below zero.
                SCROLLBAR_FB  .Value = (ushort) ( (65535 - (65535 / GILISTCOUNT) * GILISTSTARTPOS) ) ; 
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GSBROWSE  == "NowPlaying" ))  ) ) 
                    { 
                    GSFILTERSDESC  .UpdateValue ( "Now Playing List"  ) ; 
                    GIBUTTONSTATE = (ushort) ( 2 ) ; 
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GILISTCOUNT == 0 ))  ) ) 
                        CLEARTRANSPORT (  __context__  ) ; 
                    
                    } 
                
                else 
                    {
                    // These prefix tests run in order. "DvrTitles" is checked before the "Movie"
                    // prefix, and every name starting with "Movie" gets button state 3 and the
                    // description "Movies", replacing any caption text.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Left ( GSBROWSE  , (int)( 8 ) )  == "Instance" ))  ) ) 
                        { 
                        GSFILTERSDESC  .UpdateValue ( "Available Media Sources"  ) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Left( GSBROWSE , (int)( 9 ) ) == "DvrTitles"))  ) ) 
                        { 
                        GIBUTTONSTATE = (ushort) ( 4 ) ; 
                        } 
                    
                    else if  ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Left( GSBROWSE , (int)( 5 ) ) == "Movie"))  ) ) 
                        { 
                        GIBUTTONSTATE = (ushort) ( 3 ) ; 
                        GSFILTERSDESC  .UpdateValue ( "Movies"  ) ; 
                        } 
                    
                    else 
                        { 
                        GIBUTTONSTATE = (ushort) ( 1 ) ; 
                        } 
                    
                    } 
                
                // The caption changes only when there is a description. An empty category name
                // with no caption leaves the previous caption showing.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GSFILTERSDESC != "" ))  ) ) 
                    CAPTION  .UpdateValue ( GSFILTERSDESC  ) ; 
                    
                if  ( Functions.TestForTrue  ( ( Functions.BoolToInt( DEBUG  .Value == 1 ))  ) ) 
                    Print( "Filter Description: {0}\r\n" , GSFILTERSDESC ) ;
                } 
            
            }
            
        /// <summary>
        /// Returns the next field and removes its characters from IN__DOLLAR__, so repeated calls
        /// walk through a parameter string. Unquoted fields end at a space. Quoted fields may
        /// contain spaces, with backslash-quote and backslash-backslash as escapes. A code of 65535
        /// ends the loop. Example: the input "a \"b\"" rest (with those quotes and backslashes)
        /// yields a "b" and leaves " rest" for the next call.
        /// </summary>
        private CrestronString GETFIELD (  SplusExecutionContext __context__, CrestronString IN__DOLLAR__ ) 
            { 
            ushort LCHARASC = 0;
            ushort LQUOTED = 0;
            ushort LESCAPED = 0;
            
            CrestronString LFIELD;
            LFIELD  = new CrestronString( 1024, this );
            
            
            LQUOTED = (ushort) ( 0 ) ; 
            LESCAPED = (ushort) ( 0 ) ; 
            // Drops leading spaces so the space that ended the previous field is not read as an
            // empty field.
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Left( IN__DOLLAR__ , (int)( 1 ) ) == " "))  ) ) 
                LCHARASC = (ushort) ( Functions.GetC( IN__DOLLAR__ ) ) ; 
                
            do 
                { 
                LCHARASC = (ushort) ( Functions.GetC( IN__DOLLAR__ ) ) ; 
                 
                    { 
                    int __SPLS_TMPVAR__SWTCH_2__ = ((int)1);
                    
                        { 
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt(__SPLS_TMPVAR__SWTCH_2__ == Functions.BoolToInt( LCHARASC == 32 )))  ) ) 
                            { 
                            // Outside quotes, a space ends the field. The space has already been
                            // removed from the input.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( LQUOTED == 0 ))  ) ) 
                                LCHARASC = (ushort) ( 65535 ) ; 
                                
                            else 
                                LFIELD  .UpdateValue ( LFIELD + " "  ) ; 
                            
                            } 
                        
                        else if ( Functions.TestForTrue  ( ( Functions.BoolToInt(__SPLS_TMPVAR__SWTCH_2__ == Functions.BoolToInt( LCHARASC == 34 )))  ) ) 
                            { 
                            // An unescaped quote inside quotes closes the field. Outside quotes, a
                            // quote opens quoting even in mid-token. Neither quote is added to the
                            // field.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( LQUOTED == 1 ))  ) ) 
                                {
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( LESCAPED == 1 ))  ) ) 
                                    { 
                                    LFIELD  .UpdateValue ( LFIELD + "\""  ) ; 
                                    LESCAPED = (ushort) ( 0 ) ; 
                                    } 
                                
                                else 
                                    LCHARASC = (ushort) ( 65535 ) ; 
                                
                                }  
                            else 
                                LQUOTED = (ushort) ( 1 ) ; 
                                
                            } 
                        
                        else if ( Functions.TestForTrue  ( ( Functions.BoolToInt(__SPLS_TMPVAR__SWTCH_2__ == Functions.BoolToInt( LCHARASC == 92 )))  ) ) 
                            { 
                            // A backslash only sets the escape flag inside quotes. Outside quotes
                            // it is dropped. Before any character other than a quote or backslash,
                            // it is dropped too, and that character is added.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( LESCAPED == 1 ))  ) ) 
                                { 
                                LFIELD  .UpdateValue ( LFIELD + "\\"  ) ; 
                                LESCAPED = (ushort) ( 0 ) ; 
                                } 
                            
                            else 
                                {
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( LQUOTED == 1 ))  ) ) 
                                    LESCAPED = (ushort) ( 1 ) ; 
                                    
                                }
                            } 
                        
                        else 
                            if ( Functions.TestForTrue  ( ( Functions.TestForTrue(Functions.BoolToInt( Functions.TestForTrue  ( ( Functions.BoolToInt( LCHARASC != 65535 ))  )  )) && Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Length( LFIELD ) < 1024 ))  )  ))  ) 
                                { 
                                // The 1024-character cap matches LFIELD's size. Reaching it, or
                                // reading 65535, ends the field instead.
                                LFIELD  .UpdateValue ( LFIELD + Functions.Chr( (int)LCHARASC )  ) ; 
                                LESCAPED = (ushort) ( 0 ) ; 
                                } 
                                
                            else 
                                LCHARASC = (ushort) ( 65535 ) ; 
                            
                        } 
                        
                    } 
                    
                }
                
            while (!(Functions.TestForTrue  ( ( Functions.BoolToInt( LCHARASC == 65535 ))  ) )); 
            
            return LFIELD; }
        
        /// <summary>
        /// The six fields are read in this order: output, caption type, keyboard text, initial
        /// text, count, then the acknowledge action. The fourth field is the initial text, not the
        /// count, and any fields after the sixth are left in PARMS.
        /// </summary>
        private void GETKBINPUTUI (  SplusExecutionContext __context__, CrestronString PARMS ) 
            { 
            CrestronString S_OUTPUT__DOLLAR__1;
            CrestronString S_TEXTBOX1_TYPE__DOLLAR__;
            CrestronString S_KB_TEXT__DOLLAR__;
            CrestronString S_TEXTBOX1_COUNT__DOLLAR__;
            CrestronString S_TEXTBOX1_INITIAL_TEXT__DOLLAR__;
            
            
            S_OUTPUT__DOLLAR__1  = new CrestronString( 64, this );
            S_TEXTBOX1_TYPE__DOLLAR__  = new CrestronString( 128, this );
            S_KB_TEXT__DOLLAR__  = new CrestronString( 256, this );
            S_TEXTBOX1_COUNT__DOLLAR__  = new CrestronString( 8, this );
            S_TEXTBOX1_INITIAL_TEXT__DOLLAR__  = new CrestronString( 128, this );
            
            
            S_OUTPUT__DOLLAR__1  .UpdateValue ( GETFIELD (  __context__ , PARMS)  ) ; 
            S_TEXTBOX1_TYPE__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , PARMS)  ) ; 
            S_KB_TEXT__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , PARMS)  ) ; 
            S_TEXTBOX1_INITIAL_TEXT__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , PARMS)  ) ; 
            S_TEXTBOX1_COUNT__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , PARMS)  ) ; 
            // Stores the acknowledge action in slot 1 of GSMSGACTIONS.
            GSMSGACTIONS [ 1 ]  .UpdateValue ( GETFIELD (  __context__ , PARMS)  ) ; 
            
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DEBUG  .Value != 0 ))  ) ) 
                Print( "Ack Action: {0}\r" , GSMSGACTIONS [ 1 ] ) ;
            
            // The keyboard text becomes the message body, the type becomes its caption, and the
            // initial text becomes the starting value.
            MESSAGETEXT__DOLLAR__  .UpdateValue ( S_KB_TEXT__DOLLAR__  ) ; 
            MESSAGECAPTION__DOLLAR__  .UpdateValue ( S_TEXTBOX1_TYPE__DOLLAR__  ) ; 
            MESSAGEVALUE__DOLLAR__  .UpdateValue ( S_TEXTBOX1_INITIAL_TEXT__DOLLAR__  ) ; 
            
            // Shows the keyboard page and sets GIKBUI so later code can tell the keyboard prompt
            // is open.
            Functions.Pulse ( 10, PAGE_KB_FB ) ; 
            GIKBUI = (ushort) ( 1 ) ; 
            
            }
            
        /// <summary>
        /// Returns the character code of the first letter after a leading "The " or "A ". Example:
        /// "The Beatles" returns 66 for 'B'. The article and the returned letter are both removed
        /// from the caller's string.
        /// </summary>
        private ushort GETFIRSTCHAR (  SplusExecutionContext __context__, CrestronString IN__DOLLAR__ ) 
            { 
            ushort LCHR = 0;
            
            CrestronString LTEMP;
            LTEMP  = new CrestronString( 128, this );
            
            
            // Remove works on IN__DOLLAR__ itself and cuts it up to and including the match. The
            // letter comes from the shortened string, not from LTEMP.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "The " , IN__DOLLAR__ ) == 1 ))  ) ) 
                LTEMP  .UpdateValue ( Functions.Remove ( "The " , IN__DOLLAR__ , (int)( 1 ))  ) ; 
                
            else if  ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "A " , IN__DOLLAR__ ) == 1 ))  ) ) 
                LTEMP  .UpdateValue ( Functions.Remove ( "A " , IN__DOLLAR__ )  ) ; 
                
            // GetC returns the first character's code and removes it from IN__DOLLAR__.
            LCHR = (ushort) ( Functions.GetC( IN__DOLLAR__ ) ) ; 
            
            if  ( Functions.TestForTrue  ( ( Functions.BoolToInt( DEBUG  .Value == 1 ))  ) ) 
                Print( "Character is {0}\r" , Functions.ItoA ( (int) ( LCHR ) ) ) ;
            
            return (ushort) ( LCHR ) ; }
        
    }
    
}
