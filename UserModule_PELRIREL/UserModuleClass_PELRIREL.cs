/*
 * Prepares an S+ module instance before it runs. LogosSplusInitialize allocates every working
 * string and array, then creates each input, output and parameter against its join number and
 * registers it in the base class's lookup lists. After that it builds the wait callbacks and
 * attaches event handlers to the inputs that react to changes. The constructor only hands its
 * names and encoding to the base, so none of these fields exist until LogosSplusInitialize has
 * run. The 1-based join arrays hold 3 or 10 elements, while most working string arrays hold 11
 * slots starting at index 0.
 */
namespace UserModule_PELRIREL
{
    public partial class UserModuleClass_PELRIREL : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// The order of steps matters. Storage comes first, then inputs, outputs and parameters,
        /// then wait callbacks and handlers, and the NVRAM attribute list last. Anything run before
        /// this method finds these fields still null. Each stage relies only on objects created in
        /// an earlier stage: for example, handler wiring dereferences inputs that must already
        /// exist.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            // The NVRAM structure is created first, but its attribute list is filled and exposed
            // through NVRAM only at the very end of this method.
            _SplusNVRAM = new SplusNVRAM( this );
            // Every working string gets ASCII encoding, this module as owner and a fixed capacity
            // in characters. The capacity bounds what the string can hold: a 40-character value
            // cannot fit in one of these 32-character GSCONTEXT strings.
            GSCONTEXT1__DOLLAR__  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
            GSCONTEXT2__DOLLAR__  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
            GSCONTEXT3__DOLLAR__  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
            GSCONTEXT4__DOLLAR__  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
            GSLISTTYPE  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
            GSBROWSE  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
            // GSFILTERS at 1024 and GSFILTERSDESC at 256 have the same capacities as the FILTERS
            // and DESCRIPTION fields of STRUCT_HISTORY. Values moved between a history record and
            // these strings therefore keep their full length.
            GSFILTERS  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
            GSFILTERSDESC  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            GSNOWPLAYINGGUID  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
            GSCAST  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            GSPARENTTYPE  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            GSARTSERVER  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
            GSNOWPLAYINGSOURCE  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
            // SEEKBUILDER holds 32 characters. Among the working strings, only the 16-character
            // GSFILTERCONTEXT entries are smaller.
            SEEKBUILDER  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
            // GSGUID, GSITEM, GSTYPE, GSINSTANCE, GSACTIONS, GSLISTACTIONS and GSSERVER each have
            // 11 slots, indices 0 to 10. That is one more than the 10-element join arrays below,
            // so index n in one of these arrays and element n of a 1-based array such as
            // LISTITEM__DOLLAR__ share a number for n from 1 to 10.
            GSGUID  = new Crestron.Logos.SplusObjects.CrestronString[ 11 ];
            // A new C# array of references starts with every slot null. This loop fills all 11
            // slots; a slot left unfilled would throw a NullReferenceException the first time it
            // is used.
            for( uint i = 0; i < 11; i++ )
                GSGUID [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
            GSITEM  = new Crestron.Logos.SplusObjects.CrestronString[ 11 ];
            for( uint i = 0; i < 11; i++ )
                GSITEM [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
            GSTYPE  = new Crestron.Logos.SplusObjects.CrestronString[ 11 ];
            for( uint i = 0; i < 11; i++ )
                GSTYPE [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
            GSINSTANCE  = new Crestron.Logos.SplusObjects.CrestronString[ 11 ];
            for( uint i = 0; i < 11; i++ )
                GSINSTANCE [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
            GSACTIONS  = new Crestron.Logos.SplusObjects.CrestronString[ 11 ];
            for( uint i = 0; i < 11; i++ )
                GSACTIONS [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
            GSLISTACTIONS  = new Crestron.Logos.SplusObjects.CrestronString[ 11 ];
            for( uint i = 0; i < 11; i++ )
                GSLISTACTIONS [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
            // GSFILTERCONTEXT has 8 slots of 16 characters. Its size differs from the 11-slot
            // arrays, so its indices do not line up with the 10-element join arrays.
            GSFILTERCONTEXT  = new Crestron.Logos.SplusObjects.CrestronString[ 8 ];
            for( uint i = 0; i < 8; i++ )
                GSFILTERCONTEXT [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 16, this );
            GSSERVER  = new Crestron.Logos.SplusObjects.CrestronString[ 11 ];
            for( uint i = 0; i < 11; i++ )
                GSSERVER [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 64, this );
            // GSMSGACTIONS has 4 slots, one more than the 3 DIALOG_BUTTON inputs and 3 BUTTONTEXT
            // outputs. Indices 1 to 3 can therefore carry the same numbers as those 1-based
            // arrays.
            GSMSGACTIONS  = new Crestron.Logos.SplusObjects.CrestronString[ 4 ];
            for( uint i = 0; i < 4; i++ )
                GSMSGACTIONS [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
            // GICTLPORT holds value types, so its 11 ushort slots start at 0 without needing a
            // filling loop.
            GICTLPORT  = new ushort[ 11 ];
            // HISTORY holds 6 STRUCT_HISTORY records, each created volatile and owned by this
            // module. Each record reserves 256 + 1024 + 256 = 1536 characters, so the six together
            // reserve 9216 characters of string capacity.
            HISTORY  = new STRUCT_HISTORY[ 6 ];
            for( uint i = 0; i < 6; i++ )
                HISTORY [i] = new STRUCT_HISTORY( this, true );
        
            // Each input is built with its join constant and this module, then added to the base
            // class's digital input list under the same constant. The constructor argument and the
            // list key must agree, or a lookup by join number would find the wrong object or none.
            PREVPAGE = new Crestron.Logos.SplusObjects.DigitalInput( PREVPAGE__DigitalInput__, this );
            m_DigitalInputList.Add( PREVPAGE__DigitalInput__, PREVPAGE );
        
            NEXTPAGE = new Crestron.Logos.SplusObjects.DigitalInput( NEXTPAGE__DigitalInput__, this );
            m_DigitalInputList.Add( NEXTPAGE__DigitalInput__, NEXTPAGE );
        
            HOME = new Crestron.Logos.SplusObjects.DigitalInput( HOME__DigitalInput__, this );
            m_DigitalInputList.Add( HOME__DigitalInput__, HOME );
        
            END = new Crestron.Logos.SplusObjects.DigitalInput( END__DigitalInput__, this );
            m_DigitalInputList.Add( END__DigitalInput__, END );
        
            // CONNECT and EVENTS_ENABLED are created like the buttons, but further down they get
            // OnDigitalChange handlers instead of OnDigitalPush. They react to both rising and
            // falling edges.
            CONNECT = new Crestron.Logos.SplusObjects.DigitalInput( CONNECT__DigitalInput__, this );
            m_DigitalInputList.Add( CONNECT__DigitalInput__, CONNECT );
        
            EVENTS_ENABLED = new Crestron.Logos.SplusObjects.DigitalInput( EVENTS_ENABLED__DigitalInput__, this );
            m_DigitalInputList.Add( EVENTS_ENABLED__DigitalInput__, EVENTS_ENABLED );
        
            GO_BACK = new Crestron.Logos.SplusObjects.DigitalInput( GO_BACK__DigitalInput__, this );
            m_DigitalInputList.Add( GO_BACK__DigitalInput__, GO_BACK );
        
            LIST_ADDTOQUEUE = new Crestron.Logos.SplusObjects.DigitalInput( LIST_ADDTOQUEUE__DigitalInput__, this );
            m_DigitalInputList.Add( LIST_ADDTOQUEUE__DigitalInput__, LIST_ADDTOQUEUE );
        
            LIST_PLAYNOW = new Crestron.Logos.SplusObjects.DigitalInput( LIST_PLAYNOW__DigitalInput__, this );
            m_DigitalInputList.Add( LIST_PLAYNOW__DigitalInput__, LIST_PLAYNOW );
        
            THUMBSUP = new Crestron.Logos.SplusObjects.DigitalInput( THUMBSUP__DigitalInput__, this );
            m_DigitalInputList.Add( THUMBSUP__DigitalInput__, THUMBSUP );
        
            THUMBSDOWN = new Crestron.Logos.SplusObjects.DigitalInput( THUMBSDOWN__DigitalInput__, this );
            m_DigitalInputList.Add( THUMBSDOWN__DigitalInput__, THUMBSDOWN );
        
            // DEBUG gets no handler in this method, so its state matters only where other code
            // reads it.
            DEBUG = new Crestron.Logos.SplusObjects.DigitalInput( DEBUG__DigitalInput__, this );
            m_DigitalInputList.Add( DEBUG__DigitalInput__, DEBUG );
        
            // SETOSD is one of the single digital inputs wired to a push handler below,
            // SETOSD_OnPush_35.
            SETOSD = new Crestron.Logos.SplusObjects.DigitalInput( SETOSD__DigitalInput__, this );
            m_DigitalInputList.Add( SETOSD__DigitalInput__, SETOSD );
        
            CONTEXTBUTTON1 = new Crestron.Logos.SplusObjects.DigitalInput( CONTEXTBUTTON1__DigitalInput__, this );
            m_DigitalInputList.Add( CONTEXTBUTTON1__DigitalInput__, CONTEXTBUTTON1 );
        
            CONTEXTBUTTON2 = new Crestron.Logos.SplusObjects.DigitalInput( CONTEXTBUTTON2__DigitalInput__, this );
            m_DigitalInputList.Add( CONTEXTBUTTON2__DigitalInput__, CONTEXTBUTTON2 );
        
            CONTEXTBUTTON3 = new Crestron.Logos.SplusObjects.DigitalInput( CONTEXTBUTTON3__DigitalInput__, this );
            m_DigitalInputList.Add( CONTEXTBUTTON3__DigitalInput__, CONTEXTBUTTON3 );
        
            CONTEXTBUTTON4 = new Crestron.Logos.SplusObjects.DigitalInput( CONTEXTBUTTON4__DigitalInput__, this );
            m_DigitalInputList.Add( CONTEXTBUTTON4__DigitalInput__, CONTEXTBUTTON4 );
        
            ACTIONS = new Crestron.Logos.SplusObjects.DigitalInput( ACTIONS__DigitalInput__, this );
            m_DigitalInputList.Add( ACTIONS__DigitalInput__, ACTIONS );
        
            SAVEPLAYLIST = new Crestron.Logos.SplusObjects.DigitalInput( SAVEPLAYLIST__DigitalInput__, this );
            m_DigitalInputList.Add( SAVEPLAYLIST__DigitalInput__, SAVEPLAYLIST );
        
            SEARCH = new Crestron.Logos.SplusObjects.DigitalInput( SEARCH__DigitalInput__, this );
            m_DigitalInputList.Add( SEARCH__DigitalInput__, SEARCH );
        
            CLEARQUEUE = new Crestron.Logos.SplusObjects.DigitalInput( CLEARQUEUE__DigitalInput__, this );
            m_DigitalInputList.Add( CLEARQUEUE__DigitalInput__, CLEARQUEUE );
        
            ZONES = new Crestron.Logos.SplusObjects.DigitalInput( ZONES__DigitalInput__, this );
            m_DigitalInputList.Add( ZONES__DigitalInput__, ZONES );
        
            SEEK_BACK = new Crestron.Logos.SplusObjects.DigitalInput( SEEK_BACK__DigitalInput__, this );
            m_DigitalInputList.Add( SEEK_BACK__DigitalInput__, SEEK_BACK );
        
            SEEK_FORWARD = new Crestron.Logos.SplusObjects.DigitalInput( SEEK_FORWARD__DigitalInput__, this );
            m_DigitalInputList.Add( SEEK_FORWARD__DigitalInput__, SEEK_FORWARD );
        
            // Join arrays are 1-based. Element i+1 gets join DIALOG_BUTTON__DigitalInput__ + i, so
            // with i from 0 to 2, elements 1, 2 and 3 take the base join, base + 1 and base + 2.
            // Each element also receives the array's base join as a second constructor argument,
            // and each is registered under its own join.
            DIALOG_BUTTON = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 3, this );
            for( uint i = 0; i < 3; i++ )
            {
                DIALOG_BUTTON[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( DIALOG_BUTTON__DigitalInput__ + i, DIALOG_BUTTON__DigitalInput__, this );
                m_DigitalInputList.Add( DIALOG_BUTTON__DigitalInput__ + i, DIALOG_BUTTON[i+1] );
            }
        
            // The three title arrays each place 10 inputs on consecutive joins. Element n of
            // TITLE_SELECT, TITLE_ADDTOPLAYLIST and TITLE_PLAYNOW uses the same index n as
            // LISTITEM__DOLLAR__ and TITLE_ENABLED.
            TITLE_SELECT = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                TITLE_SELECT[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( TITLE_SELECT__DigitalInput__ + i, TITLE_SELECT__DigitalInput__, this );
                m_DigitalInputList.Add( TITLE_SELECT__DigitalInput__ + i, TITLE_SELECT[i+1] );
            }
        
            TITLE_ADDTOPLAYLIST = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                TITLE_ADDTOPLAYLIST[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( TITLE_ADDTOPLAYLIST__DigitalInput__ + i, TITLE_ADDTOPLAYLIST__DigitalInput__, this );
                m_DigitalInputList.Add( TITLE_ADDTOPLAYLIST__DigitalInput__ + i, TITLE_ADDTOPLAYLIST[i+1] );
            }
        
            TITLE_PLAYNOW = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.DigitalInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                TITLE_PLAYNOW[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( TITLE_PLAYNOW__DigitalInput__ + i, TITLE_PLAYNOW__DigitalInput__, this );
                m_DigitalInputList.Add( TITLE_PLAYNOW__DigitalInput__ + i, TITLE_PLAYNOW[i+1] );
            }
        
            // Analog inputs follow the same build-and-register pattern, going into the analog
            // input list. Their join constants carry the AnalogSerialInput suffix that the string
            // inputs also use.
            LISTITEMSCOUNT = new Crestron.Logos.SplusObjects.AnalogInput( LISTITEMSCOUNT__AnalogSerialInput__, this );
            m_AnalogInputList.Add( LISTITEMSCOUNT__AnalogSerialInput__, LISTITEMSCOUNT );
        
            THUMBNAILSCOUNT = new Crestron.Logos.SplusObjects.AnalogInput( THUMBNAILSCOUNT__AnalogSerialInput__, this );
            m_AnalogInputList.Add( THUMBNAILSCOUNT__AnalogSerialInput__, THUMBNAILSCOUNT );
        
            FROM_IP_CLIENT_STATUS = new Crestron.Logos.SplusObjects.AnalogInput( FROM_IP_CLIENT_STATUS__AnalogSerialInput__, this );
            m_AnalogInputList.Add( FROM_IP_CLIENT_STATUS__AnalogSerialInput__, FROM_IP_CLIENT_STATUS );
        
            SCROLLBAR_POSITION = new Crestron.Logos.SplusObjects.AnalogInput( SCROLLBAR_POSITION__AnalogSerialInput__, this );
            m_AnalogInputList.Add( SCROLLBAR_POSITION__AnalogSerialInput__, SCROLLBAR_POSITION );
        
            PAGE_FB = new Crestron.Logos.SplusObjects.AnalogInput( PAGE_FB__AnalogSerialInput__, this );
            m_AnalogInputList.Add( PAGE_FB__AnalogSerialInput__, PAGE_FB );
        
            DIRECT_VOLUME = new Crestron.Logos.SplusObjects.AnalogInput( DIRECT_VOLUME__AnalogSerialInput__, this );
            m_AnalogInputList.Add( DIRECT_VOLUME__AnalogSerialInput__, DIRECT_VOLUME );
        
            // NOWPLAYING_ART_HEIGHT and NOWPLAYING_ART_WIDTH get no handlers below, so their
            // values are only read by code that asks for them.
            NOWPLAYING_ART_HEIGHT = new Crestron.Logos.SplusObjects.AnalogInput( NOWPLAYING_ART_HEIGHT__AnalogSerialInput__, this );
            m_AnalogInputList.Add( NOWPLAYING_ART_HEIGHT__AnalogSerialInput__, NOWPLAYING_ART_HEIGHT );
        
            NOWPLAYING_ART_WIDTH = new Crestron.Logos.SplusObjects.AnalogInput( NOWPLAYING_ART_WIDTH__AnalogSerialInput__, this );
            m_AnalogInputList.Add( NOWPLAYING_ART_WIDTH__AnalogSerialInput__, NOWPLAYING_ART_WIDTH );
        
            // ART_ERROR is a 10-element analog join array. Its elements take joins base to base +
            // 9, and further down all of them share one change handler.
            ART_ERROR = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                ART_ERROR[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( ART_ERROR__AnalogSerialInput__ + i, ART_ERROR__AnalogSerialInput__, this );
                m_AnalogInputList.Add( ART_ERROR__AnalogSerialInput__ + i, ART_ERROR[i+1] );
            }
        
            // String inputs are sized when they are built. COMMAND__DOLLAR__ takes 256 characters,
            // the same as STRUCT_HISTORY.COMMAND, while INSTANCE__DOLLAR__ and SERVICE take 64 and
            // TIMESTAMP__DOLLAR__ takes 32.
            COMMAND__DOLLAR__ = new Crestron.Logos.SplusObjects.StringInput( COMMAND__DOLLAR____AnalogSerialInput__, 256, this );
            m_StringInputList.Add( COMMAND__DOLLAR____AnalogSerialInput__, COMMAND__DOLLAR__ );
        
            // INSTANCE__DOLLAR__ and TIMESTAMP__DOLLAR__ get no change handlers in this method,
            // unlike COMMAND__DOLLAR__ and SERVICE.
            INSTANCE__DOLLAR__ = new Crestron.Logos.SplusObjects.StringInput( INSTANCE__DOLLAR____AnalogSerialInput__, 64, this );
            m_StringInputList.Add( INSTANCE__DOLLAR____AnalogSerialInput__, INSTANCE__DOLLAR__ );
        
            SERVICE = new Crestron.Logos.SplusObjects.StringInput( SERVICE__AnalogSerialInput__, 64, this );
            m_StringInputList.Add( SERVICE__AnalogSerialInput__, SERVICE );
        
            TIMESTAMP__DOLLAR__ = new Crestron.Logos.SplusObjects.StringInput( TIMESTAMP__DOLLAR____AnalogSerialInput__, 32, this );
            m_StringInputList.Add( TIMESTAMP__DOLLAR____AnalogSerialInput__, TIMESTAMP__DOLLAR__ );
        
            // IP_RX__DOLLAR__ is a 4096-character BufferInput rather than a StringInput, so
            // incoming data collects in it. It still goes into the string input list, keyed by its
            // own join.
            IP_RX__DOLLAR__ = new Crestron.Logos.SplusObjects.BufferInput( IP_RX__DOLLAR____AnalogSerialInput__, 4096, this );
            m_StringInputList.Add( IP_RX__DOLLAR____AnalogSerialInput__, IP_RX__DOLLAR__ );
        
            // Outputs are built and registered the same way but receive no handlers, because this
            // module drives them rather than reacting to them.
            TO_IP_CONNECT = new Crestron.Logos.SplusObjects.DigitalOutput( TO_IP_CONNECT__DigitalOutput__, this );
            m_DigitalOutputList.Add( TO_IP_CONNECT__DigitalOutput__, TO_IP_CONNECT );
        
            PAGE_HOME_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PAGE_HOME_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( PAGE_HOME_FB__DigitalOutput__, PAGE_HOME_FB );
        
            PAGE_DETAILS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PAGE_DETAILS_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( PAGE_DETAILS_FB__DigitalOutput__, PAGE_DETAILS_FB );
        
            PAGE_NOWPLAYING_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PAGE_NOWPLAYING_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( PAGE_NOWPLAYING_FB__DigitalOutput__, PAGE_NOWPLAYING_FB );
        
            PAGE_THUMBNAILS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PAGE_THUMBNAILS_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( PAGE_THUMBNAILS_FB__DigitalOutput__, PAGE_THUMBNAILS_FB );
        
            PAGE_LIST_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PAGE_LIST_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( PAGE_LIST_FB__DigitalOutput__, PAGE_LIST_FB );
        
            PAGE_MOVIE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PAGE_MOVIE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( PAGE_MOVIE_FB__DigitalOutput__, PAGE_MOVIE_FB );
        
            PAGE_MESSAGE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PAGE_MESSAGE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( PAGE_MESSAGE_FB__DigitalOutput__, PAGE_MESSAGE_FB );
        
            PAGE_SYNOPSIS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PAGE_SYNOPSIS_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( PAGE_SYNOPSIS_FB__DigitalOutput__, PAGE_SYNOPSIS_FB );
        
            PAGE_CHAPTERS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PAGE_CHAPTERS_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( PAGE_CHAPTERS_FB__DigitalOutput__, PAGE_CHAPTERS_FB );
        
            PAGE_KB_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PAGE_KB_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( PAGE_KB_FB__DigitalOutput__, PAGE_KB_FB );
        
            REFRESH = new Crestron.Logos.SplusObjects.DigitalOutput( REFRESH__DigitalOutput__, this );
            m_DigitalOutputList.Add( REFRESH__DigitalOutput__, REFRESH );
        
            SEARCH_ENABLED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SEARCH_ENABLED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( SEARCH_ENABLED_FB__DigitalOutput__, SEARCH_ENABLED_FB );
        
            DIALOG_ENABLED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( DIALOG_ENABLED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( DIALOG_ENABLED_FB__DigitalOutput__, DIALOG_ENABLED_FB );
        
            ALPHA_ENABLED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( ALPHA_ENABLED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( ALPHA_ENABLED_FB__DigitalOutput__, ALPHA_ENABLED_FB );
        
            // Several feedback values named ENABLED_FB, along with the paging enables further
            // down, are analog outputs. They can carry a number, not just on or off.
            ACTIONS_ENABLED_FB = new Crestron.Logos.SplusObjects.AnalogOutput( ACTIONS_ENABLED_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( ACTIONS_ENABLED_FB__AnalogSerialOutput__, ACTIONS_ENABLED_FB );
        
            THUMBSUP_ENABLED_FB = new Crestron.Logos.SplusObjects.AnalogOutput( THUMBSUP_ENABLED_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( THUMBSUP_ENABLED_FB__AnalogSerialOutput__, THUMBSUP_ENABLED_FB );
        
            THUMBSDOWN_ENABLED_FB = new Crestron.Logos.SplusObjects.AnalogOutput( THUMBSDOWN_ENABLED_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( THUMBSDOWN_ENABLED_FB__AnalogSerialOutput__, THUMBSDOWN_ENABLED_FB );
        
            CHAPTERS_ENABLED_FB = new Crestron.Logos.SplusObjects.AnalogOutput( CHAPTERS_ENABLED_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( CHAPTERS_ENABLED_FB__AnalogSerialOutput__, CHAPTERS_ENABLED_FB );
        
            DIALOG_BUTTONS = new Crestron.Logos.SplusObjects.AnalogOutput( DIALOG_BUTTONS__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( DIALOG_BUTTONS__AnalogSerialOutput__, DIALOG_BUTTONS );
        
            SHUFFLE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( SHUFFLE_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( SHUFFLE_FB__AnalogSerialOutput__, SHUFFLE_FB );
        
            REPEAT_FB = new Crestron.Logos.SplusObjects.AnalogOutput( REPEAT_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( REPEAT_FB__AnalogSerialOutput__, REPEAT_FB );
        
            SCROLLBAR_FB = new Crestron.Logos.SplusObjects.AnalogOutput( SCROLLBAR_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( SCROLLBAR_FB__AnalogSerialOutput__, SCROLLBAR_FB );
        
            RECORD_FB = new Crestron.Logos.SplusObjects.AnalogOutput( RECORD_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( RECORD_FB__AnalogSerialOutput__, RECORD_FB );
        
            BACK_ENABLE = new Crestron.Logos.SplusObjects.AnalogOutput( BACK_ENABLE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( BACK_ENABLE__AnalogSerialOutput__, BACK_ENABLE );
        
            PREV_ENABLE = new Crestron.Logos.SplusObjects.AnalogOutput( PREV_ENABLE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( PREV_ENABLE__AnalogSerialOutput__, PREV_ENABLE );
        
            NEXT_ENABLE = new Crestron.Logos.SplusObjects.AnalogOutput( NEXT_ENABLE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( NEXT_ENABLE__AnalogSerialOutput__, NEXT_ENABLE );
        
            SCROLL_ENABLE = new Crestron.Logos.SplusObjects.AnalogOutput( SCROLL_ENABLE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( SCROLL_ENABLE__AnalogSerialOutput__, SCROLL_ENABLE );
        
            CURRENT_MEDIA_TYPE = new Crestron.Logos.SplusObjects.AnalogOutput( CURRENT_MEDIA_TYPE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( CURRENT_MEDIA_TYPE__AnalogSerialOutput__, CURRENT_MEDIA_TYPE );
        
            CURRENT_TRACK_PROGRESS = new Crestron.Logos.SplusObjects.AnalogOutput( CURRENT_TRACK_PROGRESS__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( CURRENT_TRACK_PROGRESS__AnalogSerialOutput__, CURRENT_TRACK_PROGRESS );
        
            CURRENT_PLAY_STATE = new Crestron.Logos.SplusObjects.AnalogOutput( CURRENT_PLAY_STATE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( CURRENT_PLAY_STATE__AnalogSerialOutput__, CURRENT_PLAY_STATE );
        
            VOLUME_FB = new Crestron.Logos.SplusObjects.AnalogOutput( VOLUME_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( VOLUME_FB__AnalogSerialOutput__, VOLUME_FB );
        
            MUTE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( MUTE_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( MUTE_FB__AnalogSerialOutput__, MUTE_FB );
        
            BROWSE_ART_FORMAT = new Crestron.Logos.SplusObjects.AnalogOutput( BROWSE_ART_FORMAT__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( BROWSE_ART_FORMAT__AnalogSerialOutput__, BROWSE_ART_FORMAT );
        
            // CONFIGURAITON_FB is spelled this way in both its field and its join constant, and
            // the two must stay in step for the registration to match.
            CONFIGURAITON_FB = new Crestron.Logos.SplusObjects.AnalogOutput( CONFIGURAITON_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( CONFIGURAITON_FB__AnalogSerialOutput__, CONFIGURAITON_FB );
        
            BUTTON_STATE = new Crestron.Logos.SplusObjects.AnalogOutput( BUTTON_STATE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( BUTTON_STATE__AnalogSerialOutput__, BUTTON_STATE );
        
            ALPHA_VAL_INIT = new Crestron.Logos.SplusObjects.AnalogOutput( ALPHA_VAL_INIT__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( ALPHA_VAL_INIT__AnalogSerialOutput__, ALPHA_VAL_INIT );
        
            SERVICE_LOGO_FB = new Crestron.Logos.SplusObjects.AnalogOutput( SERVICE_LOGO_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( SERVICE_LOGO_FB__AnalogSerialOutput__, SERVICE_LOGO_FB );
        
            STARS_FB = new Crestron.Logos.SplusObjects.AnalogOutput( STARS_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( STARS_FB__AnalogSerialOutput__, STARS_FB );
        
            SCROBBLE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( SCROBBLE_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( SCROBBLE_FB__AnalogSerialOutput__, SCROBBLE_FB );
        
            // Output array elements are built with only their own join, base + i. Input array
            // elements receive an extra base-join argument; these do not.
            TITLE_ENABLED = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                TITLE_ENABLED[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( TITLE_ENABLED__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( TITLE_ENABLED__AnalogSerialOutput__ + i, TITLE_ENABLED[i+1] );
            }
        
            // String outputs are created without a size argument, unlike the string inputs, whose
            // capacity is passed at construction.
            IP_TX__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( IP_TX__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( IP_TX__DOLLAR____AnalogSerialOutput__, IP_TX__DOLLAR__ );
        
            CAPTION = new Crestron.Logos.SplusObjects.StringOutput( CAPTION__AnalogSerialOutput__, this );
            m_StringOutputList.Add( CAPTION__AnalogSerialOutput__, CAPTION );
        
            IP_STATUS = new Crestron.Logos.SplusObjects.StringOutput( IP_STATUS__AnalogSerialOutput__, this );
            m_StringOutputList.Add( IP_STATUS__AnalogSerialOutput__, IP_STATUS );
        
            LIST_POSITION = new Crestron.Logos.SplusObjects.StringOutput( LIST_POSITION__AnalogSerialOutput__, this );
            m_StringOutputList.Add( LIST_POSITION__AnalogSerialOutput__, LIST_POSITION );
        
            METADATA1__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( METADATA1__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( METADATA1__DOLLAR____AnalogSerialOutput__, METADATA1__DOLLAR__ );
        
            METADATA2__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( METADATA2__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( METADATA2__DOLLAR____AnalogSerialOutput__, METADATA2__DOLLAR__ );
        
            METADATA3__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( METADATA3__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( METADATA3__DOLLAR____AnalogSerialOutput__, METADATA3__DOLLAR__ );
        
            METADATA4__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( METADATA4__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( METADATA4__DOLLAR____AnalogSerialOutput__, METADATA4__DOLLAR__ );
        
            METALABEL1__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( METALABEL1__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( METALABEL1__DOLLAR____AnalogSerialOutput__, METALABEL1__DOLLAR__ );
        
            METALABEL2__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( METALABEL2__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( METALABEL2__DOLLAR____AnalogSerialOutput__, METALABEL2__DOLLAR__ );
        
            METALABEL3__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( METALABEL3__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( METALABEL3__DOLLAR____AnalogSerialOutput__, METALABEL3__DOLLAR__ );
        
            METALABEL4__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( METALABEL4__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( METALABEL4__DOLLAR____AnalogSerialOutput__, METALABEL4__DOLLAR__ );
        
            TRACKLEN_FB = new Crestron.Logos.SplusObjects.StringOutput( TRACKLEN_FB__AnalogSerialOutput__, this );
            m_StringOutputList.Add( TRACKLEN_FB__AnalogSerialOutput__, TRACKLEN_FB );
        
            TRACKTIME_FB = new Crestron.Logos.SplusObjects.StringOutput( TRACKTIME_FB__AnalogSerialOutput__, this );
            m_StringOutputList.Add( TRACKTIME_FB__AnalogSerialOutput__, TRACKTIME_FB );
        
            TRACKTIME_SECONDS_FB = new Crestron.Logos.SplusObjects.StringOutput( TRACKTIME_SECONDS_FB__AnalogSerialOutput__, this );
            m_StringOutputList.Add( TRACKTIME_SECONDS_FB__AnalogSerialOutput__, TRACKTIME_SECONDS_FB );
        
            NOWPLAYING_ART__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( NOWPLAYING_ART__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( NOWPLAYING_ART__DOLLAR____AnalogSerialOutput__, NOWPLAYING_ART__DOLLAR__ );
        
            NOWPLAYING_ART_SMALL__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( NOWPLAYING_ART_SMALL__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( NOWPLAYING_ART_SMALL__DOLLAR____AnalogSerialOutput__, NOWPLAYING_ART_SMALL__DOLLAR__ );
        
            NOWPLAYING_THUMB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( NOWPLAYING_THUMB__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( NOWPLAYING_THUMB__DOLLAR____AnalogSerialOutput__, NOWPLAYING_THUMB__DOLLAR__ );
        
            NOWPLAYING_THUMB_FULL__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( NOWPLAYING_THUMB_FULL__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( NOWPLAYING_THUMB_FULL__DOLLAR____AnalogSerialOutput__, NOWPLAYING_THUMB_FULL__DOLLAR__ );
        
            BROWSE_ART__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( BROWSE_ART__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( BROWSE_ART__DOLLAR____AnalogSerialOutput__, BROWSE_ART__DOLLAR__ );
        
            PLAYING_TRACK_NUMBER = new Crestron.Logos.SplusObjects.StringOutput( PLAYING_TRACK_NUMBER__AnalogSerialOutput__, this );
            m_StringOutputList.Add( PLAYING_TRACK_NUMBER__AnalogSerialOutput__, PLAYING_TRACK_NUMBER );
        
            MEDIAINFO1__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( MEDIAINFO1__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( MEDIAINFO1__DOLLAR____AnalogSerialOutput__, MEDIAINFO1__DOLLAR__ );
        
            MEDIAINFO2__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( MEDIAINFO2__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( MEDIAINFO2__DOLLAR____AnalogSerialOutput__, MEDIAINFO2__DOLLAR__ );
        
            MEDIAINFO3__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( MEDIAINFO3__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( MEDIAINFO3__DOLLAR____AnalogSerialOutput__, MEDIAINFO3__DOLLAR__ );
        
            MEDIAINFO4__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( MEDIAINFO4__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( MEDIAINFO4__DOLLAR____AnalogSerialOutput__, MEDIAINFO4__DOLLAR__ );
        
            MEDIAINFO5__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( MEDIAINFO5__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( MEDIAINFO5__DOLLAR____AnalogSerialOutput__, MEDIAINFO5__DOLLAR__ );
        
            MEDIAINFO6__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( MEDIAINFO6__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( MEDIAINFO6__DOLLAR____AnalogSerialOutput__, MEDIAINFO6__DOLLAR__ );
        
            MEDIAINFO7__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( MEDIAINFO7__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( MEDIAINFO7__DOLLAR____AnalogSerialOutput__, MEDIAINFO7__DOLLAR__ );
        
            MESSAGECAPTION__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( MESSAGECAPTION__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( MESSAGECAPTION__DOLLAR____AnalogSerialOutput__, MESSAGECAPTION__DOLLAR__ );
        
            MESSAGETEXT__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( MESSAGETEXT__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( MESSAGETEXT__DOLLAR____AnalogSerialOutput__, MESSAGETEXT__DOLLAR__ );
        
            MESSAGEVALUE__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( MESSAGEVALUE__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( MESSAGEVALUE__DOLLAR____AnalogSerialOutput__, MESSAGEVALUE__DOLLAR__ );
        
            CONTEXT_BUTTON_1__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( CONTEXT_BUTTON_1__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( CONTEXT_BUTTON_1__DOLLAR____AnalogSerialOutput__, CONTEXT_BUTTON_1__DOLLAR__ );
        
            CONTEXT_BUTTON_2__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( CONTEXT_BUTTON_2__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( CONTEXT_BUTTON_2__DOLLAR____AnalogSerialOutput__, CONTEXT_BUTTON_2__DOLLAR__ );
        
            CONTEXT_BUTTON_3__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( CONTEXT_BUTTON_3__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( CONTEXT_BUTTON_3__DOLLAR____AnalogSerialOutput__, CONTEXT_BUTTON_3__DOLLAR__ );
        
            CONTEXT_BUTTON_4__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( CONTEXT_BUTTON_4__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( CONTEXT_BUTTON_4__DOLLAR____AnalogSerialOutput__, CONTEXT_BUTTON_4__DOLLAR__ );
        
            // BUTTONTEXT has 3 elements, matching DIALOG_BUTTON. The list arrays
            // LISTITEM__DOLLAR__, LISTSUBTEXT__DOLLAR__ and LISTART__DOLLAR__ have 10 each,
            // matching the title input arrays.
            BUTTONTEXT = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput>( 3, this );
            for( uint i = 0; i < 3; i++ )
            {
                BUTTONTEXT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( BUTTONTEXT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( BUTTONTEXT__AnalogSerialOutput__ + i, BUTTONTEXT[i+1] );
            }
        
            LISTITEM__DOLLAR__ = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                LISTITEM__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( LISTITEM__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( LISTITEM__DOLLAR____AnalogSerialOutput__ + i, LISTITEM__DOLLAR__[i+1] );
            }
        
            LISTSUBTEXT__DOLLAR__ = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                LISTSUBTEXT__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( LISTSUBTEXT__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( LISTSUBTEXT__DOLLAR____AnalogSerialOutput__ + i, LISTSUBTEXT__DOLLAR__[i+1] );
            }
        
            LISTART__DOLLAR__ = new Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                LISTART__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( LISTART__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( LISTART__DOLLAR____AnalogSerialOutput__ + i, LISTART__DOLLAR__[i+1] );
            }
        
            // ARTSTYLE and SEEK_DELTA are ushort parameters registered in the parameter list under
            // their own constants. Nothing below attaches handlers to them.
            ARTSTYLE = new Crestron.Logos.SplusObjects.UShortParameter( ARTSTYLE__Parameter__, this );
            m_ParameterList.Add( ARTSTYLE__Parameter__, ARTSTYLE );
        
            SEEK_DELTA = new Crestron.Logos.SplusObjects.UShortParameter( SEEK_DELTA__Parameter__, this );
            m_ParameterList.Add( SEEK_DELTA__Parameter__, SEEK_DELTA );
        
            // Both wait callbacks are wrapped as WaitFunction delegates here. They must exist
            // before any wait that uses them is started.
            MESSAGEBOXDISPLAY_Callback = new WaitFunction( MESSAGEBOXDISPLAY_CallbackFn );
            __SPLS_TMPVAR__WAITLABEL_2___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_2___CallbackFn );
        
            // Handler wiring comes only after every input object exists, because adding to
            // OnDigitalPush on a field that is still null would throw. Each handler is wrapped
            // with the same false flag.
            CONTEXTBUTTON1.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CONTEXTBUTTON1_OnPush_0, false ) );
            CONTEXTBUTTON2.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CONTEXTBUTTON2_OnPush_1, false ) );
            CONTEXTBUTTON3.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CONTEXTBUTTON3_OnPush_2, false ) );
            CONTEXTBUTTON4.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CONTEXTBUTTON4_OnPush_3, false ) );
            SEEK_FORWARD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SEEK_FORWARD_OnPush_4, false ) );
            SEEK_BACK.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SEEK_BACK_OnPush_5, false ) );
            ACTIONS.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ACTIONS_OnPush_6, false ) );
            ZONES.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ZONES_OnPush_7, false ) );
            SAVEPLAYLIST.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SAVEPLAYLIST_OnPush_8, false ) );
            CLEARQUEUE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CLEARQUEUE_OnPush_9, false ) );
            SEARCH.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SEARCH_OnPush_10, false ) );
            GO_BACK.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( GO_BACK_OnPush_11, false ) );
            // One handler method serves all 10 ART_ERROR elements. The loop counts 0 to 9 but
            // indexes i+1, so it covers elements 1 to 10 of the 1-based array.
            for( uint i = 0; i < 10; i++ )
                ART_ERROR[i+1].OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ART_ERROR_OnChange_12, false ) );
            // COMMAND__DOLLAR__ uses OnSerialChange, so its handler runs whenever the string input
            // receives a new value.
            COMMAND__DOLLAR__.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( COMMAND__DOLLAR___OnChange_13, false ) );
            // CONNECT uses OnDigitalChange rather than OnDigitalPush, so CONNECT_OnChange_14 runs
            // on release as well as on press.
            CONNECT.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CONNECT_OnChange_14, false ) );
            // The 3 DIALOG_BUTTON elements share DIALOG_BUTTON_OnPush_15, attached to elements 1
            // to 3.
            for( uint i = 0; i < 3; i++ )
                DIALOG_BUTTON[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DIALOG_BUTTON_OnPush_15, false ) );
            DIRECT_VOLUME.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DIRECT_VOLUME_OnChange_16, false ) );
            EVENTS_ENABLED.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( EVENTS_ENABLED_OnChange_17, false ) );
            // IP_RX__DOLLAR__ is the buffer input. Its serial change handler is the one attached
            // entry point for data arriving on it.
            IP_RX__DOLLAR__.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( IP_RX__DOLLAR___OnChange_18, false ) );
            LISTITEMSCOUNT.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( LISTITEMSCOUNT_OnChange_19, false ) );
            PAGE_FB.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PAGE_FB_OnChange_20, false ) );
            THUMBNAILSCOUNT.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( THUMBNAILSCOUNT_OnChange_21, false ) );
            SERVICE.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SERVICE_OnChange_22, false ) );
            SCROLLBAR_POSITION.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SCROLLBAR_POSITION_OnChange_23, false ) );
            // NEXTPAGE, PREVPAGE, HOME and END each get their own push handler.
            NEXTPAGE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( NEXTPAGE_OnPush_24, false ) );
            PREVPAGE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PREVPAGE_OnPush_25, false ) );
            LIST_ADDTOQUEUE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( LIST_ADDTOQUEUE_OnPush_26, false ) );
            LIST_PLAYNOW.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( LIST_PLAYNOW_OnPush_27, false ) );
            THUMBSDOWN.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( THUMBSDOWN_OnPush_28, false ) );
            THUMBSUP.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( THUMBSUP_OnPush_29, false ) );
            HOME.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( HOME_OnPush_30, false ) );
            END.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( END_OnPush_31, false ) );
            // Each title array gets a single handler method attached to all 10 of its elements, so
            // one method serves every row of that array.
            for( uint i = 0; i < 10; i++ )
                TITLE_ADDTOPLAYLIST[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( TITLE_ADDTOPLAYLIST_OnPush_32, false ) );
            for( uint i = 0; i < 10; i++ )
                TITLE_PLAYNOW[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( TITLE_PLAYNOW_OnPush_33, false ) );
            for( uint i = 0; i < 10; i++ )
                TITLE_SELECT[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( TITLE_SELECT_OnPush_34, false ) );
            // SETOSD and FROM_IP_CLIENT_STATUS are the last inputs wired. Inputs never listed
            // here, such as DEBUG, keep no handlers.
            SETOSD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SETOSD_OnPush_35, false ) );
            FROM_IP_CLIENT_STATUS.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( FROM_IP_CLIENT_STATUS_OnChange_36, false ) );
        
            // The NVRAM attribute list is filled only after all other setup. SplusNVRAM declares
            // no members of its own.
            _SplusNVRAM.PopulateCustomAttributeList( true );
        
            // NVRAM is assigned only after the attribute list is populated, so the structure it
            // exposes is already prepared.
            NVRAM = _SplusNVRAM;
        }
        
        /// <summary>
        /// Passes the instance name, reference ID and encoding to the base and does nothing else.
        /// Every field stays null until LogosSplusInitialize runs.
        /// </summary>
        public UserModuleClass_PELRIREL ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) { }
        
        /// <summary>
        /// Carries the same structure attribute values as STRUCT_HISTORY, -1, true and false, but
        /// declares no fields.
        /// </summary>
        [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : Crestron.Logos.SplusObjects.SplusStructureBase
        {
            /// <summary>
            /// Takes only the owning module. STRUCT_HISTORY's constructor also takes a volatility
            /// flag.
            /// </summary>
            public SplusNVRAM(Crestron.Logos.SplusObjects.SplusObject __caller__ ) : base (__caller__ ) { }
        }
    }
    
}
