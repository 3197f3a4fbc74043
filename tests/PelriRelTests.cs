/*
 * Exercises the pelrirel client module through a ModuleHost. Inputs are typed as "NAME value"
 * lines, server replies are fed in on IP_RX$, and the commands written to IP_TX$ are compared as
 * lists. The helpers build state in order: Setup configures the module, Connected reports status
 * 2, which triggers the handshake, and WithAlbums browses music and loads one album page with a
 * chosen total. Each test then checks feedback outputs or sent commands for one feature area, such
 * as paging, playback, search, dialogs or favorites.
 */
using SimplHost;

namespace Tests;

public class PelriRelTests
{
    /// <summary>
    /// Typed before any connection: zone Main, a picklist count of 8, a thumbnail count of 10,
    /// events on and a connect request. Album pages below are requested 10 at a time and title
    /// lists 8 at a time.
    /// </summary>
    static readonly string[] Setup =
        { "INSTANCE$ Main", "LISTITEMSCOUNT 8", "THUMBNAILSCOUNT 10", "EVENTS_ENABLED 1", "CONNECT 1" };

    static ModuleHost Connected(params string[] parameters)
    {
        // Status 2 is the connected state, and typing it makes the module send its handshake,
        // which P1 captures line by line.
        var client = new ModuleHost("pelrirel", parameters).Type(Setup);
        return client.Type("FROM_IP_CLIENT_STATUS 2");
    }

    /// <summary>The server's lines, each ending in \r\n, arriving at once on IP_RX$.</summary>
    static string Server(params string[] lines) => "IP_RX$ " + string.Concat(lines.Select(l => l + "\\r\\n"));

    /// <summary>The commands sent on IP_TX$ while the lines are typed.</summary>
    static List<string> Sent(ModuleHost client, params string[] lines)
    {
        // The IP_TX$ count is taken first so that only commands caused by these lines are
        // returned. Every returned command must end in CR LF, and s[..^2] cuts that ending off.
        int before = client.All("IP_TX$").Count;
        client.Type(lines);
        var sent = client.All("IP_TX$").Skip(before).ToList();
        Assert.All(sent, s => Assert.EndsWith("\r\n", s));
        return sent.Select(s => s[..^2]).ToList();
    }

    static ModuleHost WithAlbums(string total = "23")
    {
        // Item 1 of the Browse Music menu is Albums, so selecting it clears the music filter and
        // asks for 10 albums starting at 1.
        var client = Connected().Type("COMMAND$ Browse Music");
        Assert.Equal(new[] { "SetMusicFilter Clear", "BrowseAlbums 1 10" }, Sent(client, "TITLE_SELECT[1]"));
        // This is a one-album page marked More, and its Total drives the paging arithmetic in P7:
        // with 23, END requests start 14.
        return client.Type(Server("BeginAlbums Total=" + total + " Start=1 Alpha=1 Caption=\"Albums\"",
            "  Album {a1} \"Abbey Road (The Beatles)\"", "EndAlbums More"));
    }

    [Fact]
    public void P1_Connect()
    {
        // Connected is not used here, so each connection step can be checked on its own.
        var client = new ModuleHost("pelrirel", Array.Empty<string>()).Type(Setup);
        Assert.Equal("1", client.Last("TO_IP_CONNECT"));
        // Status 1 reads as waiting and status 4 as broken remotely; status 4 also drops
        // TO_IP_CONNECT to 0.
        client.Type("FROM_IP_CLIENT_STATUS 1");
        Assert.Equal("Waiting for TCP/IP connection", client.Last("IP_STATUS"));
        Assert.Equal(new[] { "SetInstance \"Main\"", "SubscribeEvents True", "SetClientType Crestron", "SetEncoding 20105",
            "StartMCE", "SetPicklistCount 8", "GetStatus" }, Sent(client, "FROM_IP_CLIENT_STATUS 2"));
        // Turning EVENTS_ENABLED off while connected sends SubscribeEvents False at once, and
        // SETOSD names the instance typed in Setup.
        Assert.Equal(new[] { "SubscribeEvents False", "SetOSDInstance Main" }, Sent(client, "EVENTS_ENABLED 0", "SETOSD"));
        client.Type("FROM_IP_CLIENT_STATUS 4");
        Assert.Equal("TCP/IP connection broken remotely", client.Last("IP_STATUS"));
        Assert.Equal("0", client.Last("TO_IP_CONNECT"));
    }

