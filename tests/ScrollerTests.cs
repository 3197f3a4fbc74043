/*
 * Checks the scroller module, which shows SCROLLPAGESIZE rows at a time from its list items and
 * pages with SCROLLUP and SCROLLDOWN. It also reports active and selected items by their index in
 * the whole list. FiveItems types the item texts and page size first and ENABLE last.
 */
namespace Tests;

public class ScrollerTests
{
    static readonly string[] FiveItems =
    {
        "SCROLLLISTITEM$[1] One", "SCROLLLISTITEM$[2] Two", "SCROLLLISTITEM$[3] Three",
        "SCROLLLISTITEM$[4] Four", "SCROLLLISTITEM$[5] Five", "SCROLLPAGESIZE 3", "ENABLE",
    };

    /// <summary>
    /// Reads the current text of the three rows shown with a page size of 3.
    /// </summary>
    static string[] Rows(SimplHost.ModuleHost scroller) =>
        new[] { 1, 2, 3 }.Select(i => scroller.Last("SCROLLLIST$[" + i + "]")).ToArray();

    [Fact]
    public void C1_StartClearsTheList()
    {
        var scroller = Drive.Start("scroller");
        Assert.Equal(new[] { "" }, scroller.All("CURRENTSCROLLITEMSELECTED$"));
        // At start, the selected text and each of the twenty row outputs are written exactly once,
        // empty.
        for (int i = 1; i <= 20; i++) Assert.Equal(new[] { "" }, scroller.All("SCROLLLIST$[" + i + "]"));
    }

    [Fact]
    public void C2_ShowsPagesOfItems()
    {
        var scroller = Drive.Start("scroller", FiveItems);
        Assert.Equal(new[] { "One", "Two", "Three" }, Rows(scroller));
        scroller.Type("SCROLLDOWN");
        // The second page starts at item 4, so with five items its third row is empty, and a
        // further SCROLLDOWN stays on that last page.
        Assert.Equal(new[] { "Four", "Five", "" }, Rows(scroller));
        scroller.Type("SCROLLDOWN");
        Assert.Equal(new[] { "Four", "Five", "" }, Rows(scroller));
        scroller.Type("SCROLLUP");
        Assert.Equal(new[] { "One", "Two", "Three" }, Rows(scroller));
    }

    [Fact]
    public void C3_ActiveItem()
    {
        var early = Drive.Start("scroller", "SCROLLLISTITEM$[1] One", "SCROLLLISTITEM$[2] Two", "SCROLLPAGESIZE 3", "SCROLLLISTACTIVEIN 1");
        Assert.Equal("Two", early.Last("CURRENTSCROLLITEMSELECTED$"));
        // Without ENABLE, the active item still sets the selected text, but row 1 is only ever
        // written empty, twice.
        Assert.Equal(new[] { "", "" }, early.All("SCROLLLIST$[1]"));
        var scroller = Drive.Start("scroller", FiveItems).Type("SCROLLLISTACTIVEIN 1");
        Assert.Equal("Two", scroller.Last("CURRENTSCROLLITEMSELECTED$"));
        // SCROLLLISTACTIVEIN 1 marks item Two as both active and selected; typing 0 afterwards
        // clears the selected text.
        Assert.Equal("1", scroller.Last("SCROLLACTIVE[2]"));
        Assert.Equal("0", scroller.Last("SCROLLACTIVE[1]"));
        scroller.Type("SCROLLLISTACTIVEIN 0");
        Assert.Equal("", scroller.Last("CURRENTSCROLLITEMSELECTED$"));
    }

    [Fact]
    public void C4_SelectOnTheSecondPage()
    {
        var scroller = Drive.Start("scroller", FiveItems).Type("SCROLLDOWN", "SCROLLSELECT[2] 1");
        // On the second page, row 2 holds item 5 (3 + 2), so both the select press and its release
        // are reported on SCROLLITEMSELECTED[5].
        Assert.Equal("1", scroller.Last("SCROLLITEMSELECTED[5]"));
        scroller.Type("SCROLLSELECT[2] 0");
        Assert.Equal("0", scroller.Last("SCROLLITEMSELECTED[5]"));
    }
}
