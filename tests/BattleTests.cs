/*
 * Tests the Battle scene through the stub engine: each test starts a battle on a saved profile
 * changed by "key type value" strings, drives it with text commands such as wait, hold, touch,
 * call and press, then checks fields, pools, saved PlayerPrefs and the lines written to Log. Pools
 * are read through Show, whose bracketed list Active counts. Expected positions, timings and
 * scores rest on the stub's fixed 1/60 s frame and its 5 by 9:16 camera view.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class BattleTests : GameTest
{
    static GameManager Game => GameManager.instance;
    static Player Hero => Player.instance;

    // A battle on a profile an earlier run saved, changed by the given keys.
    void Battle(params string[] changes)
    {
        SavedProfile(changes);
        Play("Battle");
    }

    /// <summary>
    /// Counts only the entries that read exactly "active" once the brackets are trimmed; a pool
    /// shown as "[active, active]" counts 2.
    /// </summary>
    int Active(string pool) => Show(pool).Trim('[', ']').Split(", ").Count(s => s == "active");

    /// <summary>
    /// Takes a soldier from EnemyManager's pools at (0, 2, 0): kind 1 or 2 gives that soldier, and
    /// any other kind, not only 3, gives a Soldier3.
    /// </summary>
    static GameObject Soldier(int kind) => kind == 1
        ? EnemyManager.instance.GetSoldier1(new Vector3(0, 2, 0))
        : kind == 2 ? EnemyManager.instance.GetSoldier2(new Vector3(0, 2, 0)) : EnemyManager.instance.GetSoldier3(new Vector3(0, 2, 0));

    [Fact]
    public void TheBattleStartsWithTheSavedHeroAndPet_ShootingAndEnemiesComeThreeSecondsIn()
    {
        Battle("actorChoice int 3", "charactors int 3", "ctuanLv int 3", "petChoice int 2", "warFrameUp_3 float 2.5", "PlayType int 0");
        Assert.Equal((6f, 2.5f), (Hero.player_Atk, Pet.instance.petPower));  // Ctuan at level 3: 2 x 3
        Assert.True(Game.petList[2].activeSelf && Game.Tutorial2.activeSelf);
        // Exactly one pet is shown: the one at petChoice's index, 2.
        Assert.Equal(1, Game.petList.Count(p => p.activeSelf));
        Assert.Contains("sound ctuanStart", Log);
        Assert.Equal(10, Show("ObjectManager.bullets_Ctuan").Split(',').Length);
        Do("wait 2.9");
        Assert.False(Hero.canShoot || SpawnManager.instance.isSpawn);

        Do("wait 62");
        Assert.True(Hero.canShoot && SpawnManager.instance.isSpawn);
        Assert.True(Active("ObjectManager.bullets_Ctuan") > 0);
        Assert.True(Active("EnemyManager.enemies") + Active("EnemyManager.Soldier1") + Active("EnemyManager.Soldier6") > 0);
        // 2.9 + 62 = 64.9 s in total, whose seconds part 4.9 rounds to 5, so the timer reads 1
        // minute 5 seconds.
        Assert.Equal((1, 5f), (Timer.instance.minutes, (float)System.Math.Round(Timer.instance.seconds)));

        // A second load of Battle on the same run no longer shows Tutorial2.
        Play("Battle");
        Assert.False(GameManager.instance.Tutorial2.activeSelf);
        NoErrors();
    }

    [Fact]
    public void ThePlayerMovesByArrowsAndButtons_WithinTheScreen()
    {
        Battle();
        // Held for 1 s, the hero reaches x -2, so it moves 2 units a second.
        Do("hold LeftArrow 1");
        Assert.Equal(-2f, Hero.transform.position.x, 1);
        // Two more seconds at that speed would reach -6, but the hero stops at -2.81, half the
        // width of the stub camera's view: 5 x 9/16 = 2.8125.
        Do("hold LeftArrow 2");
        Assert.Equal(-2.81f, Hero.transform.position.x, 2);  // the screen's left edge
        Assert.Equal(Hero.transform.position.x, Engine.Components(typeof(CharacterUI))[0].transform.position.x);

        // StartMoving 1 moves right at the same 2 a second, from -2.81 to -0.81; SpeedDashR 2 then
        // adds 2 units in 0.5 s, to 1.19, and StartMoving 0 stops the hero.
        Do("call Move.StartMoving 1", "wait 1");
        Assert.Equal(-0.81f, Hero.transform.position.x, 1);
        Do("call Move.SpeedDashR 2", "wait 0.5", "call Move.StartMoving 0");
        Assert.Equal(1.19f, Hero.transform.position.x, 1);

        // With canMove off, neither the held arrow key nor the button moves the hero from 1.19.
        Move.instance.canMove = false;
        Do("hold RightArrow 1", "call Move.StartMoving 1", "wait 1");
        Assert.Equal(1.19f, Hero.transform.position.x, 1);

        var pad = Engine.Components(typeof(Controlpad))[0] as Controlpad;
        // ControlBoth toggles: the first call hides both buttons and the second shows them again.
        Do("call Controlpad.ControlBoth");
        Assert.False(pad.LeftBtn.activeSelf || pad.rightBtn.activeSelf);
        Do("call Controlpad.ControlBoth");
        Assert.True(pad.LeftBtn.activeSelf && pad.rightBtn.activeSelf);
    }

    [Fact]
    public void HeroesAndPetsShootTheirBullets_WhichFlyUp()
    {
        // PlayType 1 spawns no enemies, so only the hero's and the pet's shots are counted.
        Battle("actorChoice int 3", "charactors int 3", "petChoice int 1", "PlayType int 1");
        Do("wait 4");
        Assert.InRange(Active("ObjectManager.bullets_Ctuan"), 4, 6);  // every 0.2 s
        Assert.True(Active("ObjectManager.bullets_Ctuan_Sub") > 0 && Active("ObjectManager.bullets_Ctuan_Sub2") > 0);
        // Without double power the powered Ctuan pool stays unused; once IsDoubleActive is set it
        // is in use within 0.5 s.
        Assert.Equal(0, Active("ObjectManager.bullets_CtuanP"));
        Assert.True(Active("ObjectManager.petBullets_02") > 0 && Active("ObjectManager.petBullets_02_right") > 0);

        var bullet = Engine.Objects.First(o => o.tag == "Bullet" && o.activeSelf).transform;
        float y = bullet.position.y;
        Do("wait 0.5");
        // A bullet rises 4 units in 0.5 s, that is 8 units a second.
        Assert.Equal(y + 4, bullet.position.y, 1);

        ObjectManager.instance.IsDoubleActive = true;
        Do("wait 0.5");
        Assert.True(Active("ObjectManager.bullets_CtuanP") > 0);
    }

    [Theory]
    [InlineData(0, true, true)]
    [InlineData(2, false, true)]
    [InlineData(1, false, false)]
    public void EnemyWavesComeByPlayType(int playType, bool meteors, bool soldiers)
    {
        Battle($"PlayType int {playType}");
        Do("wait 40");
        var enemies = EnemyManager.instance;
        // The three meteor pools are checked together for any active enemy.
        Assert.Equal(meteors, new[] { enemies.enemies, enemies.enemies1, enemies.enemies2 }.Any(p => p.Any(e => e.activeSelf)));
        Assert.Equal(soldiers, Engine.Components(typeof(SoldierOther)).Any(s => s.gameObject.activeSelf));
        NoErrors();
    }

    [Fact]
    public void SoldiersMoveDown_SomeSidestep_AndMeteorsAreWarnedOf()
    {
        Battle("PlayType int 2");
        var soldier = Soldier(1).transform;
        var sidestepper = EnemyManager.instance.GetSoldier4(new Vector3(1, 2, 0)).transform;
        Do("wait 2");
        // A Soldier1 placed at (0, 2) is at (0, 0) after 2 s, so it falls 1 unit a second.
        Assert.Equal((0f, 0f), (soldier.position.x, soldier.position.y), new Tolerance());
        // A Soldier4 also drifts 1.2 units left in those 2 s, from x 1 to -0.2.
        Assert.Equal(1 - 1.2f, sidestepper.position.x, 2);

        // An Enemy1 touching NoticeMeteor shows the warning area and plays the warning sound; the
        // area is hidden again within 0.5 s.
        Do("touch NoticeMeteor Enemy1");
        var notice = (NoticeMeteor)Engine.Components(typeof(NoticeMeteor))[0];
        Assert.True(notice.noticeArea.activeSelf);
        Assert.Contains("sound warning", Log);
        Do("wait 0.5");
        Assert.False(notice.noticeArea.activeSelf);
    }

    /// <summary>
    /// Matches two float pairs when each part is within 0.05; GetHashCode gives 0 for every pair,
    /// so hashing never tells apart pairs that Equals would match.
    /// </summary>
    class Tolerance : System.Collections.Generic.IEqualityComparer<(float, float)>
    {
        public bool Equals((float, float) a, (float, float) b) => System.Math.Abs(a.Item1 - b.Item1) < 0.05 && System.Math.Abs(a.Item2 - b.Item2) < 0.05;
        public int GetHashCode((float, float) a) => 0;
    }

    [Fact]
    public void SoldiersTakeHitsExplodeAndDropTheirCoinOrItem()
    {
        // petChoice 2 with warFrameUp_3 at 2.5 gives a pet power of 2.5.
        Battle("PlayType int 1", "petChoice int 2", "warFrameUp_3 float 2.5");
        var soldier = Soldier(1);
        Do("wait 0.1", "touch SoldierOther Bullet");
        var other = soldier.GetComponent<SoldierOther>();
        // A Soldier1 starts with 10 hit points and a Bullet takes the hero's attack, 3, leaving 7.
        Assert.Equal(10 - 3, other.health);
        Assert.Equal(1, Active("ExplosionManager.Hits"));
        Assert.DoesNotContain(Engine.Objects, o => o.tag == "Bullet" && o.activeSelf);  // the bullet is spent

        // Three more bullets take it from 7 to 4 to 1, and the last meets 1 point under the attack
        // of 3, so it explodes, leaving one coin and one explosion, which is gone within 1.1 s.
        Do("touch SoldierOther Bullet", "touch SoldierOther Bullet", "touch SoldierOther Bullet");
        Assert.False(soldier.activeSelf);
        Assert.Equal(1, Active("ObjectManager.moneys"));
        Assert.Equal(1, Active("ExplosionManager.explosions"));
        Assert.Contains("sound sndExplosion", Log);
        Do("wait 1.1");
        Assert.Equal(0, Active("ExplosionManager.explosions"));

        var shieldSoldier = Soldier(2);
        Do("wait 0.1", "touch SoldierOther PetLaser");  // a pet's laser takes the pet's power, on soldiers 2 and 3 too
        Assert.Equal(10 - 2.5f, shieldSoldier.GetComponent<SoldierOther>().health);
        // One Laser finishes the shield soldier, which drops an Item_Sd.
        Do("touch SoldierOther Laser");
        Assert.False(shieldSoldier.activeSelf);
        Assert.Equal(1, Active("ObjectManager.Item_Sd"));
        var hpSoldier = Soldier(3).GetComponent<SoldierOther>();
        Do("wait 0.1", "touch SoldierOther PetLaser");
        Assert.Equal(10 - 2.5f, hpSoldier.health);
        // Three PlayerLaser hits finish the HP soldier, which drops an Item_Sd2.
        Do("touch SoldierOther PlayerLaser", "touch SoldierOther PlayerLaser", "touch SoldierOther PlayerLaser");
        Assert.Equal(1, Active("ObjectManager.Item_Sd2"));

        foreach (int kind in new[] { 1, 2, 3 })  // the pet's power, not the hero's attack, decides the kill
        {
            var soldierHit = Soldier(kind).GetComponent<SoldierOther>();
            Do("wait 0.1");
            soldierHit.health = 2.8f;
            Do("touch SoldierOther PetLaser");
            // 2.8 - 2.5 = 0.3: the pet's 2.5 is measured against the hit points, not the hero's 3,
            // so the soldier is hit and stays.
            Assert.Equal(0.3f, soldierHit.health, 3);
            Assert.True(soldierHit.gameObject.activeSelf);
            soldierHit.gameObject.SetActive(false);
        }

        // A PetLaser touching Delete brings the coin count to 2.
        Do("touch Delete PetLaser");
        Assert.Equal(2, Active("ObjectManager.moneys"));
        Do("touch ChoSkillB BossBullet");
        Assert.False(Engine.Objects.First(o => o.tag == "BossBullet").activeSelf);
    }

    [Theory]
    [InlineData(10, 3, 7, false)]     // with the hero's attack or more left, a bullet hits
    [InlineData(3, 3, 0, true)]       // and under 1 it explodes on its next frame
    [InlineData(2.9f, 3, 10, true)]   // under the hero's attack, it explodes at once, full again for the pool
    [InlineData(0.5f, 3, 10, true)]
    public void ASoldiersHitPointsAgainstTheHerosAttack(float health, float attack, float afterHit, bool explodes)
    {
        Battle("PlayType int 1");
        var soldier = Soldier(1).GetComponent<SoldierOther>();
        Do("wait 0.1");
        soldier.health = health;
        Hero.player_Atk = attack;
        Do("touch SoldierOther Bullet");
        Assert.Equal(afterHit, soldier.health, 3);
        // One more frame is waited, since a soldier left under 1 point explodes only on its next
        // frame.
        Do("wait 0.1");
        Assert.Equal(explodes, !soldier.gameObject.activeSelf);
    }

    [Fact]
    public void WithNoShieldThePlayerIsStunned_ItemsRaiseShieldEnergyAndAttack()
    {
        Battle("PlayType int 0");
        // Without a shield, an Enemy stops shooting and moving; both are still off 1.9 s later and
        // back after 0.2 s more, so the stun ends between 1.9 and 2.1 s.
        Do("wait 3.1", "touch Player Enemy");
        Assert.False(Hero.canShoot || Move.instance.canMove);
        Do("wait 1.9");
        Assert.False(Hero.canShoot);
        Do("wait 0.2");
        Assert.True(Hero.canShoot && Move.instance.canMove);

        // Item raises the shield from 0 to 10, and Double doubles the attack from 3 to 6.
        Do("touch Player Item", "touch Player Double");
        Assert.Equal((10f, 6f, true), (Hero.shieldBar_min, Hero.player_Atk, ObjectManager.instance.IsDoubleActive));
        Do("touch Player Enemy");
        Assert.True(Hero.canShoot);  // the shield takes it

        // An Enemy2 reaching the base takes its energy from 3 to 2 and switches the ship picture
        // from index 0 to index 5.
        Do("touch Base Enemy2", "wait 0.1");
        Assert.Equal(2, Game.baseEnegy);
        Assert.True(Game.spaceship[5].activeSelf && !Game.spaceship[0].activeSelf);
        // Item2 brings the energy back to 3 and picture 0 shows again.
        Do("touch Base Soldier1", "touch Player Item2", "wait 0.1");   // soldiers don't count in PlayType 0
        Assert.Equal(3, Game.baseEnegy);
        Assert.True(Game.spaceship[0].activeSelf);

        Do("touch Shield BossBullet");
        Assert.Equal(-10f, Hero.shieldBar_min);  // 10 less the boss's attack, 20
        Assert.Contains("trigger ShieldPower Shield", Log);
    }

    [Fact]
    public void ShieldAndBaseEnergyStayWithinTheirBounds()
    {
        Battle("PlayType int 2");
        // 95 plus the Item's 10 would be 105, but the shield stops at 100, and base energy already
        // at 3 stays at 3.
        Hero.shieldBar_min = 95;
        Do("touch Player Item", "touch Player Item2");
        Assert.Equal((100f, 3), (Hero.shieldBar_min, Game.baseEnegy));

        Hero.shieldBar_min = 0;
        Do("touch Shield BossBullet");
        Assert.Equal(0f, Hero.shieldBar_min);

        // The two soldier hits take the energy from 3 to 1 and the meteor takes nothing.
        Do("touch Base Soldier1", "touch Base SoldierI", "touch Base Enemy");  // meteors don't count in PlayType 2
        Assert.Equal(1, Game.baseEnegy);
        Do("wait 0.1");
        Assert.Contains("trigger EnegyWn Shock1", Log);
        // A SoldierPower hit at 1 energy ends the battle: time stops and the result window shows.
        Do("touch Base SoldierPower", "wait 0.1");
        Assert.Equal((0f, true), (Time.timeScale, Game.ResultWindow.activeSelf));
    }

    [Fact]
    public void CoinsAddTheirValue_ItemsFall()
    {
        Battle("money int 500", "PlayType int 1");
        ObjectManager.instance.GetMoney(new Vector3(0, 0, 0));
        Do("touch Money Player");
        // A Money coin adds 10, taking 500 to 510 on the label and getCoinReal to 10.
        Assert.Equal(("510", 10), (Game.moneylabel.text, Game.getCoinReal));
        Assert.Contains("sound coinDrop", Log);

        Do("wait 2.1");
        var coins = Engine.Components(typeof(MoneyZ))[0] as MoneyZ;
        // After 2.1 s the MoneyZ object is hidden while all its coins are active.
        Assert.True(coins.moneyList.All(c => c.activeSelf) && !coins.gameObject.activeSelf);
        Do("touch Money1 Player");
        // A Money1 coin adds 5 more: 515 and 15.
        Assert.Equal(("515", 15), (Game.moneylabel.text, Game.getCoinReal));

        var item = ObjectManager.instance.GetItem(new Vector3(0, 2, 0)).transform;
        Do("wait 0.5");
        // An item placed at y 2 is at y 0 after 0.5 s, so it falls 4 units a second.
        Assert.Equal(0f, item.position.y, 1);
    }

    [Fact]
    public void TheSkillWaitsForItsBar_ThenSlowsTimeAndFillsTheShieldFor4Seconds()
    {
        Battle("PlayType int 1");
        // With the skill bar not yet full, Onclick only prints and the skill stays off.
        Do("call GameManager.Onclick");
        Assert.Contains("print Not yet!", Log);
        Assert.False(Game.skilledPower.activeSelf);

        Game.skillBar_min = 100;
        Do("wait 0.1", "call GameManager.Onclick");
        // A full bar slows time to a fifth and shows the skill.
        Assert.Equal((0.2f, true), (Time.timeScale, Game.skilledPower.activeSelf));
        Assert.Contains("sound sndLina", Log);
        Do("wait 2.6");   // 0.5 s at a fifth of the speed
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(100f, Hero.shieldBar_min);
        // After 3.6 s more the skill is hidden and choskillHp is off.
        Do("wait 3.6");
        Assert.False(Game.skilledPower.activeSelf || Game.choskillHp);
    }

    [Fact]
    public void TheFinalSkillFiresWhenItsBarIsFull()
    {
        Battle("PlayType int 1", "actorChoice int 2", "charactors int 2");
        // Before the bar fills, neither final skill button plays a skill.
        Do("call Move.FinalSkillClick", "call ObjectManager.FinalSkillClick");
        Assert.DoesNotContain("sound trionSkill", Log);
        Do("wait 30.1", "call Move.FinalSkillClick");
        Assert.Contains("sound trionSkill", Log);
        // 30.1 s in, the final skill plays and FSkillTimer goes back to 0.
        Assert.Equal(0f, ObjectManager.instance.FSkillTimer, 1);

        // Reset drops the scene and time and forgets the loaded PlayerPrefs, so the next battle
        // reads them from their file again.
        Engine.Reset();
        Battle("PlayType int 1", "actorChoice int 0");
        Do("wait 30.1", "call ObjectManager.FinalSkillClick");
        Assert.Contains("trigger Player Skill", Log);
    }

    [Fact]
    public void TheEquippedItemIsUsedAndWhatIsLeftSaved_DoublePowerEnds()
    {
        Battle("PlayType int 0", "ItemChoiced int 5", "doubleUp int 2");
        // With ItemChoiced 5, one double is used: the attack goes from 3 to 6, doubleUp from 2 to
        // 1, and slot index 4 shows the 1 left.
        Do("wait 0.1", "call ObjectManager.ItemClick");
        Assert.Equal((6f, 1), (Hero.player_Atk, PlayerPrefs.GetInt("doubleUp")));
        Assert.Equal("1", ObjectManager.instance.ItemLvs[4].text);
        // A second use while double power is still on only prints.
        Do("call ObjectManager.ItemClick");
        Assert.Contains("print Not yet!", Log);

        Do("wait 29.5");
        Assert.Equal(6f, Hero.player_Atk);
        Do("wait 0.6");   // double power lasts 30 s
        Assert.Equal((3f, false), (Hero.player_Atk, ObjectManager.instance.IsDoubleActive));

        Engine.Reset();
        Battle("PlayType int 0", "ItemChoiced int 1", "repaired int 1");
        Game.baseEnegy = 1;
        Do("wait 0.1", "call ObjectManager.ItemClick");
        // With ItemChoiced 1, one repair brings base energy from 1 back to 3 and repaired from 1
        // to 0.
        Assert.Equal((3, 0), (Game.baseEnegy, PlayerPrefs.GetInt("repaired")));
    }

    [Fact]
    public void TheHeroIsUpgradedInBattle_AndTheVoiceLinesPlay()
    {
        Battle("money int 1000", "PlayType int 1");
        Do("call ObjectManager.UpgradeHero");
        // An upgrade costs 100 of the 1000 and takes the hero to level 2, with attack from 3 to 6.
        Assert.Equal((900, "LV 2", 6f), (PlayerPrefs.GetInt("money"), ObjectManager.instance.heroLevelUplabel.text, Hero.player_Atk));
        CharactorChange.instance.actorChoice = 3;
        Do("call ObjectManager.UpgradeHero");
        float ctuan = Hero.player_Atk;
        CharactorChange.instance.actorChoice = 4;
        Do("call ObjectManager.UpgradeHero");
        Assert.Equal((4f, 3f), (ctuan, Hero.player_Atk));  // Ctuan and Jin at level 2: 2 x 2, 1.5 x 2
        Play("Battle");  // what was bought stays
        Assert.Equal((6f, 4f, 3f), (Hero.player_Atk, CharacterChoice.instance.ctuanPower, CharacterChoice.instance.jinPower));

        Do("call Soundattach.Linalaser", "call Soundattach.BossSnd", "call SoundEp.BttonPowerSnd", "call Pet.LaserBeam",
           "call Base.DemageSnd", "call Player.BulletSound", "call Move.MoveSound");
        foreach (string clip in new[] { "choskill", "bossVoice", "BtnSound", "sndLaser", "BlackDamage", "bulletSound", "moveEff" })
            Assert.Contains("sound " + clip, Log);
    }

    [Theory]
    [InlineData(5, 0, 10)]
    [InlineData(25, 0, 16)]
    [InlineData(70, 0, 29)]
    [InlineData(100, 30, 31)]
    public void TheBossIsChosenByStageLevel(int stage, int from, int to)
    {
        Battle("PlayType int 2");
        // The boss is chosen at random, so twenty draws are made; each must show exactly one boss
        // with an index from "from" to "to" - 1, e.g. 0 to 9 at stage 5 and only 30 at stage 100.
        for (int i = 0; i < 20; i++)
        {
            Game.StageLevel = stage;
            Do("call Boss.ShowBossToo");
            int shown = Boss.instance.myBosses.FindIndex(b => b.activeSelf);
            Assert.InRange(shown, from, to - 1);
            Assert.Single(Boss.instance.myBosses, b => b.activeSelf);
        }
    }

    [Fact]
    public void BossesComeWhenTheirTimeComes_WithTheWarningAndAchievements()
    {
        Battle("PlayType int 2", "killMeteorInBattle int 2500");
        Do("wait 59.9");
        Assert.DoesNotContain(Boss.instance.myBosses, b => b.activeSelf);
        // The boss appears between 59.9 s and 60.1 s, with the warning trigger and sound.
        Do("wait 0.2");
        Assert.Single(Boss.instance.myBosses, b => b.activeSelf);
        Assert.Contains("trigger Boss_warning Warning", Log);
        Assert.Contains("sound BossWarning", Log);

        // After a fresh load, 6.9 s brings no boss, but after StagemodeB a load brings one by 7.1
        // s.
        Play("Battle", "wait 6.9");
        Assert.DoesNotContain(Boss.instance.myBosses, b => b.activeSelf);
        PlayMode.instance.StagemodeB();
        Play("Battle", "wait 7.1");
        Assert.Single(Boss.instance.myBosses, b => b.activeSelf);
        // Three achievement reports are logged, each answered by the stub service with no user
        // signed in.
        Assert.Equal(3, Log.Count(l => l.StartsWith("achievement ACHIEVEMENT_ID_") && l.EndsWith("no user signed in")));
    }

    [Fact]
    public void PauseStopsTimeAndMovement()
    {
        Battle();
        Do("call ObjectManager.PauseMenu", "hold LeftArrow 1");
        // While paused, time scale is 0, so the held key leaves the hero at x 0 and canMove is
        // off.
        Assert.Equal((0f, false, 0f), (Time.timeScale, Move.instance.canMove, Hero.transform.position.x));
        Do("call ObjectManager.UnPauseMenu");
        Assert.Equal((1f, true), (Time.timeScale, Move.instance.canMove));
        // UnMenu also resumes time and movement after a pause.
        Do("call ObjectManager.PauseMenu", "call ObjectManager.UnMenu");
        Assert.Equal((1f, true), (Time.timeScale, Move.instance.canMove));
    }

    [Fact]
    public void TheBattleEndsWithTheResult_WhichIsSavedOnTheWayToTheMenu()
    {
        Battle("money int 100", "TotalScore int 300", "PlayType int 2");
        Do("wait 40");
        Game.money = 250;
        Game.baseEnegy = 0;
        Do("wait 0.1");
        // With base energy at 0 the battle ends on the next frame: time stops, the result window
        // shows and movement is off.
        Assert.Equal((0f, true, false), (Time.timeScale, Game.ResultWindow.activeSelf, Move.instance.canMove));
        // 400 beats the saved 300, so it is kept, and money is saved as the 250 held in the
        // battle.
        Assert.Equal((400, 250), (PlayerPrefs.GetInt("TotalScore"), PlayerPrefs.GetInt("money")));  // 40 s: 0 x 1000 + 40 x 10

        Do("press Escape");
        // Escape on the result screen shows the exit button.
        Assert.True(Game.ExitBtn.activeSelf);
        Do("call GameManager.ResultScene", "wait 0.1");
        // ResultScene leads to the Loading scene, where the menu's money label shows the saved
        // 250.
        Assert.Equal(("Loading", "250"), (Engine.Scene, MenuChange.instance.moneylabel1.text));
    }

    [Fact]
    public void TheScoreIsKeptOnlyWhenBetter()
    {
        Battle("TotalScore int 1000", "PlayType int 1");
        Do("wait 70");  // 1 x 1000 + 10 x 10
        Game.Result();
        Assert.InRange(PlayerPrefs.GetInt("TotalScore"), 1099, 1100);
        int best = PlayerPrefs.GetInt("TotalScore");

        // 10 s gives 10 x 10 = 100, under the best kept, so TotalScore does not change.
        Play("Battle", "wait 10");
        Game.Result();
        Assert.Equal(best, PlayerPrefs.GetInt("TotalScore"));
    }

    [Fact]
    public void BattleSoundFollowsTheSavedSettings_AndIsMutedAndUnmuted()
    {
        Battle("musicSet int 1", "BgCount int 1", "PlayType int 1");
        var sound = SoundManager.instance;
        // musicSet 1 starts the battle muted, and BgCount 1 shows BgSet 0 and 2 in place of BgSnd.
        Assert.True(sound.myAudio.mute && sound.BgSet[0].activeSelf && !sound.BgSnd.activeSelf && sound.BgSet[2].activeSelf);
        Do("call SoundManager.SfxOn false", "call SoundManager.ButtonSound", "call SoundManager.PlaySound");
        Assert.False(sound.myAudio.mute || sound.Barrier.GetComponent<AudioSource>().mute);
        // SfxOn unmutes every source it controls and saves musicSet as 0.
        Assert.Equal(0, PlayerPrefs.GetInt("musicSet"));
        Assert.Contains("sound BtnSound", Log);
        Assert.Contains("sound sndExplosion", Log);

        Do("call SoundManager.SfxOff false");
        Assert.True(sound.Boom.GetComponent<AudioSource>().mute && sound.Laser.GetComponent<AudioSource>().mute);
        // SfxOff mutes them again and saves musicSet as 1.
        Assert.Equal(1, PlayerPrefs.GetInt("musicSet"));
    }
}