    [Fact]
    public void P1_CommandsWhileNotConnectedSendNothing()
    {
        // Status 1 is not connected, so none of these four inputs reaches IP_TX$. After status 2
        // and then 4 the link is down again, and a command still sends nothing.
        var client = new ModuleHost("pelrirel", Array.Empty<string>()).Type(Setup).Type("FROM_IP_CLIENT_STATUS 1");
        Assert.Empty(Sent(client, "COMMAND$ Pause", "DIRECT_VOLUME 55", "SETOSD", "ZONES"));
        client.Type("FROM_IP_CLIENT_STATUS 2", "FROM_IP_CLIENT_STATUS 4");
        Assert.Empty(Sent(client, "COMMAND$ Pause"));
    }

    [Fact]
    public void P2_Zones()
    {
        var client = Connected();
        // ZONES asks for instances, and the reply fills the list rows under a fixed caption.
        // Selecting row 2 switches to Kitchen and repeats the whole handshake for that instance.
        Assert.Equal(new[] { "BrowseInstances" }, Sent(client, "ZONES"));
        client.Type(Server("BeginInstances Total=2 Start=1", "  Main", "  Kitchen", "EndInstances NoMore"));
        Assert.Equal("Available Media Sources", client.Last("CAPTION"));
        Assert.Equal("Kitchen", client.Last("LISTITEM$[2]"));
        Assert.Equal(new[] { "SetInstance \"Kitchen\"", "SubscribeEvents True", "SetClientType Crestron", "SetEncoding 20105",
            "StartMCE", "SetPicklistCount 8", "GetStatus" }, Sent(client, "TITLE_SELECT[2]"));
    }

    [Fact]
    public void P3_NowPlaying()
    {
        // StateChanged and ReportState lines for instance Main become now-playing feedback;
        // TrackDuration and TrackTime are in seconds.
        var client = Connected().Type(Server("StateChanged Main MetaData1=Abbey Road", "StateChanged Main MediaControl=Play",
            "StateChanged Main TrackDuration=245", "StateChanged Main TrackTime=61", "ReportState Main Volume=40",
            "StateChanged Main Mute=True", "StateChanged Main Stars=3", "StateChanged Main NowPlayingSrce=Pandora"));
        Assert.Equal("Abbey Road", client.Last("METADATA1$"));
        Assert.Equal("1", client.Last("CURRENT_PLAY_STATE"));
        // 245 seconds shows as 4:05 and 61 as 1:01; the progress value 16287 is what the module
        // derives from these two times.
        Assert.Equal("4:05", client.Last("TRACKLEN_FB"));
        Assert.Equal("1:01", client.Last("TRACKTIME_FB"));
        Assert.Equal("16287", client.Last("CURRENT_TRACK_PROGRESS"));
        Assert.Equal("40", client.Last("VOLUME_FB"));
        // Mute=True maps to 1; the star, logo and thumb outputs are the module's mappings of
        // Stars=3 and NowPlayingSrce=Pandora.
        Assert.Equal("1", client.Last("MUTE_FB"));
        Assert.Equal("4", client.Last("STARS_FB"));
        Assert.Equal("2", client.Last("SERVICE_LOGO_FB"));
        Assert.Equal("1", client.Last("THUMBSUP_ENABLED_FB"));
        Assert.Equal("1", client.Last("THUMBSDOWN_ENABLED_FB"));
    }

    [Fact]
    public void P3_ALineInTwoPartsIsParsedOnceWhole()
    {
        var client = Connected();
        // The first fragment has no line end, so it is held and no output appears. The second
        // completes it and adds one more full line, giving exactly two outputs in order.
        int before = client.Outputs.Count;
        client.Type("IP_RX$ StateChanged Main Meta");
        Assert.Equal(before, client.Outputs.Count);
        client.Type("IP_RX$ Data1=Abbey Road\\r\\nStateChanged Main MetaData2=The Beatles\\r\\n");
        Assert.Equal(new[] { "METADATA1$ = Abbey Road", "METADATA2$ = The Beatles" },
            client.Outputs.Skip(before).Select(o => o.Key + " = " + o.Value));
    }

