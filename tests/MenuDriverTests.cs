/*
 * Checks the menu driver's timed latches. Switching between the main and list menus takes at least
 * about a tenth of a second before the new latch reads 1 and the other reads 0. A select pulses
 * the output for the current mode and holds off the main menu for a while.
 */
using System.Diagnostics;

namespace Tests;

public class MenuDriverTests
{
    [Fact]
    public void S1_MainMenuLatchesAfterATenthOfASecond()
    {
        var menu = Drive.Start("sb_menu", "LIST");
        var watch = Stopwatch.StartNew();
        menu.Type("MAINMENU");
        Assert.True(watch.ElapsedMilliseconds >= 90);
        Assert.Equal("0", menu.Last("LIST_LATCH"));
        Assert.Equal("1", menu.Last("MAIN_LATCH"));
    }

    [Fact]
    public void S2_ListMenuLatchesAfterATenthOfASecond()
    {
        var menu = Drive.Start("sb_menu", "MAINMENU");
        var watch = Stopwatch.StartNew();
        menu.Type("LIST");
        Assert.True(watch.ElapsedMilliseconds >= 90);
        Assert.Equal("0", menu.Last("MAIN_LATCH"));
        Assert.Equal("1", menu.Last("LIST_LATCH"));
    }

    [Fact]
    public void S3_SelectPulsesTheModesOutputAndHoldsOffMainMenu()
    {
        var menu = Drive.Start("sb_menu", "SELECT[3]");
        Assert.True(Drive.Eventually(() => menu.All("MAINSELECT[3]").SequenceEqual(new[] { "1", "0" })));
        menu.Type("MAINMENU");
        // Within the hold-off after a select, MAINMENU sets no latch at all; once 600 ms have
        // passed it latches again.
        Assert.Null(menu.Last("MAIN_LATCH"));
        Thread.Sleep(600);
        menu.Type("MAINMENU");
        Assert.Equal("1", menu.Last("MAIN_LATCH"));
        menu.Type("LIST", "SELECT[3]");
        Assert.True(Drive.Eventually(() => menu.All("LISTSELECT[3]").SequenceEqual(new[] { "1", "0" })));
        // In list mode the select pulses LISTSELECT[3] only, and MAINSELECT[3] keeps just its
        // earlier single pulse.
        Assert.Equal(new[] { "1", "0" }, menu.All("MAINSELECT[3]"));
    }
}
