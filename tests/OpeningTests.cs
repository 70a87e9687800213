/*
 * Plays the Opening scene with languageTest set to 2, checks the first dialog line, the saved
 * Opening1 flag, the button sound and the Exit object, then steps pages until Logo1 appears.
 */
using UnityEngine;
using Xunit;

public class OpeningTests : GameTest
{
    [Fact]
    public void TheStoryIsToldInTheChosenLanguageToTheLogo()
    {
        Profile("languageTest int 2");
        Play("Opening", "call Opening.ButtonSound", "press Escape");
        Assert.Equal("I am Black!", Show("Opening.dialogs").Split(',')[0].TrimStart('['));
        Assert.Equal(1, PlayerPrefs.GetInt("Opening1"));
        Assert.Contains("sound BtnSound", Log);
        Assert.Equal("active", Show("Opening.Exit"));

        Do("call Opening.PageNumgi", "call Opening.PageNumgi", "call Opening.PageNumgi");
        Assert.Equal("inactive", Show("Opening.Logo1"));
        // Three page steps leave Logo1 hidden, and the fourth shows it and hides button1.
        Do("call Opening.PageNumgi");
        Assert.Equal("active", Show("Opening.Logo1"));
        Assert.Equal("inactive", Show("Opening.button1"));
        NoErrors();
    }
}