    [Theory]
    [InlineData("ARTSTYLE=0", "http://media.local/getart?guid=abc-123&h=300&w=300&c=1&fmt=png&tod=77&.png")]
    [InlineData("ARTSTYLE=1", "http://media.local/getart?guid=abc-123&h=300&w=300&c=1&rfle=3&rflh=30&rflo=70&rz=15&fmt=png&tod=77&.png")]
    public void P4_NowPlayingArt(string artStyle, string url)
    {
        // The explicit port 80 is dropped from the base URL and the braces around the GUID are
        // removed. Height and width come from the art inputs and tod from TIMESTAMP$, and
        // ARTSTYLE=1 adds extra image parameters before fmt.
        var client = Connected(artStyle).Type(Server("StateChanged Main BaseWebUrl=http://media.local:80/",
            "StateChanged Main NowPlayingGuid={abc-123}"), "NOWPLAYING_ART_HEIGHT 300", "NOWPLAYING_ART_WIDTH 300", "TIMESTAMP$ 77");
        // The art URL is expected only once MediaArtChanged=True arrives, after the values it uses
        // have been set.
        client.Type(Server("StateChanged Main MediaArtChanged=True"));
        Assert.Equal(url, client.Last("NOWPLAYING_ART$"));
    }

    [Fact]
    public void P5_Control()
    {
        // SEEK_DELTA=10 is passed as a module parameter; volume values are sent as given, 100
        // included.
        var client = Connected("SEEK_DELTA=10");
        Assert.Equal(new[] { "Pause", "SetVolume 55", "SetVolume 100" }, Sent(client, "COMMAND$ Pause", "DIRECT_VOLUME 55", "DIRECT_VOLUME 100"));
        client.Type(Server("StateChanged Main SeekAvailable=True", "StateChanged Main TrackDuration=245",
            "StateChanged Main TrackTime=61", "StateChanged Main ThumbsUp=0", "StateChanged Main ThumbsDown=0"));
        // With seeking available and a track time of 61, a forward seek targets 61 + 10 = 71.
        // However many commands the press and release send, each must be Seek 71.
        var seeks = Sent(client, "SEEK_FORWARD 1", "SEEK_FORWARD 0");
        Assert.NotEmpty(seeks);
        Assert.All(seeks, s => Assert.Equal("Seek 71", s));
        // With both thumb values at 0, each button sends its own command.
        Assert.Equal(new[] { "ThumbsUp", "ThumbsDown" }, Sent(client, "THUMBSUP", "THUMBSDOWN"));
    }

    [Fact]
    public void P5_EachThumbButtonChecksItsOwnFeedback()
    {
        // ThumbsUp=-1 blocks only the thumbs-up button, so of the two presses only THUMBSDOWN
        // sends anything.
        var client = Connected().Type(Server("StateChanged Main ThumbsUp=-1", "StateChanged Main ThumbsDown=0"));
        Assert.Equal(new[] { "ThumbsDown" }, Sent(client, "THUMBSDOWN", "THUMBSUP"));
    }

    [Fact]
    public void P6_Browse()
    {
        // Browse Music with no server reply fills five fixed category rows.
        var client = Connected().Type("COMMAND$ Browse Music");
        Assert.Equal(new[] { "Albums", "Artists", "Genres", "Playlists", "Radio" },
            Enumerable.Range(1, 5).Select(i => client.Last("LISTITEM$[" + i + "]")));
        client = WithAlbums();
        Assert.Equal("1-10 of 23", client.Last("LIST_POSITION"));
        // The artist in parentheses is split off into the subtext, leaving the title with its
        // trailing space.
        Assert.Equal("Abbey Road ", client.Last("LISTITEM$[1]"));
        Assert.Equal("The Beatles", client.Last("LISTSUBTEXT$[1]"));
        // A Total of 23 with one page loaded and "More" shows 1-10 of 23 and enables the next
        // button.
        Assert.Equal("1", client.Last("NEXT_ENABLE"));
        client.Type(Server("BeginAlbums Total=2 Start=1", "  Album {a2} \"Meet The Beatles (The Beatles)\"", "  Album {a3} \"Help!\"", "EndAlbums NoMore"));
        // ALPHA_VAL_INIT follows the first album of each reply: two lists that differ only in
        // their first entry give different values.
        Assert.Equal("77", client.Last("ALPHA_VAL_INIT"));
        client.Type(Server("BeginAlbums Total=2 Start=1", "  Album {a4} \"The Wall (Pink Floyd)\"", "  Album {a3} \"Help!\"", "EndAlbums NoMore"));
        Assert.Equal("87", client.Last("ALPHA_VAL_INIT"));
    }

