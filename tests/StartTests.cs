using UnityEngine;
using Xunit;

// The start: each scene loads and runs, on a fresh profile and on one an earlier run saved.
public class StartTests : GameTest
{
    [Theory]
    [InlineData("Opening")]
    [InlineData("Menu")]
    [InlineData("Battle")]
    public void EachSceneRunsOnAFreshProfileAndOnASavedOne(string scene)
    {
        Play(scene, "wait 5");
        Restart();
        Play(scene, "wait 5");
        NoErrors();
        Assert.Equal(scene, Engine.Scene);
    }

    [Fact]
    public void TheFreeModeButtonLoadsTheBattleInPlayType2()
    {
        Play("Menu", "call PlayMode.StagemodeF", "wait 0.1");
        Assert.Equal("Battle", Engine.Scene);
        Assert.Equal(2, PlayMode.instance.PlayType);
        Assert.Contains("load Battle", Log);
    }
}
