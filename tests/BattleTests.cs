using UnityEngine;
using Xunit;

public class BattleTests : GameTest
{
    [Fact]
    public void EnemiesComeThreeSecondsIn_AndTheTimerCountsTheBattle()
    {
        Profile("PlayType int 0");
        Play("Battle", "wait 2.9");
        Assert.False(SpawnManager.instance.isSpawn);
        Assert.Empty(Engine.Components(typeof(SoldierOther)).FindAll(s => s.gameObject.activeSelf));

        Do("wait 62");
        Assert.True(SpawnManager.instance.isSpawn);
        Assert.Equal(1, Timer.instance.minutes);
        Assert.InRange(Timer.instance.seconds, 4.8f, 5.1f);
        Assert.True(EnemyManager.instance.enemies.Exists(e => e.activeSelf) || EnemyManager.instance.Soldier1.Exists(e => e.activeSelf));
        NoErrors();
    }
}