    [Fact]
    public void P6_QuotedFieldWithSpacesAndAnEscapedQuote()
    {
        // In the typed text, a doubled backslash comes before each inner quote, so the quoted
        // field holds escaped quotes and spaces. It must still parse as one field, and the
        // trailing unquoted word ends up in neither the title nor the subtext.
        var client = WithAlbums().Type(Server("BeginAlbums Total=1 Start=1",
            @"  Album {a2} ""The \\""White\\"" Album (The Beatles)"" Rock", "EndAlbums NoMore"));
        Assert.Equal("The \"White\" Album ", client.Last("LISTITEM$[1]"));
        Assert.Equal("The Beatles", client.Last("LISTSUBTEXT$[1]"));
    }

    [Fact]
    public void P7_Page()
    {
        // ART_ERROR on row 1 first clears its art to "" and then sets it again to a getart URL for
        // album GUID a1.
        var client = WithAlbums().Type("ART_ERROR[1] 1");
        var art = client.All("LISTART$[1]");
        Assert.Equal("", art[^2]);
        Assert.Contains("getart?guid=a1&", art[^1]);
        // Starting from the 1-10 of 23 page: NEXTPAGE asks for 11, PREVPAGE goes back to 1, HOME
        // gives 1, and END gives 23 - 10 + 1 = 14. A scrollbar value of 32768, about half the
        // 16-bit range, starts at 11.
        Assert.Equal(new[] { "BrowseAlbums 11 10", "BrowseAlbums 1 10", "BrowseAlbums 1 10", "BrowseAlbums 14 10", "BrowseAlbums 11 10" },
            Sent(client, "NEXTPAGE", "PREVPAGE", "HOME", "END", "SCROLLBAR_POSITION 32768"));
    }

    [Fact]
    public void P7_EndOfAListShorterThanAPageStartsAtOne()
    {
        var client = WithAlbums("5");
        // With only 5 albums, 5 - 10 + 1 is negative, so END requests start 1.
        Assert.Equal(new[] { "BrowseAlbums 1 10" }, Sent(client, "END"));
    }

    [Fact]
    public void P8_PlayAndQueue()
    {
        var client = WithAlbums();
        // Selecting album a1 pushes it as a filter and asks for its titles 8 at a time.
        Assert.Equal(new[] { "SetMusicFilter Clear", "PushMusicFilter Album=a1", "BrowseTitles 1 8" }, Sent(client, "TITLE_SELECT[1]"));
        client.Type(Server("BeginTitles Total=2 Start=1", "  Title {t1} \"Come Together\" 00:04:20 \"\" \"The Beatles\" \"\"",
            "  Title {t2} \"Medley\" 01:04:20 \"\" \"The Beatles\" \"\"", "EndTitles NoMore"));
        // Durations drop a zero hour, so 00:04:20 shows as 4:20 while 01:04:20 keeps its hour;
        // each follows the artist and two spaces.
        Assert.Equal("The Beatles  4:20", client.Last("LISTSUBTEXT$[1]"));
        Assert.Equal("The Beatles  1:04:20", client.Last("LISTSUBTEXT$[2]"));
        Assert.Equal(new[] { "PlayTitle t1" }, Sent(client, "TITLE_PLAYNOW[1]"));
        // Adding to the playlist sends the same PlayTitle command as play-now, and also posts a
        // queue message naming the title.
        Assert.Equal(new[] { "PlayTitle t1" }, Sent(client, "TITLE_ADDTOPLAYLIST[1]"));
        Assert.Equal("Come Together added to the queue.", client.Last("MESSAGETEXT$"));
        client.Type(Server("StateChanged Main TotalTracks=5", "StateChanged Main NowPlayingType=Music"));
        // Once the server reports 5 music tracks, playing the whole list sends the album with
        // True, and queuing it sends the album without.
        Assert.Equal(new[] { "PlayAlbum a1 True" }, Sent(client, "LIST_PLAYNOW"));
        Assert.Equal(new[] { "PlayAlbum a1" }, Sent(client, "LIST_ADDTOQUEUE"));
    }

