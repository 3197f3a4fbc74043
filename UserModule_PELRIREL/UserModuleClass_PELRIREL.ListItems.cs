/*
 * Parses incoming browse messages into per-row list data and parses movie property messages into
 * detail outputs. PROCESSLISTITEM moves the shared row counter GILISTINDEX forward by one, splits
 * the message into fields with GETFIELD, and uses the row's type text to decide which further
 * fields to read. It then publishes the row's text, subtext, optional art link and button state.
 * The GS arrays, GIBUTTONSTATE, GIBROWSINGART and the counter are class state, so successive calls
 * fill successive rows. PROCESSMOVIEPROPERTY reads one key=value field and routes the value to one
 * MEDIAINFO output, splitting a synopsis into 100-character pieces.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_PELRIREL
{
    public partial class UserModuleClass_PELRIREL : SplusObject
    {

        /// <summary>
        /// Builds one list row from IN$. The row written is GILISTINDEX after it is incremented.
        /// Every path ends by setting LISTITEM$, LISTSUBTEXT$ and TITLE_ENABLED at that index, and
        /// LISTART$ too when art browsing is on. The type-specific branches differ only in how many
        /// extra fields they consume and how they rewrite the item text, subtext and button state
        /// before that shared publishing tail.
        /// </summary>
        private void PROCESSLISTITEM (  SplusExecutionContext __context__, CrestronString IN__DOLLAR__ ) 
            { 
            CrestronString DISPLAY__DOLLAR__;
            CrestronString MAINARTURL__DOLLAR__;
            CrestronString SERVICETYPE__DOLLAR__;
            CrestronString FIELD__DOLLAR__;
            CrestronString HOST__DOLLAR__;
            CrestronString HOSTIP__DOLLAR__;
            CrestronString TYPE__DOLLAR__;
            CrestronString DURATION__DOLLAR__;
            CrestronString PARAMETERS__DOLLAR__;
            CrestronString GENRE__DOLLAR__;
            // These strings are created anew on each call, so DISPLAY$ starts empty. Any branch
            // that never assigns it leaves the row's subtext blank. The capacities bound what each
            // field can hold: GENRE$ keeps at most 3 characters and FIELD$ at most 5.
            DISPLAY__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
            MAINARTURL__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            SERVICETYPE__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 64, this );
            FIELD__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 5, this );
            DURATION__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 24, this );
            HOST__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
            HOSTIP__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
            PARAMETERS__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
            TYPE__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
            GENRE__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 3, this );
            CrestronString MEDIA__DOLLAR__;
            MEDIA__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
            CrestronString ARTURL__DOLLAR__;
            ARTURL__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 512, this );
            
            // TEMP_STARTSEARCH starts at 0 so that, when an album name has no ")", the later
            // parenthesis test fails and the name is left whole.
            ushort TEMP_PREVINDEX = 0;
            ushort TEMP_STARTSEARCH = 0;
            ushort TEMP_ENDSEARCH = 0;
            
            
            __context__.SourceCodeLine = 870;
            // The index before the increment is kept so the art-initial step near the end can tell
            // when the second row is being written.
            TEMP_PREVINDEX = (ushort) ( GILISTINDEX ) ; 
            __context__.SourceCodeLine = 872;
            // The counter is incremented before use, so a counter at 0 puts this message in row 1.
            // This method does not test the index against any array size, so the counter must stay
            // within the sizes of the GS arrays and the output arrays.
            GILISTINDEX = (ushort) ( (GILISTINDEX + 1) ) ; 
            __context__.SourceCodeLine = 873;
            // Keeps the rightmost Length-2 characters, dropping the first two. A 10-character
            // message leaves its last 8 characters for GETFIELD to split.
            IN__DOLLAR__  .UpdateValue ( Functions.Right ( IN__DOLLAR__ ,  (int) ( (Functions.Length( IN__DOLLAR__ ) - 2) ) )  ) ; 
            __context__.SourceCodeLine = 875;
            // Fields are taken by repeated GETFIELD calls on the same IN$, and the mapping depends
            // on call order: type first, then GUID, then item text. Each branch below then reads
            // its own further fields in a fixed sequence, so reordering any call shifts every
            // later value into the wrong target.
            GSTYPE [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
            __context__.SourceCodeLine = 876;
            GSGUID [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
            __context__.SourceCodeLine = 877;
            // A GUID that begins with "{" has its first and last characters removed. For example,
            // "{12AB}" has length 6, so Mid from 2 for 4 characters gives "12AB". Only the leading
            // brace is tested; the last character is dropped whatever it is.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Left( GSGUID [ GILISTINDEX] , 1 ) == "{")) )  ) ) 
                { 
                __context__.SourceCodeLine = 877;
                GSGUID [ GILISTINDEX]  .UpdateValue ( Functions.Mid ( GSGUID [ GILISTINDEX] ,  (int) ( 2 ) ,  (int) ( (Functions.Length( GSGUID [ GILISTINDEX] ) - 2) ) )  ) ; 
                }
            
            __context__.SourceCodeLine = 878;
            GSITEM [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
            __context__.SourceCodeLine = 882;
            // When both GUID and item text are empty, the row is treated as an Instance. The type
            // field's text becomes the item text, the type is set to "Instance", and the button
            // state is 6. A message with type "Den" and two empty fields therefore shows "Den" as
            // its row text.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (GSGUID[GILISTINDEX] == "") && (GSITEM[GILISTINDEX] == "") ) )  ) ) 
                { 
                __context__.SourceCodeLine = 884;
                GSITEM [ GILISTINDEX]  .UpdateValue ( GSTYPE [ GILISTINDEX]  ) ; 
                __context__.SourceCodeLine = 885;
                GSTYPE [ GILISTINDEX]  .UpdateValue ( "Instance"  ) ; 
                __context__.SourceCodeLine = 886;
                GIBUTTONSTATE = (ushort) ( 6 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 890;
                // A Title reads four more fields in this order: duration, parameters, host and
                // host IP. This branch does not assign GIBUTTONSTATE, so the row gets whatever
                // state the previous call left there.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSTYPE [ GILISTINDEX] == "Title" ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 893;
                    DURATION__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                    __context__.SourceCodeLine = 894;
                    PARAMETERS__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                    __context__.SourceCodeLine = 895;
                    HOST__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                    __context__.SourceCodeLine = 896;
                    HOSTIP__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                    __context__.SourceCodeLine = 898;
                    // An all-zero duration becomes empty. Otherwise a leading "00:" hour is cut,
                    // then one leading zero. For example, "00:03:45" becomes "03:45" and then
                    // "3:45", and "01:02:03" skips the first step and becomes "1:02:03".
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DURATION__DOLLAR__ != "00:00:00" ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 900;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Left( DURATION__DOLLAR__ , (int)( 3) ) == "00:" ) )  ) )
                            { 
                            __context__.SourceCodeLine = 900;
                            DURATION__DOLLAR__  .UpdateValue ( Functions.Mid ( DURATION__DOLLAR__ ,  (int) ( 4 ) ,  (int) ( 5 ) )  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 901;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Left( DURATION__DOLLAR__ , (int)( 1) ) == "0" ) )  ) )
                            { 
                            __context__.SourceCodeLine = 901;
                            DURATION__DOLLAR__  .UpdateValue ( Functions.Mid ( DURATION__DOLLAR__ ,  (int) ( 2 ) ,  (int) ( 7 ) )  ) ; 
                            }
                        
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 905;
                        DURATION__DOLLAR__  .UpdateValue ( ""  ) ; 
                        }
                    
                    __context__.SourceCodeLine = 908;
                    // The subtext is the host, two spaces, then the trimmed duration. With an
                    // empty duration, the subtext ends in the two spaces.
                    DISPLAY__DOLLAR__  .UpdateValue ( HOST__DOLLAR__ + "  " + DURATION__DOLLAR__  ) ; 
                    __context__.SourceCodeLine = 910;
                    // The last three Title fields are genre, list actions and actions, read in
                    // that order.
                    GENRE__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                    __context__.SourceCodeLine = 912;
                    GSLISTACTIONS [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                    __context__.SourceCodeLine = 913;
                    GSACTIONS [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 917;
                    // An Album name with a trailing "(...)" part is split: the text inside the
                    // parentheses becomes the subtext and the text before them stays as the row
                    // text.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSTYPE [ GILISTINDEX] == "Album" ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 919;
                        // Finds the position of the last ")" in the item text; 0 means there is
                        // none.
                        TEMP_ENDSEARCH = (ushort) ( Functions.ReverseFind( ")", GSITEM[GILISTINDEX] ) ) ; 
                        __context__.SourceCodeLine = 920;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMP_ENDSEARCH != 0 ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 920;
                            // Searches backward for "(" starting just before the ")", so the pair
                            // found is the last one in the name.
                            TEMP_STARTSEARCH = (ushort) ( Functions.ReverseFind( "(", GSITEM[GILISTINDEX] , (int)( (TEMP_ENDSEARCH - 1) ) ) ) ; 
                            }
                        
                        __context__.SourceCodeLine = 921;
                        // The split happens only when "(" was found and at least one character
                        // lies between the parentheses, so "()" is left untouched. Take "Abbey
                        // Road (The Beatles)": "(" is at 12 and ")" at 24, giving Mid from 13 for
                        // 24-12-1 = 11 characters, which is "The Beatles".
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (TEMP_STARTSEARCH != 0) && (TEMP_ENDSEARCH > (TEMP_STARTSEARCH + 1)) ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 923;
                            DISPLAY__DOLLAR__  .UpdateValue ( Functions.Mid ( GSITEM[GILISTINDEX] ,  (int) ( (TEMP_STARTSEARCH + 1) ) ,  (int) ( ((TEMP_ENDSEARCH - TEMP_STARTSEARCH) - 1) ) )  ) ; 
                            __context__.SourceCodeLine = 924;
                            // Keeps the characters before "(". In the example that is the first 11
                            // characters, "Abbey Road " with its trailing space.
                            GSITEM [ GILISTINDEX]  .UpdateValue ( Functions.Left ( GSITEM [ GILISTINDEX] ,  (int) ( (TEMP_STARTSEARCH - 1) ) )  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 927;
                        // As with Title, the next three fields are genre, list actions and
                        // actions.
                        GENRE__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                        __context__.SourceCodeLine = 928;
                        GSLISTACTIONS [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                        __context__.SourceCodeLine = 929;
                        GSACTIONS [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 934;
                        // An InstanceInfoEx reads, in order, a port field, a service type and a
                        // server name, then rewrites the item text and sets state 6.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSTYPE [ GILISTINDEX] == "InstanceInfoEx" ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 936;
                            FIELD__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                            __context__.SourceCodeLine = 937;
                            SERVICETYPE__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                            __context__.SourceCodeLine = 938;
                            DISPLAY__DOLLAR__  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 939;
                            GSSERVER [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                            __context__.SourceCodeLine = 940;
                            // Both debug prints happen only when the DEBUG input is exactly 1.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DEBUG  .Value == 1 ) )  ) ) 
                                {
                                __context__.SourceCodeLine = 940;
                                Print( "Server:{0}\r\n", GSSERVER [ GILISTINDEX] ) ;
                                }
                            
                            __context__.SourceCodeLine = 941;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DEBUG  .Value == 1 ) )  ) ) 
                                {
                                __context__.SourceCodeLine = 941;
                                Print( "Item:{0}\r\n", GSITEM [ GILISTINDEX] ) ;
                                }
                            
                            __context__.SourceCodeLine = 942;
                            // Stores the numeric value of the first extra field as this row's
                            // control port.
                            GICTLPORT [ GILISTINDEX ]  = (ushort) ( Functions.Atoi( FIELD__DOLLAR__ ) ) ; 
                            __context__.SourceCodeLine = 943;
                            // The instance name is the item text before its last "@". "Den@HOST1"
                            // has "@" at 4, so the first 3 characters, "Den", are kept. This must
                            // run before the next line, which overwrites GSITEM with the result of
                            // PARSESERVERNAME.
                            GSINSTANCE [ GILISTINDEX]  .UpdateValue ( Functions.Left ( GSITEM [ GILISTINDEX] ,  (int) ( (Functions.ReverseFind( "@", GSITEM[GILISTINDEX] ) - 1) ) )  ) ; 
                            __context__.SourceCodeLine = 944;
                            GSITEM [ GILISTINDEX]  .UpdateValue ( PARSESERVERNAME (  __context__ , GSITEM [ GILISTINDEX ] )  ) ; 
                            __context__.SourceCodeLine = 945;
                            GIBUTTONSTATE = (ushort) ( 6 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 949;
                            // A RadioStation reads four fields: type, genre, list actions and
                            // media. The state is 5 when the genre field is "6" and 4 otherwise.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSTYPE [ GILISTINDEX] == "RadioStation" ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 952;
                                TYPE__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                                __context__.SourceCodeLine = 953;
                                GENRE__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                                __context__.SourceCodeLine = 954;
                                GSLISTACTIONS [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                                __context__.SourceCodeLine = 955;
                                MEDIA__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                                __context__.SourceCodeLine = 957;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GENRE__DOLLAR__ == "6" ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 957;
                                    GIBUTTONSTATE = (ushort) ( 5 ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 957;
                                    GIBUTTONSTATE = (ushort) ( 4 ) ; 
                                    }
                                
                                __context__.SourceCodeLine = 958;
                                // A non-empty media field becomes this row's actions. When it is
                                // empty, no actions field is read, so GSACTIONS for this row keeps
                                // the value it held before this call.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MEDIA__DOLLAR__ != "" ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 958;
                                    GSACTIONS [ GILISTINDEX]  .UpdateValue ( MEDIA__DOLLAR__  ) ; 
                                    }
                                
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 962;
                                // A Favorite reads type, genre, list actions and actions, then
                                // sets button state 2.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSTYPE [ GILISTINDEX] == "Favorite" ) )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 964;
                                    TYPE__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                                    __context__.SourceCodeLine = 965;
                                    GENRE__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                                    __context__.SourceCodeLine = 966;
                                    GSLISTACTIONS [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                                    __context__.SourceCodeLine = 967;
                                    GSACTIONS [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                                    __context__.SourceCodeLine = 968;
                                    GIBUTTONSTATE = (ushort) ( 2 ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 972;
                                    // An EpgStation wraps the item text between two further
                                    // fields, with the service type read in between. With item
                                    // "News" and fields "7", "svc", "HD", the text becomes "7
                                    // News" and then "7 News HD". The button state is not assigned
                                    // here.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSTYPE [ GILISTINDEX] == "EpgStation" ) )  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 974;
                                        DISPLAY__DOLLAR__  .UpdateValue ( ""  ) ; 
                                        __context__.SourceCodeLine = 975;
                                        GSITEM [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ ) + " " + GSITEM [ GILISTINDEX ]  ) ; 
                                        __context__.SourceCodeLine = 976;
                                        SERVICETYPE__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                                        __context__.SourceCodeLine = 977;
                                        GSITEM [ GILISTINDEX]  .UpdateValue ( GSITEM [ GILISTINDEX] + " " + GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                                        }
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 981;
                                        // The four picture and video types replace the item text
                                        // with the next field. A VideoFolder gets state 6; the
                                        // other three get 4. Then genre, list actions and actions
                                        // are read.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (GSTYPE[GILISTINDEX] == "PictureFile") || (GSTYPE[GILISTINDEX] == "VideoFile") || (GSTYPE[GILISTINDEX] == "PictureFolder") || (GSTYPE[GILISTINDEX] == "VideoFolder") ) )  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 983;
                                            DISPLAY__DOLLAR__  .UpdateValue ( ""  ) ; 
                                            __context__.SourceCodeLine = 984;
                                            GSITEM [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                                            __context__.SourceCodeLine = 986;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSTYPE [ GILISTINDEX] == "VideoFolder" ) )  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 988;
                                                GIBUTTONSTATE = (ushort) ( 6 ) ; 
                                                }
                                            
                                            else 
                                                { 
                                                __context__.SourceCodeLine = 992;
                                                GIBUTTONSTATE = (ushort) ( 4 ) ; 
                                                }
                                            
                                            __context__.SourceCodeLine = 995;
                                            GENRE__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                                            __context__.SourceCodeLine = 996;
                                            GSLISTACTIONS [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                                            __context__.SourceCodeLine = 997;
                                            GSACTIONS [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                                            }
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 1002;
                                            // This is a substring test, so any type text
                                            // containing "Filter" or "RadioSource" anywhere, such
                                            // as "GenreFilter", takes this branch. Such rows get
                                            // state 6 and read three fields.
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Find( "Filter", GSTYPE[GILISTINDEX] ) > 0) || (Functions.Find( "RadioSource", GSTYPE[GILISTINDEX] ) > 0) ) )  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 1004;
                                                GIBUTTONSTATE = (ushort) ( 6 ) ; 
                                                __context__.SourceCodeLine = 1005;
                                                GENRE__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                                                __context__.SourceCodeLine = 1006;
                                                GSLISTACTIONS [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                                                __context__.SourceCodeLine = 1007;
                                                GSACTIONS [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                                                }
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 1011;
                                                // A PickListItem gets state 6 and reads genre, list
                                                // actions and actions.
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSTYPE [ GILISTINDEX] == "PickListItem" ) )  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 1013;
                                                    GIBUTTONSTATE = (ushort) ( 6 ) ; 
                                                    __context__.SourceCodeLine = 1014;
                                                    GENRE__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                                                    __context__.SourceCodeLine = 1015;
                                                    GSLISTACTIONS [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                                                    __context__.SourceCodeLine = 1016;
                                                    GSACTIONS [ GILISTINDEX]  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
                                                    }
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 1019;
                                                    // A RadioGenre only sets state 6 and reads no more
                                                    // fields. Any type not matched by the chain reads
                                                    // nothing further and leaves the state as it was.
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GSTYPE [ GILISTINDEX] == "RadioGenre" ) )  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 1021;
                                                        GIBUTTONSTATE = (ushort) ( 6 ) ; 
                                                        }
                                                    
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            // The item text is published after all branches, so it reflects any rewriting above:
            // the album split, the EPG wrapping or the server name parse.
            __context__.SourceCodeLine = 1026;
            ((Crestron.Logos.SplusObjects.CrestronString)LISTITEM__DOLLAR__[ GILISTINDEX ]) . UpdateValue ( GSITEM [ GILISTINDEX ]  ) ; 
            __context__.SourceCodeLine = 1028;
            // This runs only when the previous index was 1, that is, when this call wrote row 2.
            // It then takes row 1's item text, not the current one, and sets ALPHA_VAL_INIT from
            // GETFIRSTCHAR of it. A list that only ever reaches row 1 never sets it here.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMP_PREVINDEX == 1 ) )  ) ) 
                { 
                __context__.SourceCodeLine = 1031;
                ARTURL__DOLLAR__  .UpdateValue ( GSITEM [ TEMP_PREVINDEX ]  ) ; 
                __context__.SourceCodeLine = 1032;
                ALPHA_VAL_INIT  .Value = (ushort) ( GETFIRSTCHAR(  __context__ , ARTURL__DOLLAR__ ) ) ; 
                }
            
            // The subtext is whatever DISPLAY$ holds after the branch, which is empty for most
            // types.
            __context__.SourceCodeLine = 1036;
            ((Crestron.Logos.SplusObjects.CrestronString)LISTSUBTEXT__DOLLAR__[ GILISTINDEX ]) . UpdateValue ( DISPLAY__DOLLAR__  ) ; 
            __context__.SourceCodeLine = 1037;
            // The art link is fetched only when GIBROWSINGART is 1, using the brace-stripped GUID.
            // Otherwise LISTART$ for this row is not written in this call.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GIBROWSINGART == 1 ) )  ) ) 
                { 
                __context__.SourceCodeLine = 1039;
                MAINARTURL__DOLLAR__  .UpdateValue ( GETARTURL (  __context__ , GSGUID [ GILISTINDEX ] )  ) ; 
                __context__.SourceCodeLine = 1040;
                ((Crestron.Logos.SplusObjects.CrestronString)LISTART__DOLLAR__[ GILISTINDEX ]) . UpdateValue ( MAINARTURL__DOLLAR__  ) ; 
                }
            
            // The button state is written last. Branches that never assign GIBUTTONSTATE publish
            // the value left by an earlier call.
            __context__.SourceCodeLine = 1044;
            TITLE_ENABLED [ GILISTINDEX] . Value = (ushort) ( GIBUTTONSTATE ) ; 
            
            
            }
            
        /// <summary>
        /// Handles one movie property message. It reads a field, then a key=value field, and writes
        /// the value to the MEDIAINFO output chosen by the key. Keys it does not recognise produce
        /// no output.
        /// </summary>
        private void PROCESSMOVIEPROPERTY (  SplusExecutionContext __context__, CrestronString IN__DOLLAR__ ) 
            { 
            CrestronString INFIELD__DOLLAR__;
            // The key keeps at most 12 characters. The value may hold up to 2048 characters before
            // any trimming.
            INFIELD__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 25, this );
            
            CrestronString TEMPTEXT__DOLLAR__;
            CrestronString TEMPTEXT2__DOLLAR__;
            CrestronString TEMPTEXT3__DOLLAR__;
            TEMPTEXT__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 12, this );
            TEMPTEXT2__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2048, this );
            TEMPTEXT3__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
            
            ushort TEMP_LENGTH = 0;
            
            
            __context__.SourceCodeLine = 1052;
            // The first field is taken first so that the second GETFIELD returns the key=value
            // text.
            INFIELD__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
            __context__.SourceCodeLine = 1053;
            TEMPTEXT2__DOLLAR__  .UpdateValue ( GETFIELD (  __context__ , IN__DOLLAR__ )  ) ; 
            __context__.SourceCodeLine = 1054;
            // Splits on the first "=". For "Year=1999", "=" is at 5, so the key is the first 4
            // characters, "Year", and the value is Mid from 6 for 9-5 = 4 characters, "1999".
            TEMP_LENGTH = (ushort) ( Functions.Find( "=", TEMPTEXT2__DOLLAR__ ) ) ; 
            __context__.SourceCodeLine = 1055;
            TEMPTEXT__DOLLAR__  .UpdateValue ( Functions.Left ( TEMPTEXT2__DOLLAR__ ,  (int) ( (TEMP_LENGTH - 1) ) )  ) ; 
            __context__.SourceCodeLine = 1056;
            TEMPTEXT2__DOLLAR__  .UpdateValue ( Functions.Mid ( TEMPTEXT2__DOLLAR__ ,  (int) ( (TEMP_LENGTH + 1) ) ,  (int) ( (Functions.Length( TEMPTEXT2__DOLLAR__ ) - TEMP_LENGTH) ) )  ) ; 
            __context__.SourceCodeLine = 1058;
            // The break at the end of the body means it runs exactly once. The chain of key tests
            // inside picks at most one output.
            while ( true ) 
                { 
                __context__.SourceCodeLine = 1062;
                // For Actors, the value is cut at the last ";" found by searching backward from
                // position 128. For a 200-character list with semicolons at 120 and 140, the
                // search finds 120 and keeps the first 119 characters.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( 1 == Functions.BoolToInt( TEMPTEXT__DOLLAR__ == "Actors" ) ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 1062;
                    TEMPTEXT2__DOLLAR__  .UpdateValue ( Functions.Left ( TEMPTEXT2__DOLLAR__ ,  (int) ( (Functions.ReverseFind( ";", TEMPTEXT2__DOLLAR__ , (int)( 128) ) - 1) ) )  ) ; 
                    __context__.SourceCodeLine = 1063;
                    ((Crestron.Logos.SplusObjects.CrestronString)MEDIAINFO6__DOLLAR__) . UpdateValue ( TEMPTEXT2__DOLLAR__  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 1066;
                    // A Synopsis is limited in length, then sent to MEDIAINFO7 as a series of
                    // pieces.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( 1 == Functions.BoolToInt( TEMPTEXT__DOLLAR__ == "Synopsis" ) ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 1068;
                        // A value over 600 characters is cut to 600, then shortened to end at its
                        // last ".", keeping the period. If the last "." is at 580, 580 characters
                        // remain. Either way the value is at most 600 characters from here on.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( TEMPTEXT2__DOLLAR__ ) > 600 ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 1070;
                            TEMPTEXT2__DOLLAR__  .UpdateValue ( Functions.Left ( TEMPTEXT2__DOLLAR__ ,  (int) ( 600 ) )  ) ; 
                            __context__.SourceCodeLine = 1071;
                            // ReverseFind returns 0 when there is no ".", which tests false. In
                            // that case the 600-character cut stands as it is.
                            if ( Functions.TestForTrue  ( Functions.ReverseFind( ".", TEMPTEXT2__DOLLAR__ ) ) ) 
                                TEMPTEXT2__DOLLAR__  .UpdateValue ( Functions.Left ( TEMPTEXT2__DOLLAR__ , (int)( Functions.ReverseFind( ".", TEMPTEXT2__DOLLAR__ ) ) )  ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1075;
                            // This length print is not gated by DEBUG and runs for every synopsis
                            // of 600 characters or fewer.
                            Print( "Value Length = {0:d}", ((short)Functions.Length( TEMPTEXT2__DOLLAR__ ))) ;
                            }
                        
                        __context__.SourceCodeLine = 1077;
                        ((Crestron.Logos.SplusObjects.CrestronString)MEDIAINFO7__DOLLAR__) . UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 1078;
                        // Each pass removes 100 characters from TEMPTEXT2 or empties it, so the
                        // loop always ends. Since the value is at most 600 characters, it runs at
                        // most 6 times.
                        while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( TEMPTEXT2__DOLLAR__ ) > 0 ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 1080;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( TEMPTEXT2__DOLLAR__ ) > 100 ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 1082;
                                // Remove takes the first 100 characters out of TEMPTEXT2 and
                                // returns them, so the remainder is left for the next pass.
                                TEMPTEXT3__DOLLAR__  .UpdateValue ( Functions.Remove ( 100 , TEMPTEXT2__DOLLAR__ )  ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 1086;
                                TEMPTEXT3__DOLLAR__  .UpdateValue ( TEMPTEXT2__DOLLAR__  ) ; 
                                __context__.SourceCodeLine = 1087;
                                TEMPTEXT2__DOLLAR__  .UpdateValue ( ""  ) ; 
                                }
                            
                            // Each piece goes out as a separate MEDIAINFO7 update with the same
                            // fixed two-character prefix. A 250-character synopsis yields three
                            // updates, of 100, 100 and 50 characters.
                            __context__.SourceCodeLine = 1090;
                            ((Crestron.Logos.SplusObjects.CrestronString)MEDIAINFO7__DOLLAR__) . UpdateValue ( "þ\u0002" + TEMPTEXT3__DOLLAR__  ) ; 
                            __context__.SourceCodeLine = 1078;
                            } 
                        
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 1093;
                        // Name goes to MEDIAINFO1 unchanged.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( 1 == Functions.BoolToInt( TEMPTEXT__DOLLAR__ == "Name" ) ) )  ) ) 
                            {
                            __context__.SourceCodeLine = 1093;
                            ((Crestron.Logos.SplusObjects.CrestronString)MEDIAINFO1__DOLLAR__) . UpdateValue ( TEMPTEXT2__DOLLAR__  ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1094;
                            // Genre goes to MEDIAINFO2 unchanged.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( 1 == Functions.BoolToInt( TEMPTEXT__DOLLAR__ == "Genre" ) ) )  ) ) 
                                {
                                __context__.SourceCodeLine = 1094;
                                ((Crestron.Logos.SplusObjects.CrestronString)MEDIAINFO2__DOLLAR__) . UpdateValue ( TEMPTEXT2__DOLLAR__  ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 1095;
                                // Rating goes to MEDIAINFO3 unchanged.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( 1 == Functions.BoolToInt( TEMPTEXT__DOLLAR__ == "Rating" ) ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 1095;
                                    ((Crestron.Logos.SplusObjects.CrestronString)MEDIAINFO3__DOLLAR__) . UpdateValue ( TEMPTEXT2__DOLLAR__  ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 1096;
                                    // Minutes goes to MEDIAINFO4 with a suffix, so a value of "95"
                                    // shows as "95 Minutes".
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( 1 == Functions.BoolToInt( TEMPTEXT__DOLLAR__ == "Minutes" ) ) )  ) ) 
                                        {
                                        __context__.SourceCodeLine = 1096;
                                        ((Crestron.Logos.SplusObjects.CrestronString)MEDIAINFO4__DOLLAR__) . UpdateValue ( TEMPTEXT2__DOLLAR__ + " Minutes"  ) ; 
                                        }
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 1097;
                                        // Year goes to MEDIAINFO5. A key matching none of these
                                        // tests writes nothing.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( 1 == Functions.BoolToInt( TEMPTEXT__DOLLAR__ == "Year" ) ) )  ) ) 
                                            {
                                            __context__.SourceCodeLine = 1097;
                                            ((Crestron.Logos.SplusObjects.CrestronString)MEDIAINFO5__DOLLAR__) . UpdateValue ( TEMPTEXT2__DOLLAR__  ) ; 
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                __context__.SourceCodeLine = 1099;
                // Ends the single pass through the key tests.
                break ; 
                } 
            
            
            }
        
    }
    
    
}
