/*
 * Drives the keyboard module through typed key inputs and checks its DISPLAY, CAPS and OUTPUT
 * values, covering the key map, one-shot shift, backspace, default text, enter and reset.
 */
namespace Tests;

public class KeyboardTests
{
    [Fact]
    public void K1_TypeWithShift()
    {
        var kb = Drive.Start("keyboard", "KB[12]");
        Assert.Equal("b", kb.Last("DISPLAY"));
        kb.Type("SHIFT");
        Assert.Equal("1", kb.Last("CAPS"));
        // SHIFT set CAPS to 1 for the next key only, so KB[13] appears as upper-case C and CAPS
        // falls back to 0.
        kb.Type("KB[13]");
        Assert.Equal(new[] { "b", "bC" }, kb.All("DISPLAY"));
        Assert.Equal("0", kb.Last("CAPS"));
    }

    [Fact]
    public void K1_KeyMapDigitsSpaceDotAndShiftedSymbols()
    {
        // Each SHIFT affects only the key right after it: KB[2] gives "!" and KB[10] gives "(",
        // while KB[11] between them stays "a".
        var kb = Drive.Start("keyboard", "KB[1]", "KB[37]", "KB[38]", "SHIFT", "KB[2]", "KB[11]", "SHIFT", "KB[10]");
        Assert.Equal("0 .!a(", kb.Last("DISPLAY"));
    }

    [Fact]
    public void K2_BackspaceAndDefaultText()
    {
        var kb = Drive.Start("keyboard", "DEFAULT_TEXT Hello");
        Assert.Equal("Hello", kb.Last("DISPLAY"));
        kb.Type("BACKSPACE");
        Assert.Equal("Hell", kb.Last("DISPLAY"));
    }

    [Fact]
    public void K3_EnterAndReset()
    {
        var kb = Drive.Start("keyboard", "KB[12]", "ENTER");
        // ENTER emits the typed text after a "KB " prefix and empties the display; RESET instead
        // emits KBCANCEL.
        Assert.Equal("KB b", kb.Last("OUTPUT"));
        Assert.Equal("", kb.Last("DISPLAY"));
        kb.Type("KB[13]", "RESET");
        Assert.Equal("", kb.Last("DISPLAY"));
        Assert.Equal("KBCANCEL", kb.Last("OUTPUT"));
    }
}