    [Fact]
    public void P9_Queue()
    {
        var client = Connected();
        // Only the last command is checked, since others may be sent before the list request.
        Assert.Equal("BrowseNowPlaying 1 8", Sent(client, "COMMAND$ BrowseNowPlaying").Last());
        client.Type(Server("BeginNowPlaying Total=2 Start=1", "  Title {q1} \"One\" 00:03:00 \"\" \"A\" \"\"",
            "  Title {q2} \"Two\" 00:03:00 \"\" \"B\" \"\"", "EndNowPlaying NoMore"));
        Assert.Equal("Now Playing List", client.Last("CAPTION"));
        Assert.Equal(new[] { "JumpToNowPlayingItem q2" }, Sent(client, "TITLE_SELECT[2]"));
        // SAVEPLAYLIST sends nothing itself; the next keyboard entry supplies the playlist name,
        // sent quoted.
        Assert.Equal(new[] { "SavePlaylist \"Party Mix\"" }, Sent(client, "SAVEPLAYLIST", "COMMAND$ KB Party Mix"));
        Assert.Equal("ClearNowPLaying", Sent(client, "CLEARQUEUE").First());
        // An empty now-playing list clears the metadata set earlier in the same reply.
        client.Type(Server("StateChanged Main MetaData1=Abbey Road", "BeginNowPlaying Total=0 Start=1", "EndNowPlaying NoMore"));
        Assert.Equal("", client.Last("METADATA1$"));
    }

    [Fact]
    public void P10_Search()
    {
        // SEARCH sets the Search caption and pulses PAGE_KB_FB to open the keyboard page.
        var client = WithAlbums().Type("SEARCH");
        Assert.Equal("Search", client.Last("MESSAGECAPTION$"));
        Assert.True(Drive.Eventually(() => client.All("PAGE_KB_FB").SequenceEqual(new[] { "1", "0" })));
        // A word of several letters becomes a wildcard filter plus a fresh list of 8. A single
        // letter is instead sent as a quoted start point for the albums list.
        Assert.Equal(new[] { "PushMusicFilter Search=\"*beat*\"", "BrowseAlbums 1 8" }, Sent(client, "COMMAND$ KB beat"));
        Assert.Equal(new[] { "BrowseAlbums \"B\" 8" }, Sent(client, "COMMAND$ KB B"));
    }

    [Fact]
    public void P11_MovieDetails()
    {
        // Selecting a movie title pushes a movie filter and ends with a request for its
        // properties.
        var client = Connected().Type(Server("BeginMovieTitles Total=1 Start=1", "  MovieTitle {m1} \"Alien\"", "EndMovieTitles NoMore"));
        var sent = Sent(client, "TITLE_SELECT[1]");
        Assert.Contains("PushMovieFilter MovieTitle=m1", sent);
        Assert.Equal("GetMovieProperties m1", sent.Last());
        // Each MovieProperty reply fills one info line, and the Minutes value gets the word
        // Minutes after it.
        client.Type(Server("MovieProperty \"Name=Alien\"", "MovieProperty \"Minutes=117\""));
        Assert.Equal("Alien", client.Last("MEDIAINFO1$"));
        Assert.Equal("117 Minutes", client.Last("MEDIAINFO4$"));
        // 140 copies of a five-character word make a 700-character synopsis, but only its first
        // 600 characters come out. They are split over several MEDIAINFO7$ values, which the test
        // joins after removing the two-character pair between them.
        var synopsis = string.Concat(Enumerable.Repeat("word ", 140));
        client.Type(Server("MovieProperty \"Synopsis=" + synopsis + "\""));
        Assert.Equal(synopsis[..600], string.Concat(client.All("MEDIAINFO7$").Select(s => s.Replace("\u00FE\u0002", ""))));
    }

    [Fact]
    public void P12_RadioAndServices()
    {
        var client = Connected();
        // A service name becomes a radio source filter, followed by a request for 10 stations.
        Assert.Equal(new[] { "SetRadioFilter Clear", "PushRadioFilter RadioSource=svc1", "BrowseRadioStations 1 10" },
            Sent(client, "SERVICE svc1"));
        client.Type(Server("BeginRadioStations Total=1 Start=1", "  RadioStation {rs1} \"Jazz FM\"", "EndRadioStations NoMore"));
        Assert.Equal(new[] { "PlayRadioStation rs1" }, Sent(client, "TITLE_SELECT[1]"));
    }

