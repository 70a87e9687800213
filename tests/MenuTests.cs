/*
 * Drives the Menu scene through the GameTest helpers and checks what it saves and shows. A test
 * plays either on a new profile or, through PlaySaved, on one that a first Menu run saved and that
 * Saved and the test's own entries then changed. It issues "call" commands against the menu
 * scripts and asserts on PlayerPrefs values, label texts and which objects are active. Restart
 * followed by Play("Menu") checks that a value survives a new start on the same profile.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
    // A player saved by an earlier run, with gold and diamonds, on Black at level 5.
    static readonly string[] Saved =
    {
        "blackLV int 5", "kanaLv int 3", "Lang int 2", "money int 30000", "Diamond int 300", "petChoice int 2",
        "kanaNum int 1", "rewardNum0 int 2", "rewardNum1 int 1", "reachStage int 10", "killMon int 250",
    };

    /// <summary>
    /// Expression-bodied, so it reads MenuChange.instance at each use and follows whichever
    /// instance the latest Menu load set.
    /// </summary>
    static MenuChange Menu => MenuChange.instance;

    void PlaySaved(params string[] more)
    {
        // SavedProfile applies the changes in order, so an extra entry overrides the same key in
        // Saved; "kanaNum int 0" in AHeroIsHiredForItsPrice undoes the hired Kana this way.
        SavedProfile(Saved.Concat(more).ToArray());
        Play("Menu");
    }

    [Fact]
    public void AFirstRunMakesANewPlayer_ALaterOneLoadsTheSavedOne()
    {
        Play("Menu");
        // On a new profile every hero starts at level 1, each with its own base power and a first
        // upgrade price of 100.
        Assert.Equal(new[] { 1, 1, 1, 1, 1 }, new[] { "blackLV", "kanaLv", "trionLv", "ctuanLv", "jinLv" }.Select(PlayerPrefs.GetInt));
        Assert.Equal(new[] { 3, 2, 4, 2, 1.5f }, new[] { "black", "kana", "trion", "ctuan", "jin" }.Select(h => PlayerPrefs.GetFloat(h + "Power")));
        Assert.Equal(new[] { 100, 100, 100, 100, 100 }, new[] { "black", "kana", "trion", "ctuan", "jin" }.Select(h => PlayerPrefs.GetInt(h + "LVMoney")));
        var choice = CharacterChoice.instance;
        Assert.Equal(new[] { 3, 2, 4, 2, 1.5f }, new[] { choice.blackPower, choice.kanaPower, choice.trionPower, choice.ctuanPower, choice.jinPower });
        // A new player starts with 0 gold and 100 diamonds, sees the tutorial, and gets petChoice
        // 10, outside the 0–9 range of the ten pet slots checked in APetIsEquipped.
        Assert.Equal(("0", "100"), (Menu.moneylabel1.text, Menu.diamondlabel.text));
        Assert.True(Menu.tuto2.activeSelf);
        Assert.Equal(10, PlayerPrefs.GetInt("petChoice"));

        // If the first run's 100 diamonds were added again at the next start, the label would read
        // 200.
        Restart();
        Play("Menu");
        Assert.Equal("100", Menu.diamondlabel.text);

        // Only Reset, without End, before PlaySaved; the Saved entries are then written over the
        // profile that the first run made.
        Engine.Reset();
        PlaySaved();
        Assert.Equal(("30000", "300", "Game Start"), (Menu.moneylabel1.text, Menu.diamondlabel.text, Menu.gameStart.text));
        Assert.Equal((5, 3, 2), (Menu.blackLV, Menu.kanaLv, Menu.petChoice));
        // Saved's petChoice 2, rewardNum0 2 and rewardNum1 1 show up as the equipped pet 2, reward
        // 0 marked finished and reward 1 marked ready to collect.
        Assert.True(Menu.PetsEquip[2].activeSelf && RewordScript.instance.rewardFin[0].activeSelf && RewordScript.instance.rewardGet[1].activeSelf);
        Assert.False(Menu.tuto2.activeSelf);
        NoErrors();
    }

    [Fact]
    public void TheLanguageCyclesRelabelsIsSavedAndComesBack()
    {
        // Lang_Kor steps to the next language. From a new profile, one call gives the Japanese
        // label and a second gives English, which is saved as Lang 2.
        Play("Menu", "call MenuChange.Lang_Kor");
        Assert.Equal("ゲーム スタート", Menu.gameStart.text);
        Do("call MenuChange.Lang_Kor");
        Assert.Equal(("Game Start", 2), (Menu.gameStart.text, PlayerPrefs.GetInt("Lang")));
        Restart();
        Play("Menu");
        Assert.Equal("Game Start", Menu.gameStart.text);

        // After the last language (3) the cycle wraps to Korean, 0.
        Do("call MenuChange.Lang_Kor", "call MenuChange.Lang_Kor");
        Assert.Equal((0, "게임 시작"), (Menu.Lang, Menu.gameStart.text));
    }

    [Fact]
    public void OptionsMuteTheMenuHideTheBackgroundAndAreSaved()
    {
        // ButtonSound runs after SfxOff, so the missing "sound BtnSound" log line shows that the
        // mute applies to the button sound. musicSet and BgCount then read 1, and both go back to
        // 0 when the options are turned on again.
        Play("Menu", "call MenuChange.SfxOff false", "call MenuChange.ButtonSound", "call BgOnOff.BgOff");
        Assert.True(Menu.myAudio.mute);
        Assert.DoesNotContain("sound BtnSound", Log);
        Assert.Equal((1, 1), (PlayerPrefs.GetInt("musicSet"), PlayerPrefs.GetInt("BgCount")));
        Assert.False(BgOnOff.instance.Bg.activeSelf);

        Do("call MenuChange.SfxOn false", "call MenuChange.ButtonSound", "call BgOnOff.BgOn");
        Assert.Contains("sound BtnSound", Log);
        Assert.Equal((0, 0), (PlayerPrefs.GetInt("musicSet"), PlayerPrefs.GetInt("BgCount")));
        Assert.True(BgOnOff.instance.Bg.activeSelf);
    }

    [Fact]
    public void HeroesAreBrowsedShownAndChosen()
    {
        PlaySaved();
        var choice = CharacterChoice.instance;
        // Two clicks move the hero browser two steps, to Trion: level 1, ranks "S D A" and price
        // 100. Its notice shows because no Trion entry is in Saved.
        Do("call CharactorChange.OnMouseClick", "call CharactorChange.OnMouseClick");
        Assert.Equal(("1", "S D A", "100"), (choice.HeroLV.text, string.Join(" ", choice.HeroRank.Select(r => r.text)), choice.HeroLVMoney.text));
        Assert.True(choice.actorNotice[0].activeSelf); // Trion is not hired

        Do("call CharactorChange1.OnMouseclick");  // the left arrow switches the same hero panel
        Assert.Equal(new[] { false, true, false, false, false }, CharactorChange.instance.actors.Select(a => a.activeSelf));
        // CharacterBtn refreshes the panel for the hero the arrow left active, index 1. It shows
        // Kana's saved level 3 and hides the notice, since kanaNum is 1.
        Do("call CharactorChange.CharacterBtn");
        Assert.Equal(("3", "C+ S C"), (choice.HeroLV.text, string.Join(" ", choice.HeroRank.Select(r => r.text))));
        Assert.False(choice.actorNotice[1].activeSelf); // Kana is

        Do("call CharactorChange.ChoiceBtn", "call CharacterChoice.CharacterChoiced");
        Assert.Equal(1, PlayerPrefs.GetInt("actorChoice"));
        Assert.Equal(new[] { false, true, false, false, false }, CharactorChange.instance.actors.Select(a => a.activeSelf));
    }

    [Fact]
    public void AHeroIsHiredForItsPrice()
    {
        // Hiring Kana takes gold from 30000 to 5000, so her price here is 25000. It also sets
        // kanaNum to 1 and rewardNum0 to 1, down from Saved's 2.
        PlaySaved("kanaNum int 0");
        Do("call CharactorChange.OnMouseClick", "call CharacterChoice.actorButtonKana");
        Assert.True(CharacterChoice.instance.CharNotice.activeSelf);
        Assert.Equal("Do you want to hire [Kana]?", CharacterChoice.instance.actorLabel[0].text);

        Do("call CharacterChoice.BuyHero");
        Assert.Equal((5000, "5000"), (PlayerPrefs.GetInt("money"), Menu.moneylabel1.text));
        Assert.Equal((1, 1), (PlayerPrefs.GetInt("kanaNum"), PlayerPrefs.GetInt("rewardNum0")));
        Assert.True(CharactorChange.instance.kanaBuy);
    }

    [Fact]
    public void ShortOfGoldOrDiamondsTheNoticeSaysSo()
    {
        PlaySaved("money int 9000", "Diamond int 200");
        var choice = CharacterChoice.instance;
        // 9000 gold is below Trion's 9900, while 200 diamonds cover Ctuan's 150 but not Jin's 250.
        Do("call CharacterChoice.actorButtonTrion");  // 9900 gold
        Assert.True(choice.GoldNotice.activeSelf);
        Assert.Equal("you're short of gold \nDo you want to buy some?", choice.goldNo.text);
        Do("call CharacterChoice.actorButtonCtuan");  // 150 diamonds: enough
        Assert.True(choice.CharNotice.activeSelf);
        Do("call CharacterChoice.actorButtonJin");    // 250 diamonds
        Assert.Equal("you're short of jewel \nDo you want to buy some?", choice.DiaNo.text);

        Do("call ItemEq.RepairedBase", "call ItemEq.ItemUpgrade");  // 500 gold: enough
        Assert.Equal(1, PlayerPrefs.GetInt("repaired"));
        // moneyShow is the gold that the upgrade checks here. At 499, one below the 500 price, the
        // same upgrade fails. GoldNotice is hidden first so that its return proves the new
        // shortfall, and repaired stays 1.
        Menu.moneyShow = 499;
        choice.GoldNotice.SetActive(false);
        Do("call ItemEq.ItemUpgrade");
        Assert.True(choice.GoldNotice.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("repaired"));

        // One diamond is below the pet's price of 2, so the money notice opens and warLVUp1 stays
        // 0.
        Menu.Diamond = 1;
        Do("call PetBuy.WarFrame1");  // 2 diamonds
        Assert.True(Menu.moneyNoticeBtn.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("warLVUp1"));
    }

    [Fact]
    public void AHeroUpgradesForGoldUpToLevel100_AndIsReset()
    {
        PlaySaved();
        var choice = CharacterChoice.instance;
        Do("call CharactorChange.CharacterBtn", "call CharacterChoice.UpgradeHero");
        // Level 5 to 6 gives a power of 6 × 3 = 18, charges 900 gold and sets the next price to
        // 1100.
        Assert.Equal((6, "6", 18f), (PlayerPrefs.GetInt("blackLV"), choice.HeroLV.text, PlayerPrefs.GetFloat("blackPower")));  // 3 a level
        Assert.Equal(30000 - 900, PlayerPrefs.GetInt("money"));
        Assert.Equal(1100, PlayerPrefs.GetInt("blackLVMoney"));

        Do("call CharacterChoice.ResetHero");
        // ResetHero sets blackLV to 0, but kanaLv to 1 rather than Saved's 3, and StartLang to 0.
        Assert.Equal((0, 1, 0), (PlayerPrefs.GetInt("blackLV"), PlayerPrefs.GetInt("kanaLv"), PlayerPrefs.GetInt("StartLang")));
    }

    [Fact]
    public void TheTopLevelsBlockTheUpgrades()
    {
        PlaySaved("blackLV int 99", "laserPowerLv int 19", "laserBeamPower float 1.9", "doubleUp int 9");
        Do("call CharacterChoice.UpgradeHero", "call CharactorChange.CharacterBtn");
        // The upgrade from 99 reaches the top level 100, where the price becomes 0 and the shown
        // gold stays at 30000. CharacterBtn then shows the block over the button.
        Assert.Equal((100, 0, 30000), (PlayerPrefs.GetInt("blackLV"), PlayerPrefs.GetInt("blackLVMoney"), Menu.moneyShow));
        Assert.True(CharacterChoice.instance.btnBlock[0].activeSelf);

        // The laser goes from 19 to its top level 20 and gets blocked. Selecting DoubleUp, still
        // at 9, hides the block, and one upgrade from there shows it again.
        Do("call ItemEq.LaserBeam", "call ItemEq.ItemUpgrade");
        Assert.Equal(20, PlayerPrefs.GetInt("laserPowerLv"));
        Assert.True(ItemEq.instance.blockBtn.activeSelf);
        Do("call ItemEq.DoubleUp");
        Assert.False(ItemEq.instance.blockBtn.activeSelf);
        Do("call ItemEq.ItemUpgrade");
        Assert.True(ItemEq.instance.blockBtn.activeSelf);

        Engine.Reset();
        PlaySaved("warLVUp1 int 99", "fig int 99", "figmoney1 int 15");
        Do("call PetBuy.WarFrame1");
        // At pet level 100 the label reads "MAX", no diamonds are taken and the power is 50, that
        // is 0.5 a level. After a restart the price label also reads "MAX", worked out again at
        // load.
        Assert.Equal((100, "MAX", 300), (PlayerPrefs.GetInt("warLVUp1"), Menu.LevelB[0].text, Menu.Diamond));
        Assert.Equal(50f, PlayerPrefs.GetFloat("warFrameUp_1"));
        Restart();
        Play("Menu");
        Assert.Equal("MAX", Menu.warframeMoney1.text);
    }

    [Fact]
    public void PetsAreBoughtAndUpgradedWithDiamonds_AndReset()
    {
        Play("Menu");
        // Before the pet is bought, its level label reads " Buy" and its price is 2 diamonds.
        Assert.Equal((" Buy", "2"), (Menu.LevelB[0].text, Menu.warframeMoney1.text));
        Do("call PetBuy.WarFrame1", "call PetBuy.WarFrame1");
        // The first buy costs 2 and the second costs 5, leaving 100 − 2 − 5 = 93 diamonds. Level 2
        // gives a power of 2 × 0.5 = 1.
        Assert.Equal((2, 100 - 2 - 5, "2"), (PlayerPrefs.GetInt("warLVUp1"), PlayerPrefs.GetInt("Diamond"), Menu.LevelB[0].text));
        Assert.Equal(1f, PlayerPrefs.GetFloat("warFrameUp_1"));
        Assert.False(Menu.NoPetsEquip[0].activeSelf);

        Do("call PetBuy.Reset");
        Assert.Equal((0, 0f), (PlayerPrefs.GetInt("warLVUp1"), PlayerPrefs.GetFloat("warFrameUp_1")));
    }

    [Theory]
    [InlineData(49, 5)]
    [InlineData(50, 10)]
    [InlineData(80, 15)]
    public void APetsPriceStepsUpAtLevels50And80(int level, int nextPrice)
    {
        // Each buy charges the stored price of 5, so diamonds go from 100 to 95. The price saved
        // for the next level stays 5 from level 49, becomes 10 from 50 and 15 from 80.
        SavedProfile($"warLVUp3 int {level}", $"fig3 int {level}", "figmoney3 int 5");
        Play("Menu", "call PetBuy.WarFrame3");
        Assert.Equal((level + 1, nextPrice, 95), (PlayerPrefs.GetInt("warLVUp3"), PlayerPrefs.GetInt("figmoney3"), PlayerPrefs.GetInt("Diamond")));
    }

    [Fact]
    public void APetIsEquipped()
    {
        // PetEquip[3] targets the fourth PetEquip object. Afterwards only slot 3 shows as
        // equipped, and the other nine show their unequipped object.
        Play("Menu", "call PetEquip[3].PetNumberCh");
        Assert.Equal(3, PlayerPrefs.GetInt("petChoice"));
        Assert.Equal(Enumerable.Range(0, 10).Select(i => i == 3), Menu.PetsEquip.Select(p => p.activeSelf));
        Assert.Equal(Enumerable.Range(0, 10).Select(i => i != 3), Menu.UnPetsEquip.Select(p => p.activeSelf));
    }

    [Fact]
    public void ItemsAreShownUpgradedEquippedAndPaidFor()
    {
        PlaySaved();
        var items = ItemEq.instance;
        // PowerUpHero selects item 2. Its upgrade costs 700 gold and raises powerUp from 0 to 1,
        // and the item's level label shows the new value.
        Do("call ItemEq.PowerUpHero", "call ItemEq.ItemUpgrade");
        Assert.Equal((2, 1, "1"), (items.ItemNum, PlayerPrefs.GetInt("powerUp"), items.itemLv[2].text));
        Assert.Equal(30000 - 700, PlayerPrefs.GetInt("money"));
        Do("call ItemEq.MainPhoep");
        Assert.Equal("Strengthening the main armament of the rocket ship. (Hero Atk X0.1)", items.itemInfo.text);

        // ForceChoice saves ItemChoiced 3 but shows UnEquipItem[2], one index lower, and
        // UnEquipItems turns both back.
        Do("call ItemEq.ForceChoice");
        Assert.Equal(3, PlayerPrefs.GetInt("ItemChoiced"));
        Assert.True(items.UnEquipItem[2].activeSelf);
        Do("call ItemEq.UnEquipItems");
        Assert.Equal(0, PlayerPrefs.GetInt("ItemChoiced"));
        Assert.False(items.UnEquipItem[2].activeSelf);

        // MoneySetint's gold is saved under "money" and stays spent at the next start.
        Do("call ItemEq.MoneySetint");
        Restart();
        Play("Menu");
        // Gold is 30000 less the 700 upgrade and MoneySetint's 1500, which gives 27800.
        Assert.Equal("" + (30000 - 700 - 1500), Menu.moneylabel1.text);
    }

    [Fact]
    public void RewardsShowTheirStateAndGiveDiamonds()
    {
        PlaySaved("reachStage int 29");
        var rewards = RewordScript.instance;
        // With reachStage 29, the stage-10 reward and the 250-kill reward are ready to collect.
        Assert.True(rewards.rewardGet[6].activeSelf && rewards.rewardGet[4].activeSelf);  // stage 10, 250 kills
        Assert.False(rewards.rewardGet[7].activeSelf);  // stage 30 is not reached
        // These two rewards add 4 diamonds in all, 300 to 304, and each raises its rewardNum to 2.
        Do("call RewordScript.RewardLine1", "call RewordScript.RewardLine6");
        Assert.Equal((304, 2, 2), (PlayerPrefs.GetInt("Diamond"), PlayerPrefs.GetInt("rewardNum1"), PlayerPrefs.GetInt("rewardNum6")));
        Assert.True(rewards.rewardFin[1].activeSelf);

        // These two add 8 more diamonds, reaching 312. killMon is reset to 0, and the kill reward
        // becomes the endless "200/0" line.
        Do("call MenuChange.RewardLine4", "call MenuChange.RewardLine5");
        Assert.Equal(312, PlayerPrefs.GetInt("Diamond"));
        Assert.Equal(0, PlayerPrefs.GetInt("killMon"));
        Assert.True(rewards.rewardBtn[4].activeSelf);
        Assert.Equal("[infinite] Kill enemies 200/0", Menu.rewordLb[4].text);

        PlayerPrefs.SetInt("killMon", 5);
        Do("call MenuChange.Testman", "call MenuChange.TutoFalse");
        Assert.Equal(0, PlayerPrefs.GetInt("killMon"));
        Assert.False(Menu.tuto2.activeSelf);
    }

    [Fact]
    public void PlayModesLoadTheBattle_EscapeAndExitLeave()
    {
        // StagemodeB saves PlayType 1. Each link call logs the same address, and Escape opens the
        // exit panel.
        Play("Menu", "call PlayMode.StagemodeB", "call MenuChange.FaceBookPageLink", "call MenuChange.HomePageLink", "press Escape");
        Assert.Equal(1, PlayerPrefs.GetInt("PlayType"));
        Assert.Equal(2, Log.Count(l => l == "link https://www.facebook.com/evbetro/"));
        Assert.True(Menu.Exit.activeSelf);
        // The time scale is set to 0 first so that the change back to 1 during the scene change
        // can be seen. The wait gives the change time to finish.
        Time.timeScale = 0;
        Do("call SceneManager2.ChangeToScene", "wait 0.1");
        Assert.Equal(("Battle", 1, 1f), (Engine.Scene, PlayMode.instance.PlayType, Time.timeScale));

        Play("Menu", "call PlayMode.StagemodeN", "call SceneManager2.ChangeToScene", "wait 0.1");
        Assert.Equal(0, PlayMode.instance.PlayType);
        // ExitBtn asks the engine to quit rather than loading a scene.
        Play("Menu", "call MenuChange.ExitBtn");
        Assert.True(Engine.QuitRequested);
    }
}