    [Fact]
    public void P13_ServerDialogs()
    {
        // The MessageBox line carries a GUID, a caption, a text and a number, then a label,
        // command and flag for each button. Two buttons give DIALOG_BUTTONS 2 and an enabled
        // dialog.
        var client = Connected().Type(Server("StateChanged Main UI=MessageBox {g1} \"Delete\" \"Delete this playlist?\" 30 " +
            "\"Yes\" \"AckButton g1 YES\" False \"No\" \"AckButton g1 NO\" True"));
        Assert.Equal("Yes", client.Last("BUTTONTEXT[1]"));
        Assert.Equal("No", client.Last("BUTTONTEXT[2]"));
        Assert.Equal("2", client.Last("DIALOG_BUTTONS"));
        Assert.Equal("1", client.Last("DIALOG_ENABLED_FB"));
        // Pressing button 2 sends exactly the command paired with that button.
        Assert.Equal(new[] { "AckButton g1 NO" }, Sent(client, "DIALOG_BUTTON[2]"));
        client.Type(Server("StateChanged Main UI=InputBox {g2} \"Rename\" \"Enter a new name\" \"Old\" 1 \"AckInput g2\""));
        Assert.Equal("Enter a new name", client.Last("MESSAGETEXT$"));
        // While an InputBox is open, keyboard text answers it with the box's command, OK and the
        // quoted text.
        Assert.Equal(new[] { "AckInput g2 OK \"New name\"" }, Sent(client, "COMMAND$ KB New name"));
        Assert.Equal(new[] { "AckButton CONTEXT" }, Sent(client, "ACTIONS"));
    }

    [Fact]
    public void P13_AButtonDialogOutlastsTheTimersOfMessagesBeforeIt()
    {
        // Queuing a title posts a queue message and a status message follows, so both message
        // timers are running when the dialog opens.
        var client = WithAlbums().Type("TITLE_SELECT[1]", Server("BeginTitles Total=1 Start=1",
            "  Title {t1} \"Come Together\" 00:04:20 \"\" \"The Beatles\" \"\"", "EndTitles NoMore"), "TITLE_ADDTOPLAYLIST[1]");
        client.Type(Server("StateChanged Main UI=StatusMessage \"Scanning\"", "StateChanged Main UI=MessageBox {g1} \"Delete\" " +
            "\"Delete this playlist?\" 30 \"Yes\" \"AckButton g1 YES\" False"));
        // After 5.5 seconds the one-button dialog must still be shown, which means the earlier
        // messages' timers have not closed it.
        Thread.Sleep(5500);
        Assert.Equal("1", client.Last("DIALOG_ENABLED_FB"));
        Assert.Equal("1", client.Last("DIALOG_BUTTONS"));
    }

    [Fact]
    public void P14_Favorites()
    {
        var client = Connected();
        // Context button 3 is labelled Favorites on connect and browses favorites 8 at a time;
        // selecting a favorite plays it.
        Assert.Equal("Favorites", client.Last("CONTEXT_BUTTON_3$"));
        Assert.Equal(new[] { "BrowseFavorites 1 8" }, Sent(client, "CONTEXTBUTTON3"));
        client.Type(Server("BeginFavorites Total=1 Start=1", "  Favorite {f1} \"Morning Mix\"", "EndFavorites NoMore"));
        Assert.Equal(new[] { "PlayFavorite f1" }, Sent(client, "TITLE_SELECT[1]"));
    }

    [Fact]
    public void P15_BackAndPages()
    {
        // When the server reports Back=True, GO_BACK is sent to the server. In a fresh client
        // without it, GO_BACK shows the local browse menu.
        var client = Connected().Type(Server("StateChanged Main Back=True"));
        Assert.Equal(new[] { "Back 1" }, Sent(client, "GO_BACK"));
        var local = Connected().Type("GO_BACK");
        Assert.Equal("Radio", local.Last("LISTITEM$[5]"));
        local.Type("CONTEXTBUTTON1");
        // Context button 1 pulses the now-playing page. The label of context button 4 follows
        // PAGE_FB: Controls on page 4 and empty on page 0.
        Assert.True(Drive.Eventually(() => local.All("PAGE_NOWPLAYING_FB").SequenceEqual(new[] { "1", "0" })));
        local.Type("PAGE_FB 4");
        Assert.Equal("Controls", local.Last("CONTEXT_BUTTON_4$"));
        local.Type("PAGE_FB 0");
        Assert.Equal("", local.Last("CONTEXT_BUTTON_4$"));
    }
}
