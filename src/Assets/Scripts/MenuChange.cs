/*
 * Runs the main menu screen. On Start it loads saved progress and seeds default hero stats and
 * currencies on a first launch. It then restores the equipped-craft markers and the background and
 * sound toggles, and fills every menu label in one of four languages. Lang_Kor later cycles the
 * language and rewrites most of the same labels, and RewardLine4 and RewardLine5 pay out the two
 * repeatable kill rewards and reset their counters. Other menu singletons (CharacterChoice,
 * ShopNotice, BgOnOff, RewordScript, StartS) are used through their static instance fields, so
 * their Awake must run before this Start. Values are written through PlayerPrefsElite and read
 * back through plain PlayerPrefs under the same key names.
 */
using UnityEngine;

using UnityEngine.UI;

/// <summary>
/// A MonoBehaviour that needs an AudioSource on the same GameObject: Start fetches it with
/// GetComponent, and the sound methods use it without a null check.
/// </summary>
public class MenuChange : MonoBehaviour {
    /// <summary>
    /// Static handle claimed in Awake; Start and RewardLine4 read fields through it, and with one
    /// menu object in the scene it is the same object as this.
    /// </summary>
    public static MenuChange instance;

    public GameObject moneyNoticeBtn;
    /// <summary>
    /// Image slots that BtnChanged and BtnChangedBack copy between; the methods swap references
    /// held in the array and do not touch the Image components themselves.
    /// </summary>
    public Image[] BtnImage;
    /// <summary>
    /// Toggle visuals indexed by Start: slots 0 and 1 mirror the sound state and slots 2 and 3 the
    /// background state, so the array needs at least four entries.
    /// </summary>
    public GameObject[] BgSet;
    public GameObject Bg;
    /// <summary>
    /// Quit confirmation panel; Update turns it on when Escape is pressed, and nothing in this
    /// class turns it off again.
    /// </summary>
    public GameObject Exit;
    /// <summary>
    /// Show the gold and diamond counts as plain text; every change to moneyShow or Diamond here is
    /// followed by rewriting them with "" + value.
    /// </summary>
    public UILabel moneylabel1, diamondlabel;
    /// <summary>
    /// Gold balance loaded from the "money" key; the first-launch block forces it to 0.
    /// </summary>
    public int moneyShow;
    /// <summary>
    /// Diamond balance loaded from the "Diamond" key. The first-launch block sets it to 0, the
    /// starter grant adds 100, and the reward methods add 2 or 6.
    /// </summary>
    public int Diamond;
    public AudioClip BtnSound;
    /// <summary>
    /// Overwritten in Start by GetComponent, so any inspector assignment is replaced. It plays both
    /// the muted or unmuted menu audio and the button clicks.
    /// </summary>
    public AudioSource myAudio;
    /// <summary>
    /// Sound setting: 0 means unmuted and 1 means muted. SfxOn and SfxOff store it under
    /// "musicSet", and Start applies it once at launch.
    /// </summary>
    public int musicSet;
    /// <summary>
    /// Language index: 0 Korean, 1 Japanese, 2 English, 3 Chinese, matching which of korea, japan,
    /// english and china each branch turns on. Lang_Kor can raise it to 4 for one pass before
    /// setting it back to 0.
    /// </summary>
    public int Lang;
    /// <summary>
    /// First-pass flag stored under "Choice": 0 before the first Start has run the check near the
    /// end of Start, 1 afterwards.
    /// </summary>
    int Choice;
    /// <summary>
    /// Equipped support craft: 0 to 9 select an index into PetsEquip and UnPetsEquip, and 10 means
    /// none is equipped.
    /// </summary>
    public int petChoice;
    /// <summary>
    /// PetsEquip and UnPetsEquip are parallel arrays indexed 0 to 9. For the selected index the
    /// equipped marker is on and the unequipped one is off; every other index is the reverse. Both
    /// need at least ten entries.
    /// </summary>
    public GameObject[] PetsEquip;
    public GameObject[] UnPetsEquip;
    public GameObject[] NoPetsEquip;

    //Text labels
    public UILabel reward, help, option, gameStart, characters, shop, pet, characterChoice1, blackinfo, kanainfo, trioninfo, ctuaninfo, jininfo, blackinfoname, kanainfoname, trioninfoname, ctuaninfoname, jininfoname, petname, optionname, shopName, shopGold, shopDia, shopCha, shopHeartN;
    /// <summary>
    /// Flag objects for the four languages; each language branch turns on exactly one of them and
    /// turns off the other three.
    /// </summary>
    public GameObject korea, japan, english, china;
    /// <summary>
    /// Two quit-prompt labels that every language branch fills with the same sentence.
    /// </summary>
    public UILabel exitLabel, exitLabel2;
    /// <summary>
    /// Names of the ten support craft, followed by their descriptions and price labels; the
    /// language branches write the names and descriptions.
    /// </summary>
    public UILabel warframe1, warframe2, warframe3, warframe4, warframe5, warframe6, warframe7, warframe8, warframe9, warframe10;
    public UILabel warframe1info, warframe2info, warframe3info, warframe4info, warframe5info, warframe6info, warframe7info, warframe8info, warframe9info, warframe10info;
    public UILabel warframeMoney1, warframeMoney2, warframeMoney3, warframeMoney4, warframeMoney5, warframeMoney6, warframeMoney7, warframeMoney8, warframeMoney9, warframeMoney10;

    public UILabel atkLabel;
    public UILabel aglLabel;
    public UILabel RangeLabel;

    public GameObject[] plusBtn;
    public GameObject[] equipBtn;

    /// <summary>
    /// Damage figures for the ten support craft, pasted into the description labels. They are only
    /// read here, so the text shows whatever value each holds at the moment Start or Lang_Kor
    /// builds it.
    /// </summary>
    public float warFrameUp_1;
    public float warFrameUp_2;
    public float warFrameUp_3;
    public float warFrameUp_4;
    public float warFrameUp_5;
    public float warFrameUp_6;
    public float warFrameUp_7;
    public float warFrameUp_8;
    public float warFrameUp_9;
    public float warFrameUp_10;

    public int warLVUp1;
    public int warLVUp2;
    public int warLVUp3;
    public int warLVUp4;
    public int warLVUp5;
    public int warLVUp6;
    public int warLVUp7;
    public int warLVUp8;
    public int warLVUp9;
    public int warLVUp10;

    public UILabel[] LevelF;
    public UILabel[] LevelB;
    public UILabel[] LevelMoney;
    public UISprite[] fillLv;

    /// <summary>
    /// Hero levels loaded from PlayerPrefs. A level of 0 means that hero was never set up and
    /// triggers the matching seeding block in Start.
    /// </summary>
    public int blackLV, kanaLv, trionLv, ctuanLv, jinLv;

    /// <summary>
    /// Mixed menu and tutorial texts that the language branches write at indexes 0 to 14, so the
    /// array needs at least fifteen entries.
    /// </summary>
    public UILabel[] etcLabels;
    /// <summary>
    /// Hint text about the probe feature, written by every language branch.
    /// </summary>
    public UILabel etcLabel2;
    /// <summary>
    /// HeartNotice, HeartLNoticeLa and blackscreen are not touched by the methods in this class.
    /// </summary>
    public GameObject HeartNotice;
    public UILabel HeartLNoticeLa;
    public GameObject blackscreen;

    /// <summary>
    /// 0 until the first language has been taken from StartS, then stored as 1 so later launches
    /// read "Lang" instead.
    /// </summary>
    public int StartLang;
    /// <summary>
    /// Copy of StartS.instance.languageTest taken in Start after that value is loaded.
    /// </summary>
    public int testLanghe;
    //Reward
    public UILabel[] tuto1;
    /// <summary>
    /// Tutorial overlay: Start shows it on a first launch, and TutoFalse hides it.
    /// </summary>
    public GameObject tuto2;
    /// <summary>
    /// Achievement texts indexed 0 to 11. Entries 4 and 5 carry the live kill counters and are
    /// rewritten by the RewardLine methods.
    /// </summary>
    public UILabel[] rewordLb;
    public UILabel rankLb;
    /// <summary>
    /// Kill counters that Start compares with 200 and 50 to decide whether the repeatable rewards
    /// can be claimed. Start uses the current field values and does not load them from PlayerPrefs.
    /// </summary>
    public int killMon;
    public int killBoss;
    public int reachStage;
    public int TotalScoreB;
    /// <summary>
    /// TotalScore and TotalScoreB are loaded from PlayerPrefs in Start; this class does not display
    /// them.
    /// </summary>
    public int TotalScore;
    public Text lifeTime;
    //Shop
    public UILabel shopinfoLabel;
    public int adremoved;
    /// <summary>
    /// Six price labels filled with fixed strings per language.
    /// </summary>
    public UILabel[] DollorName;
    /// <summary>
    /// Ad prompt and result texts, indexed 0 to 7 by every language branch: 0 to 3 form the offer
    /// dialog with its yes and no answers, 4 to 6 the result dialog, and 7 the starter package
    /// title.
    /// </summary>
    public UILabel[] adLabels;
    public UILabel adBtn;
    /// <summary>
    /// Purchase button that Start hides once starterPackageIN reads 1.
    /// </summary>
    public GameObject purchaseBuy5;
    /// <summary>
    /// Read from "starterPackageIN"; 1 hides purchaseBuy5, and any other value leaves it as the
    /// scene set it.
    /// </summary>
    public int starterPackageIN;
    /// <summary>
    /// 0 until the one-time 100-diamond grant in Start has been paid and stored as 1.
    /// </summary>
    public int StartDiaPackage;

    //Beginner mode
    public UILabel chobo_Name, chobo_Info;
    /// <summary>
    /// Escape switch for Update: 0 opens the quit panel, and any other value ignores the key.
    /// </summary>
    public int backBtn2;

    /// <summary>
    /// The first MenuChange to wake claims the static instance. A later one leaves it unchanged and
    /// is not destroyed, so instance keeps pointing at the first.
    /// </summary>
    private void Awake() {
        if (instance == null) {
            instance = this;
        }
    }

    /// <summary>
    /// Runs once, after the Awake of every object in the loaded scene, which is why it can use the
    /// other singletons' instance fields. It loads saved values, seeds first-launch defaults,
    /// reloads hero stats into CharacterChoice, picks the language and grants the starter diamonds.
    /// It then restores the craft, background and sound toggles, writes all localized labels and
    /// sets the two kill-reward widgets.
    /// </summary>
    void Start () {
        // A missing key reads as 0, so on a fresh install every hero level is 0 and every seeding
        // block below runs.
        blackLV = PlayerPrefs.GetInt("blackLV");
        kanaLv = PlayerPrefs.GetInt("kanaLv");
        trionLv = PlayerPrefs.GetInt("trionLv");
        ctuanLv = PlayerPrefs.GetInt("ctuanLv");
        jinLv = PlayerPrefs.GetInt("jinLv");

        // The stored language pick is copied into StartS before Lang is decided below, because the
        // StartLang == 0 path reads it back from StartS.
        StartS.instance.languageTest = PlayerPrefs.GetInt("languageTest");
        StartLang = PlayerPrefs.GetInt("StartLang");
        testLanghe = StartS.instance.languageTest;

        TotalScore = PlayerPrefs.GetInt("TotalScore");
        TotalScoreB = PlayerPrefs.GetInt("TotalScoreB");

        starterPackageIN = PlayerPrefs.GetInt("starterPackageIN");
        Diamond = PlayerPrefs.GetInt("Diamond");
        StartDiaPackage = PlayerPrefs.GetInt("StartDiaPackage");
        // The labels are filled from the loaded values first; the first-launch block and the
        // starter grant rewrite them when they change the numbers.
        moneyShow = PlayerPrefs.GetInt("money");
        moneylabel1.text = "" + moneyShow;
        diamondlabel.text = "" + Diamond;
        // A blackLV of 0 is taken as a first launch. Gold and diamonds are zeroed, the tutorial
        // overlay is shown, infinite hearts are cleared, and the first hero gets level 1 with
        // upgrade cost 100 and power 3. No craft is equipped, and the values are written to
        // storage so later launches skip this block.
        if (blackLV == 0) {
            if(moneyShow != 0 && PlayerPrefsElite.VerifyInt("money")) { }
            if(Diamond != 0 && PlayerPrefsElite.VerifyInt("Diamond")) { }
            Diamond = 0;
            moneyShow = 0;
            moneylabel1.text = "" + moneyShow;
            diamondlabel.text = "" + Diamond;
            // The tutorial overlay is shown only here, on the first-launch path; TutoFalse hides
            // it.
            tuto2.SetActive(true);
            blackLV = 1;
            // Clearing both the field and the stored "heartInfinity" key means the reload at the
            // ShopNotice line below also sees 0.
            ShopNotice.instance.heartInfinity = 0;
            PlayerPrefsElite.SetInt("heartInfinity", 0, 4);
            // Base stats for the first hero are set on CharacterChoice and then stored, so the
            // reload further down returns the same numbers.
            CharacterChoice.instance.blackLVMoney = 100;
            CharacterChoice.instance.blackPower = 3;
            PlayerPrefsElite.SetFloat("blackPower", CharacterChoice.instance.blackPower, 2);
            PlayerPrefsElite.SetInt("blackLVMoney", CharacterChoice.instance.blackLVMoney, 2);
            PlayerPrefsElite.SetInt("blackLV", blackLV, 2);
            // Stores gold and diamonds as 0, matching the zeroed fields and labels above.
            PlayerPrefsElite.SetInt("money", 0, 1);
            PlayerPrefsElite.SetInt("Diamond", 0);

            // All equipped markers off and all unequipped markers on, the same picture the
            // petChoice == 10 branch below draws.
            instance.PetsEquip[0].SetActive(false);
            instance.PetsEquip[1].SetActive(false);
            instance.PetsEquip[2].SetActive(false);
            instance.PetsEquip[3].SetActive(false);
            instance.PetsEquip[4].SetActive(false);
            instance.PetsEquip[5].SetActive(false);
            instance.PetsEquip[6].SetActive(false);
            instance.PetsEquip[7].SetActive(false);
            instance.PetsEquip[8].SetActive(false);
            instance.PetsEquip[9].SetActive(false);
            instance.UnPetsEquip[0].SetActive(true);
            instance.UnPetsEquip[1].SetActive(true);
            instance.UnPetsEquip[2].SetActive(true);
            instance.UnPetsEquip[3].SetActive(true);
            instance.UnPetsEquip[4].SetActive(true);
            instance.UnPetsEquip[5].SetActive(true);
            instance.UnPetsEquip[6].SetActive(true);
            instance.UnPetsEquip[7].SetActive(true);
            instance.UnPetsEquip[8].SetActive(true);
            instance.UnPetsEquip[9].SetActive(true);
            // 10 is the no-craft value; it is stored so the petChoice reload further down reads
            // it.
            petChoice = 10;
            PlayerPrefsElite.SetInt("petChoice", petChoice, 2);
        }
        // Each other hero is seeded on its own when its level reads 0, with level 1, upgrade cost
        // 100 and a base power of 2 here, then 4, 2 and 1.5 in the next three blocks. A save with
        // some heroes already set up seeds only the missing ones.
        if (kanaLv == 0) {
            kanaLv = 1;
            CharacterChoice.instance.kanaLVMoney = 100;
            CharacterChoice.instance.kanaPower = 2;
            PlayerPrefsElite.SetFloat("kanaPower", CharacterChoice.instance.kanaPower, 2);
            PlayerPrefsElite.SetInt("kanaLVMoney", CharacterChoice.instance.kanaLVMoney, 2);
            PlayerPrefsElite.SetInt("kanaLv", kanaLv, 2);
        }
        if (trionLv == 0) {
            trionLv = 1;
            CharacterChoice.instance.trionLVMoney = 100;
            CharacterChoice.instance.trionPower = 4;
            PlayerPrefsElite.SetFloat("trionPower", CharacterChoice.instance.trionPower, 2);
            PlayerPrefsElite.SetInt("trionLVMoney", CharacterChoice.instance.trionLVMoney, 2);
            PlayerPrefsElite.SetInt("trionLv", trionLv, 2);
        }
        if (ctuanLv == 0) {
            ctuanLv = 1;
            CharacterChoice.instance.ctuanPower = 2;
            CharacterChoice.instance.ctuanLVMoney = 100;
            PlayerPrefsElite.SetFloat("ctuanPower", CharacterChoice.instance.ctuanPower, 2);
            PlayerPrefsElite.SetInt("ctuanLVMoney", CharacterChoice.instance.ctuanLVMoney, 2);
            PlayerPrefsElite.SetInt("ctuanLv", ctuanLv, 2);
        }
        if (jinLv == 0) {
            jinLv = 1;
            CharacterChoice.instance.jinPower = 1.5f;
            CharacterChoice.instance.jinLVMoney = 100;
            PlayerPrefsElite.SetFloat("jinPower", CharacterChoice.instance.jinPower, 2);
            PlayerPrefsElite.SetInt("jinLVMoney", CharacterChoice.instance.jinLVMoney, 2);
            PlayerPrefsElite.SetInt("jinLv", jinLv, 2);
        }
        // These reads use the key names the seeding blocks wrote, so CharacterChoice gets stored
        // costs and powers on first and later launches alike. Powers are floats and are read with
        // GetFloat to match the SetFloat writes.
        CharacterChoice.instance.blackLVMoney = PlayerPrefs.GetInt("blackLVMoney");
        CharacterChoice.instance.kanaLVMoney = PlayerPrefs.GetInt("kanaLVMoney");
        CharacterChoice.instance.trionLVMoney = PlayerPrefs.GetInt("trionLVMoney");
        CharacterChoice.instance.ctuanLVMoney = PlayerPrefs.GetInt("ctuanLVMoney");
        CharacterChoice.instance.jinLVMoney = PlayerPrefs.GetInt("jinLVMoney");
        CharacterChoice.instance.blackPower = PlayerPrefs.GetFloat("blackPower");
        CharacterChoice.instance.kanaPower = PlayerPrefs.GetFloat("kanaPower");
        CharacterChoice.instance.trionPower = PlayerPrefs.GetFloat("trionPower");
        CharacterChoice.instance.ctuanPower = PlayerPrefs.GetFloat("ctuanPower");
        CharacterChoice.instance.jinPower = PlayerPrefs.GetFloat("jinPower");

        // Reloads the infinite-heart flag into ShopNotice; on a first launch this is the 0 written
        // above.
        ShopNotice.instance.heartInfinity = PlayerPrefs.GetInt("heartInfinity");

        // On the first launch the language comes from StartS.languageTest, and StartLang is stored
        // as 1. Afterwards it comes from the "Lang" key, which each language branch below writes.
        // A StartLang other than 0 or 1 leaves Lang at its serialized value.
        if (StartLang == 0) {
            Lang = StartS.instance.languageTest;
            StartLang = 1;
            PlayerPrefsElite.SetInt("StartLang", 1, 2);
        } else if(StartLang == 1){
            Lang = PlayerPrefs.GetInt("Lang");
        }
        // The sound blocks, ButtonSound and the Sfx methods use this source, so it must exist
        // before the mute block below runs.
        myAudio = GetComponent<AudioSource>();
        musicSet = PlayerPrefs.GetInt("musicSet");
        Choice = PlayerPrefs.GetInt("Choice");

        // The background setting is pushed into BgOnOff before the background block below reads it
        // back from there.
        BgOnOff.instance.BgCount = PlayerPrefs.GetInt("BgCount");

        // Reads the key the first-launch block stored, so a new install gets 10 here, and the
        // marker chain below shows no craft equipped.
        petChoice = PlayerPrefs.GetInt("petChoice");

        // One-time grant. On a first launch Diamond was just zeroed, so it becomes 0 + 100 = 100.
        // On an older save without the flag, the 100 is added to the loaded balance, so 35 becomes
        // 135.
        if (StartDiaPackage == 0) {
            Diamond += 100;
            diamondlabel.text = "" + Diamond;
            StartDiaPackage = 1;
            PlayerPrefsElite.SetInt("Diamond", Diamond);
            PlayerPrefsElite.SetInt("StartDiaPackage", 1);
        }
        // Each branch turns on the equipped marker only at index petChoice and the unequipped
        // marker at the other nine indexes. For example, petChoice 3 turns on PetsEquip[3] and
        // turns off UnPetsEquip[3]. A value outside 0 to 10 matches no branch and leaves the
        // markers as the scene set them.
        if (petChoice == 0) {
            PetsEquip[0].SetActive(true);
            PetsEquip[1].SetActive(false);
            PetsEquip[2].SetActive(false);
            PetsEquip[3].SetActive(false);
            PetsEquip[4].SetActive(false);
            PetsEquip[5].SetActive(false);
            PetsEquip[6].SetActive(false);
            PetsEquip[7].SetActive(false);
            PetsEquip[8].SetActive(false);
            PetsEquip[9].SetActive(false);
            UnPetsEquip[0].SetActive(false);
            UnPetsEquip[1].SetActive(true);
            UnPetsEquip[2].SetActive(true);
            UnPetsEquip[3].SetActive(true);
            UnPetsEquip[4].SetActive(true);
            UnPetsEquip[5].SetActive(true);
            UnPetsEquip[6].SetActive(true);
            UnPetsEquip[7].SetActive(true);
            UnPetsEquip[8].SetActive(true);
            UnPetsEquip[9].SetActive(true);

        } else if (petChoice == 1) {
            PetsEquip[0].SetActive(false);
            PetsEquip[1].SetActive(true);
            PetsEquip[2].SetActive(false);
            PetsEquip[3].SetActive(false);
            PetsEquip[4].SetActive(false);
            PetsEquip[5].SetActive(false);
            PetsEquip[6].SetActive(false);
            PetsEquip[7].SetActive(false);
            PetsEquip[8].SetActive(false);
            PetsEquip[9].SetActive(false);
            UnPetsEquip[0].SetActive(true);
            UnPetsEquip[1].SetActive(false);
            UnPetsEquip[2].SetActive(true);
            UnPetsEquip[3].SetActive(true);
            UnPetsEquip[4].SetActive(true);
            UnPetsEquip[5].SetActive(true);
            UnPetsEquip[6].SetActive(true);
            UnPetsEquip[7].SetActive(true);
            UnPetsEquip[8].SetActive(true);
            UnPetsEquip[9].SetActive(true);
        } else if (petChoice == 2) {
            PetsEquip[0].SetActive(false);
            PetsEquip[1].SetActive(false);
            PetsEquip[2].SetActive(true);
            PetsEquip[3].SetActive(false);
            PetsEquip[4].SetActive(false);
            PetsEquip[5].SetActive(false);
            PetsEquip[6].SetActive(false);
            PetsEquip[7].SetActive(false);
            PetsEquip[8].SetActive(false);
            PetsEquip[9].SetActive(false);
            UnPetsEquip[0].SetActive(true);
            UnPetsEquip[1].SetActive(true);
            UnPetsEquip[2].SetActive(false);
            UnPetsEquip[3].SetActive(true);
            UnPetsEquip[4].SetActive(true);
            UnPetsEquip[5].SetActive(true);
            UnPetsEquip[6].SetActive(true);
            UnPetsEquip[7].SetActive(true);
            UnPetsEquip[8].SetActive(true);
            UnPetsEquip[9].SetActive(true);
        } else if (petChoice == 3) {
            PetsEquip[0].SetActive(false);
            PetsEquip[1].SetActive(false);
            PetsEquip[2].SetActive(false);
            PetsEquip[3].SetActive(true);
            PetsEquip[4].SetActive(false);
            PetsEquip[5].SetActive(false);
            PetsEquip[6].SetActive(false);
            PetsEquip[7].SetActive(false);
            PetsEquip[8].SetActive(false);
            PetsEquip[9].SetActive(false);
            UnPetsEquip[0].SetActive(true);
            UnPetsEquip[1].SetActive(true);
            UnPetsEquip[2].SetActive(true);
            UnPetsEquip[3].SetActive(false);
            UnPetsEquip[4].SetActive(true);
            UnPetsEquip[5].SetActive(true);
            UnPetsEquip[6].SetActive(true);
            UnPetsEquip[7].SetActive(true);
            UnPetsEquip[8].SetActive(true);
            UnPetsEquip[9].SetActive(true);
        } else if (petChoice == 4) {
            PetsEquip[0].SetActive(false);
            PetsEquip[1].SetActive(false);
            PetsEquip[2].SetActive(false);
            PetsEquip[3].SetActive(false);
            PetsEquip[4].SetActive(true);
            PetsEquip[5].SetActive(false);
            PetsEquip[6].SetActive(false);
            PetsEquip[7].SetActive(false);
            PetsEquip[8].SetActive(false);
            PetsEquip[9].SetActive(false);
            UnPetsEquip[0].SetActive(true);
            UnPetsEquip[1].SetActive(true);
            UnPetsEquip[2].SetActive(true);
            UnPetsEquip[3].SetActive(true);
            UnPetsEquip[4].SetActive(false);
            UnPetsEquip[5].SetActive(true);
            UnPetsEquip[6].SetActive(true);
            UnPetsEquip[7].SetActive(true);
            UnPetsEquip[8].SetActive(true);
            UnPetsEquip[9].SetActive(true);
        } else if (petChoice == 5) {
            PetsEquip[0].SetActive(false);
            PetsEquip[1].SetActive(false);
            PetsEquip[2].SetActive(false);
            PetsEquip[3].SetActive(false);
            PetsEquip[4].SetActive(false);
            PetsEquip[5].SetActive(true);
            PetsEquip[6].SetActive(false);
            PetsEquip[7].SetActive(false);
            PetsEquip[8].SetActive(false);
            PetsEquip[9].SetActive(false);
            UnPetsEquip[0].SetActive(true);
            UnPetsEquip[1].SetActive(true);
            UnPetsEquip[2].SetActive(true);
            UnPetsEquip[3].SetActive(true);
            UnPetsEquip[4].SetActive(true);
            UnPetsEquip[5].SetActive(false);
            UnPetsEquip[6].SetActive(true);
            UnPetsEquip[7].SetActive(true);
            UnPetsEquip[8].SetActive(true);
            UnPetsEquip[9].SetActive(true);
        } else if (petChoice == 6) {
            PetsEquip[0].SetActive(false);
            PetsEquip[1].SetActive(false);
            PetsEquip[2].SetActive(false);
            PetsEquip[3].SetActive(false);
            PetsEquip[4].SetActive(false);
            PetsEquip[5].SetActive(false);
            PetsEquip[6].SetActive(true);
            PetsEquip[7].SetActive(false);
            PetsEquip[8].SetActive(false);
            PetsEquip[9].SetActive(false);
            UnPetsEquip[0].SetActive(true);
            UnPetsEquip[1].SetActive(true);
            UnPetsEquip[2].SetActive(true);
            UnPetsEquip[3].SetActive(true);
            UnPetsEquip[4].SetActive(true);
            UnPetsEquip[5].SetActive(true);
            UnPetsEquip[6].SetActive(false);
            UnPetsEquip[7].SetActive(true);
            UnPetsEquip[8].SetActive(true);
            UnPetsEquip[9].SetActive(true);
        } else if (petChoice == 7) {
            PetsEquip[0].SetActive(false);
            PetsEquip[1].SetActive(false);
            PetsEquip[2].SetActive(false);
            PetsEquip[3].SetActive(false);
            PetsEquip[4].SetActive(false);
            PetsEquip[5].SetActive(false);
            PetsEquip[6].SetActive(false);
            PetsEquip[7].SetActive(true);
            PetsEquip[8].SetActive(false);
            PetsEquip[9].SetActive(false);
            UnPetsEquip[0].SetActive(true);
            UnPetsEquip[1].SetActive(true);
            UnPetsEquip[2].SetActive(true);
            UnPetsEquip[3].SetActive(true);
            UnPetsEquip[4].SetActive(true);
            UnPetsEquip[5].SetActive(true);
            UnPetsEquip[6].SetActive(true);
            UnPetsEquip[7].SetActive(false);
            UnPetsEquip[8].SetActive(true);
            UnPetsEquip[9].SetActive(true);
        } else if (petChoice == 8) {
            PetsEquip[0].SetActive(false);
            PetsEquip[1].SetActive(false);
            PetsEquip[2].SetActive(false);
            PetsEquip[3].SetActive(false);
            PetsEquip[4].SetActive(false);
            PetsEquip[5].SetActive(false);
            PetsEquip[6].SetActive(false);
            PetsEquip[7].SetActive(false);
            PetsEquip[8].SetActive(true);
            PetsEquip[9].SetActive(false);
            UnPetsEquip[0].SetActive(true);
            UnPetsEquip[1].SetActive(true);
            UnPetsEquip[2].SetActive(true);
            UnPetsEquip[3].SetActive(true);
            UnPetsEquip[4].SetActive(true);
            UnPetsEquip[5].SetActive(true);
            UnPetsEquip[6].SetActive(true);
            UnPetsEquip[7].SetActive(true);
            UnPetsEquip[8].SetActive(false);
            UnPetsEquip[9].SetActive(true);
        } else if (petChoice == 9) {
            PetsEquip[0].SetActive(false);
            PetsEquip[1].SetActive(false);
            PetsEquip[2].SetActive(false);
            PetsEquip[3].SetActive(false);
            PetsEquip[4].SetActive(false);
            PetsEquip[5].SetActive(false);
            PetsEquip[6].SetActive(false);
            PetsEquip[7].SetActive(false);
            PetsEquip[8].SetActive(false);
            PetsEquip[9].SetActive(true);
            UnPetsEquip[0].SetActive(true);
            UnPetsEquip[1].SetActive(true);
            UnPetsEquip[2].SetActive(true);
            UnPetsEquip[3].SetActive(true);
            UnPetsEquip[4].SetActive(true);
            UnPetsEquip[5].SetActive(true);
            UnPetsEquip[6].SetActive(true);
            UnPetsEquip[7].SetActive(true);
            UnPetsEquip[8].SetActive(true);
            UnPetsEquip[9].SetActive(false);
        } else if (petChoice == 10) {
            PetsEquip[0].SetActive(false);
            PetsEquip[1].SetActive(false);
            PetsEquip[2].SetActive(false);
            PetsEquip[3].SetActive(false);
            PetsEquip[4].SetActive(false);
            PetsEquip[5].SetActive(false);
            PetsEquip[6].SetActive(false);
            PetsEquip[7].SetActive(false);
            PetsEquip[8].SetActive(false);
            PetsEquip[9].SetActive(false);
            UnPetsEquip[0].SetActive(true);
            UnPetsEquip[1].SetActive(true);
            UnPetsEquip[2].SetActive(true);
            UnPetsEquip[3].SetActive(true);
            UnPetsEquip[4].SetActive(true);
            UnPetsEquip[5].SetActive(true);
            UnPetsEquip[6].SetActive(true);
            UnPetsEquip[7].SetActive(true);
            UnPetsEquip[8].SetActive(true);
            UnPetsEquip[9].SetActive(true);
        }

        // BgCount 0 turns on BgOnOff's Bg object and shows BgSet[3]; 1 hides Bg and shows
        // BgSet[2]. Any other value changes neither.
        if (BgOnOff.instance.BgCount == 0) {
            BgSet[2].SetActive(false);
            BgSet[3].SetActive(true);
            BgOnOff.instance.Bg.SetActive(true);
        } else if (BgOnOff.instance.BgCount == 1) {
            BgSet[2].SetActive(true);
            BgSet[3].SetActive(false);
            BgOnOff.instance.Bg.SetActive(false);
        }

        // musicSet 0 unmutes the source and shows BgSet[1]; 1 mutes it and shows BgSet[0]. Because
        // ButtonSound plays through the same source, muting also silences the clicks.
        if (musicSet == 0) {
            myAudio.mute = false;
            BgSet[0].SetActive(false);
            BgSet[1].SetActive(true);
        } else if (musicSet == 1) {
            myAudio.mute = true;
            BgSet[0].SetActive(true);
            BgSet[1].SetActive(false);
        }

        // On the first pass Choice is stored as 1. The musicSet = 1 assignment comes after the
        // mute block above, so it changes only the field, not this launch's mute state or the
        // stored "musicSet".
        if (Choice == 0) {
            musicSet = 1;
            Choice += 1;
            PlayerPrefsElite.SetInt("Choice", 1, 2);
        } else if (Choice == 1) {
            Choice = 1;
        }
        // Once the starter package flag is 1, its buy button is hidden on every later Start.
        if(starterPackageIN == 1) {
            purchaseBuy5.SetActive(false);
        }
        // Korean branch. Each language branch first stores its own index under "Lang", so the next
        // Start takes the StartLang == 1 path to the same language. It then writes every label and
        // turns on its own flag object. A Lang outside 0 to 3 matches no branch and leaves all
        // labels as the scene set them.
        if (Lang == 0) {
            PlayerPrefsElite.SetInt("Lang", 0, 2);
            atkLabel.text = "파워";
            aglLabel.text = "공속";
            RangeLabel.text = "범위";
            reward.text = "업적";
            help.text = "도움말";
            option.text = "옵션";
            gameStart.text = "게임 시작";
            characters.text = "캐릭터";
            shop.text = "상점";
            pet.text = "보조기체";
            characterChoice1.text = "선택";
            blackinfo.text = "채널 화이트에서 탈출한 그는, 거대한 음모를 막기위해 나아가고 있다.  올 어라운드형 캐릭터.";
            kanainfo.text = "행성 아르케에서 레지스탕스로 활동하던 여장부. 블랙의 목적을 듣고 그를 도와주기로 한다.";
            trioninfo.text = "행성 아르케에서 활동하던 괴짜 과학자. 모든 기기들을 잘 다룬다.";
            ctuaninfo.text = "행성 아르케의 얼음지대에서 활동하던 방랑자. 블랙의 말을 듣고 동료가 되기로 함.";
            jininfo.text = "행성 리온에서 고독한 사무라이로 활동하던 그이지만 블랙과 함께 동행을 하기로 결정했다.";
            blackinfoname.text = "[블랙]";
            kanainfoname.text = "[카나]";
            trioninfoname.text = "[트리온]";
            ctuaninfoname.text = "[크투안]";
            jininfoname.text = "[진]";
            shopName.text = "상점";
            shopGold.text = "골드";
            shopDia.text = "수정";
            shopCha.text = "하트";
            petname.text = "보조기체 구입";
            optionname.text = "옵션";
            shopHeartN.text = "무한하트";

            // The two quit labels get identical text.
            exitLabel.text = "정말로 게임을 \n종료하시겠습니까?";
            exitLabel2.text = "정말로 게임을 \n종료하시겠습니까?";

            warframe1.text = "빔 캐논";
            warframe2.text = "머신건";
            warframe3.text = "샤이닝캐논";
            warframe4.text = "블루세이버";
            warframe5.text = "빅퍼플";
            warframe6.text = "레드커터";
            warframe7.text = "베리어스틱";
            warframe8.text = "부메랑";
            warframe9.text = "문라이트";
            warframe10.text = "라이트닝";
            // Each warFrameUp value is concatenated as a number, so 12.5 in warFrameUp_2 appears
            // as "12.5" just before the damage word. Later changes to these fields show up only
            // when a language branch runs again.
            warframe1info.text = "[트리온 제작] 관통 공격이 주특기. 2초마다 5연속 " + warFrameUp_1 + " 데미지" ;
            warframe2info.text = "[트리온 제작] 빠른 공격이 특기. 0.2초마다 " + warFrameUp_2 + " 데미지" ;
            warframe3info.text = "[트리온 제작] 빠른 사선공격이 특기. 0.2초마다 " + warFrameUp_3 + " 데미지" ;
            warframe4info.text = "[트리온 제작] 근접공격이 특기. 검격 당 " + warFrameUp_4 + " 데미지 " ;
            warframe5info.text = "[트리온 제작] 거대한 플라즈마를 발사. 5초당 " + warFrameUp_5 + " 데미지 " ;
            warframe6info.text = "[트리온 제작] 다거리 공격이 특기. 검격 당 " + warFrameUp_6 + " 데미지 " ;
            warframe7info.text = "[트리온 제작] 1초마다 근접 공격 " + warFrameUp_7 + " 데미지" ;
            warframe8info.text = "[트리온 제작] 관통 회전공격이 특기. 2초마다 " + warFrameUp_8 + " 데미지" ;
            warframe9info.text = "[트리온 제작] 사선 관통공격이 특기. 2초마다 " + warFrameUp_9 + " 데미지 " ;
            warframe10info.text = "[트리온 제작] 광역공격이 주특기. 10초마다 " + warFrameUp_10 + "X2 데미지";
            // etcLabels 0 to 14 hold mode names, mode descriptions and guide lines; the same
            // indexes are filled in every language.
            etcLabels[0].text = "일반모드";
            etcLabels[1].text = "보스모드";
            etcLabels[2].text = "게임 시작";
            etcLabels[3].text = "보스 모드";
            etcLabels[4].text = "컨트롤으로만\n99가지의 수많은 보스들을 물리치고 컨트롤의 최고수가 되어 보자!";
            etcLabels[5].text = "전투 준비";
            etcLabels[6].text = "게임 시작";
            etcLabels[7].text = "일반 모드";
            etcLabels[8].text = "적의 추격을 피해 유성 무리로 들어온 우리! \n추격하는 적들과 유성들을 격추하여 \n이 은하에서 벗어나자!";
            etcLabels[9].text = "이 부분을 터치하면 상점으로 이동할수 있어요!";
            etcLabels[10].text = "자주 쓰이는 버튼들은 양쪽에 자리 잡고 있어요 ! ";
            etcLabels[11].text = "화면을 누르면 창이 사라집니다.";
            etcLabels[12].text = "안녕하세요! \n안내를 맡은 리나에요.\n블랙님과 함게 이 고비를\n잘 이겨내자구요!";
            etcLabels[13].text = "이후에 메인 스토리인\n[인터스트라이크-동맹의 시작-]\n도 많이 기대해 주세요!";
            etcLabels[14].text = "서쪽우주 연합군의 \n추격에 맞서 이 유성지역을 탈출 해야 해욧!! \n힘내주세요!";
            // Probe hint; Lang_Kor rewrites this label as well.
            etcLabel2.text = "우주 탐사 기체를 이용하면 \n무료로 골드, 다이아, 하트를\n얻을수 있어요 고고!";
            // tuto1 is written only in Start; Lang_Kor leaves these ten captions in the language
            // chosen here.
            tuto1[0].text = "곧 유성지대에 진입해요!\n그 전에 간단하게 설명 \n드릴게요!";
            tuto1[1].text = "이곳은 \n캐릭터의 레벨과 능력치 그리고 고용할 수 있는 곳 이에요";
            tuto1[2].text = "이곳은\n골드와 다이아 그리고 하트를 구입할수 있는 \n곳입니다";
            tuto1[3].text = "이곳은 영웅들의 옆에서 \n공격을 보조할수 있는 \n기체들을 구입 할 수 \n있습니다";
            tuto1[4].text = "이곳은 \n옵션을 설정 할수 있는 곳입니다! 배경음,효과음,언어 등등";
            tuto1[5].text = "오른쪽은 \n간단한 도움을 받을수 있구요! 왼쪽은 업적을 확인할\n수 있어요!랭킹도 있네요!";
            tuto1[6].text = "마지막으로 이쪽은 게임을 시작하는 버튼인데 \n[일반],[보스],[초보자]로 나뉘어 있어요!";
            tuto1[7].text = "설명에 따라 원하는\n모드를 즐겨보아요!!\n그럼 힘내주세요!";
            tuto1[8].text = "이곳은 우주의 탐사하여 \n광고를 본 후 다이아를 \n채취하는 곳 입니다! ";
            tuto1[9].text = "보조기체들은 각각의 공격 특성들이 다르며 공격 패턴들이 다르니 자신의 특성에 맞게 골라주세요!";
            // Rank title, followed by the twelve achievement texts.
            rankLb.text = "랭킹";
            rewordLb[0].text = "[1회] 카나를 고용!";
            rewordLb[1].text = "[1회] 트리온을 고용!";
            rewordLb[2].text = "[1회] 크투안을 고용!";
            rewordLb[3].text = "[1회] 진을 고용!";
            // rewordLb[4] and [5] put the live counter after the slash; killMon 37 shows as
            // "200/37". The text is refreshed only when a language branch or a RewardLine method
            // runs.
            rewordLb[4].text = "[연속] 적군 50명 제거 200/" + killMon;
            rewordLb[5].text = "[연속] 보스 50명 제거 50/" + killBoss;
            rewordLb[6].text = "[1회] 10 스테이지 도달!";
            rewordLb[7].text = "[1회] 30 스테이지 도달!";
            rewordLb[8].text = "[1회] 50 스테이지 도달!";
            rewordLb[9].text = "[1회] 70 스테이지 도달!";
            rewordLb[10].text = "[1회] 99 스테이지 도달!";
            rewordLb[11].text = "업적";

            // Shop note above the six price labels.
            shopinfoLabel.text = "어떤 인앱결제 아이템이던지 구입하시면 랜덤광고가 나오지 않습니다.";
            // Fixed Korean won prices for six shop entries; they are hard-coded text, not fetched
            // from a store.
            DollorName[0].text = "₩ 4000";
            DollorName[1].text = "₩ 1000";
            DollorName[2].text = "₩ 2990";
            DollorName[3].text = "₩ 4990";
            DollorName[4].text = "₩ 9990";
            DollorName[5].text = "₩ 2000";
            // adLabels 0 to 7 in the order described at the field: offer dialog, result dialog,
            // then the starter package title.
            adLabels[0].text = "알림";
            adLabels[1].text = "동영상을 보시면 \n[2 다이아]\n를 얻을수 있습니다!";
            adLabels[2].text = "예";
            adLabels[3].text = "아니오";
            adLabels[4].text = "알림";
            adLabels[5].text = "[2 다이아]\n를 얻었습니다!";
            adLabels[6].text = "확인";
            adLabels[7].text = "초보자 선물상자";
            adBtn.text = "탐사선";

            // Beginner mode name and description.
            chobo_Name.text = "초보자모드";
            chobo_Info.text = "우주선 내에 침입한 적들을\n무찔러라!! 초보자들을 위한 \n연습모드!";

            // Only the Korean flag object is active after this branch.
            korea.SetActive(true);
            japan.SetActive(false);
            english.SetActive(false);
            china.SetActive(false);
        } else if (Lang == 1) {
            PlayerPrefsElite.SetInt("Lang", 1, 2);
            atkLabel.text = "ATK";
            aglLabel.text = "AGL";
            RangeLabel.text = "RanG";
            reward.text = "業績";
            help.text = "ヘルプ";
            option.text = "設定";
            gameStart.text = "ゲーム スタート";
            characters.text = "キャラクター";
            shop.text = "ショップ";
            pet.text = "補助機体";
            characterChoice1.text = "チョイス";
            blackinfo.text = "チャンネル・ホワイトから脱出した彼は、巨大な陰謀を阻止するため進んでいる。 オール・アラウンド兄キャラクター。";
            kanainfo.text = "惑星アルケーでレジスタンスとして活動した女傑。ブラックの目的を聞いて彼を助けることに";
            trioninfo.text = "惑星アルケーで活動していた変わり者の科学者。 すべての機器をよく扱っている。";
            ctuaninfo.text = "惑星アルケーの氷地帯で活動していた放浪者。 ブラックの言葉を聞き、同僚になることを艦.";
            jininfo.text = "惑星リオンで孤独なサムライで活動していた彼だが、ブラックと一緒に同行をすることに決定した.";
            blackinfoname.text = "[ブラック]";
            kanainfoname.text = "[カナ]";
            trioninfoname.text = "[ツリオン]";
            ctuaninfoname.text = "[クトゥアン]";
            jininfoname.text = "[ジーン]";
            shopName.text = "ショップ";
            shopGold.text = "ゴールド";
            shopDia.text = "ダイヤ";
            shopCha.text = "ハート";
            petname.text = "補助機体";
            optionname.text = "設定";
            shopHeartN.text = "無限ハート";


            // The quit question in Japanese, the same for both exit labels.
            exitLabel.text = "本当にゲームを \n終了しますか。";
            exitLabel2.text = "本当にゲームを \n終了しますか。";

            warframe1.text = "ビームキャノン";
            warframe2.text = "マシン・ガン";
            warframe3.text = "シャイニングキヤノン";
            warframe4.text = "ブルーセイヴァー";
            warframe5.text = "ビッグパープル";
            warframe6.text = "レッド・カッター";
            warframe7.text = "バリアスティック";
            warframe8.text = "ブーメラン";
            warframe9.text = "ムーンライト";
            warframe10.text = "ライトニング";
            // Same ten craft descriptions with the warFrameUp values inserted; here warframe7info
            // ends with a different closing word than the other nine.
            warframe1info.text = "[トゥリオン製作]貫通攻撃移住特技。2秒ごとに 5連続 " + warFrameUp_1 + " ダメージ";
            warframe2info.text = "[トゥリオン製作] 速い攻撃が得意。0.2秒ごとに " + warFrameUp_2 + " ダメージ";
            warframe3info.text = "[トゥリオン製作] 速い攻撃が得意。0.2秒ごとに " + warFrameUp_3 + " ダメージ";
            warframe4info.text = "[トゥリオン製作] 近接攻撃が得意。剣撃党 " + warFrameUp_4 + " ダメージ ";
            warframe5info.text = "[トゥリオン製作] 巨大なプラズマを発射。5秒当たり " + warFrameUp_5 + " ダメージ";
            warframe6info.text = "[トゥリオン製作] 全部距離攻撃が得意。剣撃党 " + warFrameUp_6 + " ダメージ";
            warframe7info.text = "[トゥリオン製作] 1秒ごとに 近接攻撃 " + warFrameUp_7 + " 防御膜形成";
            warframe8info.text = "[トゥリオン製作] 貫通攻撃が得意。2秒ごとに" + warFrameUp_8 + " ダメージ";
            warframe9info.text = "[トゥリオン製作] 死線貫通攻撃が得意。2秒ごとに " + warFrameUp_9 + " ダメージ";
            warframe10info.text = "[トゥリオン製作] 広域攻撃が得意。10秒ごとに " + warFrameUp_10 + " ダメージ";
            // This branch sets the flags before etcLabels rather than after the prices; the order
            // has no effect since all writes finish within Start.
            korea.SetActive(false);
            japan.SetActive(true);
            english.SetActive(false);
            china.SetActive(false);
            etcLabels[0].text = "ノーマルモード";
            etcLabels[1].text = "ボスモード";
            etcLabels[2].text = "ゲーム開始";
            etcLabels[3].text = "ボスモード";
            etcLabels[4].text = "コントロールだけで99つの数多くのボスを退けてコントロールの高段者になってみよう!";
            etcLabels[5].text = "戦闘準備";
            etcLabels[6].text = "ゲーム開始";
            etcLabels[7].text = "ノーマルモード";
            etcLabels[8].text = "敵の追撃を避け、ユソンの群れで聞いた!\n 追撃する敵とユソンらを撃墜して\nこの銀河から抜け出すと!";
            etcLabels[9].text = "この部分をタッチすると、商店に移動しますよ!";
            etcLabels[10].text = "よく使われるボタンは両方に位置しています! ";
            etcLabels[11].text = "画面を押すとウィンドウが消えます。";
            etcLabels[12].text = "おはようございます。案内をしたリナです。ブラック様と一緒にこの危機をうまく乗り切って出しましょう!";
            etcLabels[13].text = "以降、メインストーリーである[イントストゥライク-同盟の始まり]\nもたくさん期待してください!";
            etcLabels[14].text = "西宇宙連合軍の追撃に対抗してこの儒城(ユソン)地域を脱出しなければなりません!! 頑張ってください!";
            etcLabel2.text = "宇宙探査機体を利用すれば無料でゴールド、ダイヤ、ハートを得ることができます、ゴーゴー!";
            // Japanese tutorial captions 0 to 9, only written here in Start.
            tuto1[0].text = "すぐに儒城地帯に進入します! その前に簡単に説明します!";
            tuto1[1].text = "ここはキャラクターのレベルと能力値、そして雇用できる場所です";
            tuto1[2].text = "ここはゴールドとダイヤそしてハートを購入できる所です。";
            tuto1[3].text = "ここは、英雄たちの横で攻撃を補助できる機体を購入することができます";
            tuto1[4].text = "ここは、オプションを設定することができる所です! ビージー、効果音、言語など";
            tuto1[5].text = "右は簡単な助けが受けられます。 左は業績を確認することができます! ランキングもありますね!";
            tuto1[6].text = "最後にこちらはゲームを開始するボタンなのに、[一般]と[ボス]と[初心者]に分かれています!";
            tuto1[7].text = "説明によって、希望するモードを楽しみましょう!! それでは頑張ってください!";
            tuto1[8].text = "ここは宇宙の探査し、広告を見た後ダイヤを採取するところです! ";
            tuto1[9].text = "補助機体はそれぞれの攻撃特性が異なり、攻撃パターンが違うから、自分の特性に合わせて選んでください!";
            rankLb.text = "順位";
            rewordLb[0].text = "[1回〕カヤを雇用!";
            rewordLb[1].text = "[1回〕トゥリオンを雇用!";
            rewordLb[2].text = "[1回〕クトゥアンを雇用!";
            rewordLb[3].text = "[1回〕ジーンを雇用!";
            // The kill counters are inserted after the slash, as in the Korean branch.
            rewordLb[4].text = "[連続]敵軍50人の除去 200/" + killMon;
            rewordLb[5].text = "[連続]ボス50人の除去 50/" + killBoss;
            rewordLb[6].text = "[1回〕10ステージ到達。";
            rewordLb[7].text = "[1回〕30ステージ到達。";
            rewordLb[8].text = "[1回〕50ステージ到達。";
            rewordLb[9].text = "[1回〕70ステージ到達。";
            rewordLb[10].text = "[1回〕99ステージ到達。";
            rewordLb[11].text = "業績";

            shopinfoLabel.text = "どんなインエプ決済アイテムでも購入するとランダム広告が出ません。";
            // Fixed yen prices in the same six slots as the won prices.
            DollorName[0].text = "￥ 400";
            DollorName[1].text = "￥ 100";
            DollorName[2].text = "￥ 300";
            DollorName[3].text = "￥ 500";
            DollorName[4].text = "￥ 1000";
            DollorName[5].text = "￥ 200";
            adLabels[0].text = "ノーティス";
            adLabels[1].text = "動画を見ると、\n[2ダイヤ]\nを得ることができます!";
            adLabels[2].text = "はい";
            adLabels[3].text = "いいえ";
            adLabels[4].text = "ノーティス";
            adLabels[5].text = "[2ダイヤ]\\nを得ました!";
            adLabels[6].text = "確認";
            adBtn.text = "探査船";
            adLabels[7].text = "スターターパッケージ";

            // Japanese beginner mode texts.
            chobo_Name.text = "ビギナーモード";
            chobo_Info.text = "宇宙船内に侵入した敵を皆殺しにしなさい!! 初心者に向けた練習モード!";
        } else if (Lang == 2) {
            PlayerPrefsElite.SetInt("Lang", 2, 2);
            atkLabel.text = "ATK";
            aglLabel.text = "AGL";
            RangeLabel.text = "RanG";
            reward.text = "Reward";
            help.text = "Help";
            option.text = "Option";
            gameStart.text = "Game Start";
            characters.text = "Character";
            shop.text = "Shop";
            pet.text = "airframe";
            characterChoice1.text = "Choice";
            blackinfo.text = "He escaped from the White channel, it's moving to prevent a massive conspiracy. All-around type character.";
            kanainfo.text = "She worked as a Resistance heroine on the planet of the Arke. The purpose of listening to Black and decided to help him";
            trioninfo.text = "He worked geek scientist on the planet the Arke . Well it covered all devices.";
            ctuaninfo.text = "He worked as a wanderer on the planet of the Arke. The purpose of listening to Black and decided to help him.";
            jininfo.text = "He worked as a Samurai on the planet of the Rion. but, he decided to help Black.";
            blackinfoname.text = "[Black]";
            kanainfoname.text = "[Kana]";
            trioninfoname.text = "[Trion]";
            ctuaninfoname.text = "[Ctuan]";
            jininfoname.text = "[Jin]";
            shopName.text = "Shop";
            shopGold.text = "Gold";
            shopDia.text = "Jewel";
            shopCha.text = "Heart";
            petname.text = "assist airframe";
            optionname.text = "Option";
            shopHeartN.text = "Infinity";

            // The English quit question, split over two lines by the embedded line break.
            exitLabel.text = "Do you really \n want to quit game?";
            exitLabel2.text = "Do you really \n want to quit game?";

            warframe1.text = "Beam Cannon";
            warframe2.text = "Machine Gun";
            warframe3.text = "shining Cannon";
            warframe4.text = "Blue Sabre";
            warframe5.text = "Big purple";
            warframe6.text = "Red Cutter";
            warframe7.text = "Barrier Stick";
            warframe8.text = "Boomerang";
            warframe9.text = "Moon light";
            warframe10.text = "Lightning";
            // English craft descriptions; the damage number sits just before the closing word, as
            // in the other languages.
            warframe1info.text = "[Trion production] every 2 sec through 5 consecutive attacks " + warFrameUp_1 + " per 2sec.";
            warframe2info.text = "[Trion production] A quick attack and specialty. every 0.2 sec " + warFrameUp_2 + " Demage";
            warframe3info.text = "[Trion production] A quick attack and specialty. every 0.2 sec " + warFrameUp_3 + " Demage";
            warframe4info.text = "[Trion production] Close attack is specialty 1 Atk " + warFrameUp_4 + " Demage " ;
            warframe5info.text = "[Trion production] Big Plasma fire. every 5sec " + warFrameUp_5 + " Demage";
            warframe6info.text = "[Trion production] A wide range attack is talent. 1 Atk " + warFrameUp_6 + " Demage";
            warframe7info.text = "[Trion production] close attack every 1sec " + warFrameUp_7 + " Demage";
            warframe8info.text = "[Trion production] Every 2sec through spinning attack is my specialty " + warFrameUp_8 + " Demage";
            warframe9info.text = "[Trion production] Every 2sec through an oblique attack is my specialty " + warFrameUp_9 + " Demage " ;
            warframe10info.text = "[Trion production] Wide area atk is my speciality every 10 sec " + warFrameUp_10 + " X2 Demage";
            // Only the English flag object stays active.
            korea.SetActive(false);
            japan.SetActive(false);
            english.SetActive(true);
            china.SetActive(false);
            etcLabels[0].text = "Normal Mode";
            etcLabels[1].text = "Boss Mode";
            etcLabels[2].text = "Game Start";
            etcLabels[3].text = "Boss Mode";
            etcLabels[4].text = "just with your control only\n Let's defeat the 99 Bosses and be the best player!";
            etcLabels[5].text = "prepare for action";
            etcLabels[6].text = "Game Start";
            etcLabels[7].text = "Normal Mode";
            etcLabels[8].text = "We've escaped from the enemy into meteor\n shower. Let's shot the meteor and enemies!\n and Get out of this galaxy!!";
            etcLabels[9].text = "You can move to the shop when you touch here!";
            etcLabels[10].text = "Buttons are commonly used on both sides situated! ";
            etcLabels[11].text = "The screen fades away when you touch here.";
            etcLabels[12].text = "Hi Guys! \nI'm your guide, Lina! \nLet's overcome a lots trubles with black!";
            etcLabels[13].text = "Main story game title will be release someday! please look forward to it!";
            etcLabels[14].text = "We need to escape from the enemies! \ncheer up!";
            etcLabel2.text = "If you use a space probe,\n you can get free gold, diamond,\nheart! gogo!!";
            // English tutorial captions 0 to 9.
            tuto1[0].text = "We are into a meteor shower very soon. Before that time, Let me explain the game manual!";
            tuto1[1].text = "This is the place that you hire heroes and control their status.";
            tuto1[2].text = "This is the place that you can buy gold, jewel and heart.";
            tuto1[3].text = "This is the place that you can buy assist airframe and upgrade them.";
            tuto1[4].text = "This is the place that you can set a option. BG, Language, ETC";
            tuto1[5].text = "push the button on the right you can see a manual and on the left check the reward. and there's ranking system!";
            tuto1[6].text = "lastly this is the button you can start game. there're two mode [Normal]&[Boss]&[Beginner]!";
            tuto1[7].text = "according to the explonation, you can choice the mode. let's Start!";
            tuto1[8].text = "This is the place which you can get a jewel after you watch some AD! ";
            tuto1[9].text = "and assist airframes have different attack type so You need to chooes them what you want";
            // English rank and achievement titles; entries 4 and 5 carry the kill counters.
            rankLb.text = "Rank";
            rewordLb[0].text = "[1Time] Get Kana!";
            rewordLb[1].text = "[1Time] Get Trion!";
            rewordLb[2].text = "[1Time] Get Ctuan!";
            rewordLb[3].text = "[1Time] Get Jin!";
            rewordLb[4].text = "[infinite] Kill enemies 200/" + killMon;
            rewordLb[5].text = "[infinite] Kill Bosses 50/" + killBoss;
            rewordLb[6].text = "[1Time] Reach Stage 10!";
            rewordLb[7].text = "[1Time] Reach Stage 30!";
            rewordLb[8].text = "[1Time] Reach Stage 50!";
            rewordLb[9].text = "[1Time] Reach Stage 70!";
            rewordLb[10].text = "[1Time] Reach Stage 99!";
            rewordLb[11].text = "Reward";
            shopinfoLabel.text = "If you purchase any real money item, interstitial Ad will be removed in game.";
            // Fixed dollar prices for the six shop entries.
            DollorName[0].text = "$ 4.0";
            DollorName[1].text = "$ 1.0";
            DollorName[2].text = "$ 3.0";
            DollorName[3].text = "$ 5.0";
            DollorName[4].text = "$ 10.0";
            DollorName[5].text = "$ 2.0";
            // English ad dialog texts, in the same slot order as the other languages.
            adLabels[0].text = "Notice";
            adLabels[1].text = "If you watch AD \nyou can get\n[2 Jewel]!";
            adLabels[2].text = "Yes";
            adLabels[3].text = "No";
            adLabels[4].text = "Notice";
            adLabels[5].text = "You got\n[2 Jewel]!";
            adLabels[6].text = "Confirm";
            adLabels[7].text = "Starter Package";
            adBtn.text = "Probe";

            // English beginner mode texts.
            chobo_Name.text = "Beginner mode";
            chobo_Info.text = "This mode for Beginners. You need to defeat enemies in SpaceShip!";
        } else if (Lang == 3) {
            PlayerPrefsElite.SetInt("Lang", 3, 2);
            atkLabel.text = "ATK";
            aglLabel.text = "AGL";
            RangeLabel.text = "RanG";
            reward.text = "业绩";
            help.text = "帮助";
            option.text = "选择权";
            gameStart.text = "开始";
            characters.text = "角色";
            shop.text = "商店";
            pet.text = "辅助武器";
            characterChoice1.text = "选择";
            blackinfo.text = "怀特中逃脱的频道,他巨大的阴谋,为防止向前进。 今年的角色。哥哥有好转";
            kanainfo.text = "行星中,抵抗原本的巾帼英雄的目的,黑帮他";
            trioninfo.text = "行星上活动的怪才,原本科学家。 所有的机器运转得很好。";
            ctuaninfo.text = "行星的冰上活动区原本的流浪者。 黑色的话听着伍,";
            jininfo.text = "行星中孤独的武士,但他一起同行,黑色的决定。";
            shopHeartN.text = "爱心无限";
            blackinfoname.text = "[Black]";
            kanainfoname.text = "[Kana]";
            trioninfoname.text = "[Trion]";
            ctuaninfoname.text = "[Ctuan]";
            jininfoname.text = "[Jin]";
            shopName.text = "商店";
            shopGold.text = "金";
            shopDia.text = "水晶";
            shopCha.text = "红桃";
            petname.text = "辅助武器";
            optionname.text = "选择权";

            // Chinese quit question, followed by trailing spaces on the second line.
            exitLabel.text = "真的结束吗?\n        ";
            exitLabel2.text = "真的结束吗?\n        ";

            warframe1.text = "佳能激光";
            warframe2.text = "机事件";
            warframe3.text = "佳能闪灵";
            warframe4.text = "蓝色剑";
            warframe5.text = "顶级紫色";
            warframe6.text = "红色刀";
            warframe7.text = "防御拐杖";
            warframe8.text = "回飞镖";
            warframe9.text = "月光";
            warframe10.text = "闪电";
            // Chinese craft descriptions with the same ten warFrameUp values inserted.
            warframe1info.text = "[制作Trion]攻击主要特长贯穿了2秒,连续5 " + warFrameUp_1 + " 法网裂痕";
            warframe2info.text = "[制作Trion]快速进攻非常出色,0.2初期都 " + warFrameUp_2 + " 法网裂痕";
            warframe3info.text = "[制作Trion]快速进攻非常出色,0.2初期都 " + warFrameUp_3 + " 法网裂痕";
            warframe4info.text = "[制作Trion] 近距离攻击。 这一特长 " + warFrameUp_4 + " 法网裂痕 " ;
            warframe5info.text = "[制作Trion] 巨大的等离子体发射。 每秒5 " + warFrameUp_5 + " 法网裂痕";
            warframe6info.text = "[制作Trion] 距离攻击特长都。 这一特长 " + warFrameUp_6 + " 法网裂痕";
            warframe7info.text = "[制作Trion] 每一秒就近距离攻击 " + warFrameUp_7 + " 法网裂痕";
            warframe8info.text = "[制作Trion] 旋转攻击特长贯穿了2秒 " + warFrameUp_8 + " 法网裂痕";
            warframe9info.text = "[制作Trion] 斜线进攻特长贯穿每2秒 " + warFrameUp_9 + " 法网裂痕";
            warframe10info.text = "[制作Trion] 广域攻击。10秒就有特长 " + warFrameUp_10 + " X2 法网裂痕";
            // Only the Chinese flag object stays active.
            korea.SetActive(false);
            japan.SetActive(false);
            english.SetActive(false);
            china.SetActive(true);
            etcLabels[0].text = "普通模式";
            etcLabels[1].text = "老板模式";
            etcLabels[2].text = "开始游戏";
            etcLabels[3].text = "老板模式";
            etcLabels[4].text = "控制的众多99只个老板、控制的成为了顶尖高手!";
            etcLabels[5].text = "战斗准备";
            etcLabels[6].text = "开始游戏";
            etcLabels[7].text = "普通模式";
            etcLabels[8].text = "避开敌人的追击,我们的流星群! 追赶敌人,和油性,这个星系中击出!";
            etcLabels[9].text = "按这部分转移到店!";
            etcLabels[10].text = "经常使用的按钮都坐落两侧!";
            etcLabels[11].text = "点击屏幕消失。";
            etcLabels[12].text = "你好! 担任向导的李娜。 黑色与这一步的战胜!";
            etcLabels[13].text = "以后出现的主要故事情节游戏,敬请期待!";
            etcLabels[14].text = "多国部队的宇宙追击,在西部,这才逃离儒城地区,!! 加油吧!";
            etcLabel2.text = "宇宙探索,利用气体免费、黄金、钻石能得到红桃,考古!";
            // Chinese tutorial captions 0 to 9.
            tuto1[0].text = "即将进入地区的流星! 在这之前我简单说你!";
            tuto1[1].text = "这里是角色的等级和能力值可以和就业的地方一直";
            tuto1[2].text = "这里是黄金和钻石以及购买爱心的地方。";
            tuto1[3].text = "这里是辅助攻击的飞机采购,可以";
            tuto1[4].text = "这里是选项可以设置地方! 、语言、音效等等,背景声音";
            tuto1[5].text = "右边是简单的帮助! 左侧是业绩可以确认! 排名也有啊!";
            tuto1[6].text = "最后,这边是游戏的[一般]、[老板]、按钮,分为[新手]!";
            tuto1[7].text = "根据介绍的模式,享受!! 那么,请加油!";
            tuto1[8].text = "这里是宇宙的探索,看广告后的地方采集钻石!";
            tuto1[9].text = "他们各自的辅助机身特点不同,攻击者攻击模式都不一样,自己的特点,挑选!";
            rankLb.text = "排名";
            rewordLb[0].text = "[1次] 雇佣Kana!";
            rewordLb[1].text = "[1次] 雇佣Trion!";
            rewordLb[2].text = "[1次] 雇佣Ctuan!";
            rewordLb[3].text = "[1次] 雇佣Jin!";
            // Counters are inserted after the slash, as in the other languages.
            rewordLb[4].text = "[连续] 除敌人50人 200/" + killMon;
            rewordLb[5].text = "[连续] 除50名老板 50/" + killBoss;
            rewordLb[6].text = "[1次] 10到达舞台!";
            rewordLb[7].text = "[1次] 30到达舞台!";
            rewordLb[8].text = "[1次] 50到达舞台!";
            rewordLb[9].text = "[1次] 70到达舞台!";
            rewordLb[10].text = "[1次] 99到达舞台!";
            rewordLb[11].text = "业绩";
            shopinfoLabel.text = "任何现金购买的话是项目都没有出现随机的广告。";
            // Fixed yuan prices for the six shop entries; slots 0 and 5 carry the same amount.
            DollorName[0].text = "Y 23";
            DollorName[1].text = "Y 6";
            DollorName[2].text = "Y 18";
            DollorName[3].text = "Y 30";
            DollorName[4].text = "Y 60";
            DollorName[5].text = "Y 23";
            // Chinese ad dialog texts in the shared slot order.
            adLabels[0].text = "通知";
            adLabels[1].text = "视频看,才能得到[2钻]!";
            adLabels[2].text = "对";
            adLabels[3].text = "不";
            adLabels[4].text = "通知";
            adLabels[5].text = "[2钻]取得了!";
            adLabels[6].text = "确认";
            adBtn.text = "探射线";
            adLabels[7].text = "新手礼物箱";

            chobo_Name.text = "新手模式";
            chobo_Info.text = "飞船内入侵的敌人打败吧!! 初学者的练习模式!";
        }
        // Decides whether the repeatable enemy reward can be claimed: 200 or more kills sets
        // rewardNum4 to 1, anything lower sets it to 0. So 215 gives 1 and 150 gives 0, and after
        // this check the value is 0 or 1.
        if (instance.killMon >= 200) {
            RewordScript.instance.rewardNum4 = 1;
        } else if (instance.killMon <= 199) {
            RewordScript.instance.rewardNum4 = 0;
        }
        // Same check for the boss reward with a threshold of 50: 50 or more gives 1, and 49 or
        // fewer gives 0.
        if (instance.killBoss >= 50) {
            RewordScript.instance.rewardNum5 = 1;
        } else if (instance.killBoss <= 49) {
            RewordScript.instance.rewardNum5 = 0;
        }
        // Widget states for reward slot 4: 0 shows the idle button, 1 shows the claim button plus
        // the notice badge, and 2 shows the finished marker. Each state turns the other objects
        // off, and a value outside 0 to 2 changes nothing.
        if (RewordScript.instance.rewardNum4 == 0) {
            RewordScript.instance.rewardBtn[4].SetActive(true);
            RewordScript.instance.rewardGet[4].SetActive(false);
            RewordScript.instance.rewardFin[4].SetActive(false);
            RewordScript.instance.rewardNotice[4].SetActive(false);
        } else if (RewordScript.instance.rewardNum4 == 1) {
            RewordScript.instance.rewardBtn[4].SetActive(false);
            RewordScript.instance.rewardGet[4].SetActive(true);
            RewordScript.instance.rewardFin[4].SetActive(false);
            RewordScript.instance.rewardNotice[4].SetActive(true);
        } else if (RewordScript.instance.rewardNum4 == 2) {
            RewordScript.instance.rewardBtn[4].SetActive(false);
            RewordScript.instance.rewardGet[4].SetActive(false);
            RewordScript.instance.rewardFin[4].SetActive(true);
            RewordScript.instance.rewardNotice[4].SetActive(false);
        }
        // The same three-state table applied to reward slot 5.
        if (RewordScript.instance.rewardNum5 == 0) {
            RewordScript.instance.rewardBtn[5].SetActive(true);
            RewordScript.instance.rewardGet[5].SetActive(false);
            RewordScript.instance.rewardFin[5].SetActive(false);
            RewordScript.instance.rewardNotice[5].SetActive(false);
        } else if (RewordScript.instance.rewardNum5 == 1) {
            RewordScript.instance.rewardBtn[5].SetActive(false);
            RewordScript.instance.rewardGet[5].SetActive(true);
            RewordScript.instance.rewardFin[5].SetActive(false);
            RewordScript.instance.rewardNotice[5].SetActive(true);
        } else if (RewordScript.instance.rewardNum5 == 2) {
            RewordScript.instance.rewardBtn[5].SetActive(false);
            RewordScript.instance.rewardGet[5].SetActive(false);
            RewordScript.instance.rewardFin[5].SetActive(true);
            RewordScript.instance.rewardNotice[5].SetActive(false);
        }
    }
    /// <summary>
    /// Copies the reference held in slot 1 into slot 0 of BtnImage.
    /// </summary>
    public void BtnChanged() {
        BtnImage[0] = BtnImage[1];
    }
    /// <summary>
    /// Copies the reference held in slot 0 into slot 1 of BtnImage.
    /// </summary>
    public void BtnChangedBack() {
        BtnImage[1] = BtnImage[0];
    }
    /// <summary>
    /// Stores musicSet 1 and sets mute to the opposite of isOn: SfxOff(false) mutes the source and
    /// SfxOff(true) unmutes it. Either way the next Start reads 1 and begins muted.
    /// </summary>
    public void SfxOff(bool isOn) {
        musicSet = 1;
        PlayerPrefsElite.SetInt("musicSet", 1, 2);
        if (musicSet == 1) {
            myAudio.mute = !isOn;
        }
    }
    /// <summary>
    /// Stores musicSet 0 and sets mute equal to isOn: SfxOn(false) unmutes and SfxOn(true) mutes.
    /// Either way the next Start reads 0 and begins unmuted.
    /// </summary>
    public void SfxOn(bool isOn) {
        musicSet = 0;
        PlayerPrefsElite.SetInt("musicSet", 0, 2);
        if (musicSet == 0) {
            myAudio.mute = isOn;
        }
    }

    /// <summary>
    /// Plays the click through myAudio, so it is silent while that source is muted.
    /// </summary>
    public void ButtonSound() {
        myAudio.PlayOneShot(BtnSound);
    }

    /// <summary>
    /// Closes the application on a device; Unity ignores Application.Quit in the Editor.
    /// </summary>
    public void ExitBtn() {
        Application.Quit();
    }
    /// <summary>
    /// Opens a fixed web page in the system browser through Application.OpenURL.
    /// </summary>
    public void FaceBookPageLink() {
        Application.OpenURL("https://www.facebook.com/evbetro/");
    }
    /// <summary>
    /// Opens the same address as FaceBookPageLink.
    /// </summary>
    public void HomePageLink() {
        Application.OpenURL("https://www.facebook.com/evbetro/");
    }
    /// <summary>
    /// Advances to the next language and rewrites the labels Start fills, except tuto1. The
    /// increment runs before the branches: 0, 1 and 2 move up one step, and 3 becomes 4, whose
    /// branch resets Lang to 0, so the cycle runs 0, 1, 2, 3, 0. A Lang of 5 or more skips the
    /// increment, becomes 0 and gets Korean.
    /// </summary>
    public void Lang_Kor() {
        if (Lang <= 4) {
            Lang += 1;
        } else if (Lang >= 5) {
            Lang = 0;
        }
        // Korean branch, reached from a Lang of 5 or more. Like the others it stores its index
        // under "Lang", so the next Start reopens in this language.
        if (Lang == 0) {
            PlayerPrefsElite.SetInt("Lang", 0, 2);
            atkLabel.text = "파워";
            aglLabel.text = "공속";
            RangeLabel.text = "범위";
            reward.text = "업적";
            help.text = "도움말";
            option.text = "옵션";
            gameStart.text = "게임 시작";
            characters.text = "캐릭터";
            shop.text = "상점";
            pet.text = "보조기체";
            characterChoice1.text = "선택";
            blackinfo.text = "채널 화이트에서 탈출한 그는, 거대한 음모를 막기위해 나아가고 있다.  올 어라운드형 캐릭터.";
            kanainfo.text = "행성 아르케에서 레지스탕스로 활동하던 여장부. 블랙의 목적을 듣고 그를 도와주기로 한다.";
            trioninfo.text = "행성 아르케에서 활동하던 괴짜 과학자. 모든 기기들을 잘 다룬다.";
            ctuaninfo.text = "행성 아르케의 얼음지대에서 활동하던 방랑자. 블랙의 말을 듣고 동료가 되기로 함.";
            jininfo.text = "행성 리온에서 고독한 사무라이로 활동하던 그이지만 블랙과 함께 동행을 하기로 결정했다.";
            blackinfoname.text = "[블랙]";
            kanainfoname.text = "[카나]";
            trioninfoname.text = "[트리온]";
            ctuaninfoname.text = "[크투안]";
            jininfoname.text = "[진]";
            shopName.text = "상점";
            shopGold.text = "골드";
            shopDia.text = "수정";
            shopCha.text = "하트";
            petname.text = "보조기체 구입";
            optionname.text = "옵션";
            shopHeartN.text = "무한하트";

            // Same Korean quit text as Start.
            exitLabel.text = "정말로 게임을 \n종료하시겠습니까?";
            exitLabel2.text = "정말로 게임을 \n종료하시겠습니까?";

            warframe1.text = "빔 캐논";
            warframe2.text = "머신건";
            warframe3.text = "샤이닝캐논";
            warframe4.text = "블루세이버";
            warframe5.text = "빅퍼플";
            warframe6.text = "레드커터";
            warframe7.text = "베리어스틱";
            warframe8.text = "부메랑";
            warframe9.text = "문라이트";
            warframe10.text = "라이트닝";
            // Descriptions are rebuilt from the current warFrameUp values, so changes made since
            // Start show up after a language switch.
            warframe1info.text = "[트리온 제작] 관통 공격이 주특기. 2초마다 5연속 " + warFrameUp_1 + " 데미지";
            warframe2info.text = "[트리온 제작] 빠른 공격이 특기. 0.2초마다 " + warFrameUp_2 + " 데미지";
            warframe3info.text = "[트리온 제작] 빠른 사선공격이 특기. 0.2초마다 " + warFrameUp_3 + " 데미지";
            warframe4info.text = "[트리온 제작] 근접공격이 특기. 검격 당 " + warFrameUp_4 + " 데미지 ";
            warframe5info.text = "[트리온 제작] 거대한 플라즈마를 발사. 5초당 " + warFrameUp_5 + " 데미지 ";
            warframe6info.text = "[트리온 제작] 다거리 공격이 특기. 검격 당 " + warFrameUp_6 + " 데미지 ";
            warframe7info.text = "[트리온 제작] 1초마다 근접 공격 " + warFrameUp_7 + " 데미지";
            warframe8info.text = "[트리온 제작] 관통 회전공격이 특기. 2초마다 " + warFrameUp_8 + " 데미지";
            warframe9info.text = "[트리온 제작] 사선 관통공격이 특기. 2초마다 " + warFrameUp_9 + " 데미지 ";
            warframe10info.text = "[트리온 제작] 광역공격이 주특기. 10초마다 " + warFrameUp_10 + "X2 데미지";
            // etcLabels 0 to 14 get the same texts as Start's Korean branch.
            etcLabels[0].text = "일반모드";
            etcLabels[1].text = "보스모드";
            etcLabels[2].text = "게임 시작";
            etcLabels[3].text = "보스 모드";
            etcLabels[4].text = "컨트롤으로만\n99가지의 수많은 보스들을 물리치고 컨트롤의 최고수가 되어 보자!";
            etcLabels[5].text = "전투 준비";
            etcLabels[6].text = "게임 시작";
            etcLabels[7].text = "일반 모드";
            etcLabels[8].text = "적의 추격을 피해 유성 무리로 들어온 우리! \n추격하는 적들과 유성들을 격추하여 \n이 은하에서 벗어나자!";
            etcLabels[9].text = "이 부분을 터치하면 상점으로 이동할수 있어요!";
            etcLabels[10].text = "자주 쓰이는 버튼들은 양쪽에 자리 잡고 있어요 ! ";
            etcLabels[11].text = "화면을 누르면 창이 사라집니다.";
            etcLabels[12].text = "안녕하세요! \n안내를 맡은 리나에요.\n블랙님과 함게 이 고비를\n잘 이겨내자구요!";
            etcLabels[13].text = "이후에 메인 스토리인\n[인터스트라이크-동맹의 시작-]\n도 많이 기대해 주세요!";
            etcLabels[14].text = "서쪽우주 연합군의 \n추격에 맞서 이 유성지역을 탈출 해야 해욧!! \n힘내주세요!";
            etcLabel2.text = "우주 탐사 기체를 이용하면 \n무료로 골드, 다이아, 하트를\n얻을수 있어요 고고!";
            korea.SetActive(true);
            japan.SetActive(false);
            english.SetActive(false);
            china.SetActive(false);
            // Korean rank and achievement titles; entries 4 and 5 pick up the current killMon and
            // killBoss.
            rankLb.text = "랭킹";
            rewordLb[0].text = "[1회] 카나를 고용!";
            rewordLb[1].text = "[1회] 트리온을 고용!";
            rewordLb[2].text = "[1회] 크투안을 고용!";
            rewordLb[3].text = "[1회] 진을 고용!";
            rewordLb[4].text = "[연속] 적군 50명 제거 200/" + killMon;
            rewordLb[5].text = "[연속] 보스 50명 제거 50/" + killBoss;
            rewordLb[6].text = "[1회] 10 스테이지 도달!";
            rewordLb[7].text = "[1회] 30 스테이지 도달!";
            rewordLb[8].text = "[1회] 50 스테이지 도달!";
            rewordLb[9].text = "[1회] 70 스테이지 도달!";
            rewordLb[10].text = "[1회] 99 스테이지 도달!";
            rewordLb[11].text = "업적";
            shopinfoLabel.text = "어떤 인앱결제 아이템이던지 구입하시면 랜덤광고가 나오지 않습니다.";
            // Won prices, identical to Start's Korean branch.
            DollorName[0].text = "₩ 4000";
            DollorName[1].text = "₩ 1000";
            DollorName[2].text = "₩ 2990";
            DollorName[3].text = "₩ 4990";
            DollorName[4].text = "₩ 9990";
            DollorName[5].text = "₩ 2000";
            adLabels[0].text = "알림";
            adLabels[1].text = "동영상을 보시면 \n[2 다이아]\n를 얻을수 있습니다!";
            adLabels[2].text = "예";
            adLabels[3].text = "아니오";
            adLabels[4].text = "알림";
            adLabels[5].text = "[2 다이아]\n를 얻었습니다!";
            adLabels[6].text = "확인";
            adLabels[7].text = "초보자 선물상자";
            adBtn.text = "탐사선";

            // Korean beginner mode texts.
            chobo_Name.text = "초보자모드";
            chobo_Info.text = "우주선 내에 침입한 적들을\n무찔러라!! 초보자들을 위한 \n연습모드!";
        } else if (Lang == 1) {
            PlayerPrefsElite.SetInt("Lang", 1, 2);
            atkLabel.text = "ATK";
            aglLabel.text = "AGL";
            RangeLabel.text = "RanG";
            reward.text = "業績";
            help.text = "ヘルプ";
            option.text = "設定";
            gameStart.text = "ゲーム スタート";
            characters.text = "キャラクター";
            shop.text = "ショップ";
            pet.text = "補助機体";
            characterChoice1.text = "チョイス";
            blackinfo.text = "チャンネル・ホワイトから脱出した彼は、巨大な陰謀を阻止するため進んでいる。 オール・アラウンド兄キャラクター。";
            kanainfo.text = "惑星アルケーでレジスタンスとして活動した女傑。ブラックの目的を聞いて彼を助けることに";
            trioninfo.text = "惑星アルケーで活動していた変わり者の科学者。 すべての機器をよく扱っている。";
            ctuaninfo.text = "惑星アルケーの氷地帯で活動していた放浪者。 ブラックの言葉を聞き、同僚になることを艦.";
            jininfo.text = "惑星リオンで孤独なサムライで活動していた彼だが、ブラックと一緒に同行をすることに決定した.";
            blackinfoname.text = "[ブラック]";
            kanainfoname.text = "[カナ]";
            trioninfoname.text = "[ツリオン]";
            ctuaninfoname.text = "[クトゥアン]";
            jininfoname.text = "[ジーン]";
            shopName.text = "ショップ";
            shopGold.text = "ゴールド";
            shopDia.text = "ダイヤ";
            shopCha.text = "ハート";
            petname.text = "補助機体";
            optionname.text = "設定";
            shopHeartN.text = "無限ハート";

            exitLabel.text = "本当にゲームを \n終了しますか。";
            exitLabel2.text = "本当にゲームを \n終了しますか。";

            warframe1.text = "ビームキャノン";
            warframe2.text = "マシン・ガン";
            warframe3.text = "シャイニングキヤノン";
            warframe4.text = "ブルーセイヴァー";
            warframe5.text = "ビッグパープル";
            warframe6.text = "レッド・カッター";
            warframe7.text = "バリアスティック";
            warframe8.text = "ブーメラン";
            warframe9.text = "ムーンライト";
            warframe10.text = "ライトニング";
            // Japanese craft descriptions rebuilt with the current warFrameUp values.
            warframe1info.text = "[トゥリオン製作]貫通攻撃移住特技。2秒ごとに 5連続 " + warFrameUp_1 + " ダメージ";
            warframe2info.text = "[トゥリオン製作] 速い攻撃が得意。0.2秒ごとに " + warFrameUp_2 + " ダメージ";
            warframe3info.text = "[トゥリオン製作] 速い攻撃が得意。0.2秒ごとに " + warFrameUp_3 + " ダメージ";
            warframe4info.text = "[トゥリオン製作] 近接攻撃が得意。剣撃党 " + warFrameUp_4 + " ダメージ ";
            warframe5info.text = "[トゥリオン製作] 巨大なプラズマを発射。5秒当たり " + warFrameUp_5 + " ダメージ";
            warframe6info.text = "[トゥリオン製作] 全部距離攻撃が得意。剣撃党 " + warFrameUp_6 + " ダメージ";
            warframe7info.text = "[トゥリオン製作] 1秒ごとに 近接攻撃 " + warFrameUp_7 + " 防御膜形成";
            warframe8info.text = "[トゥリオン製作] 貫通攻撃が得意。2秒ごとに" + warFrameUp_8 + " ダメージ";
            warframe9info.text = "[トゥリオン製作] 死線貫通攻撃が得意。2秒ごとに " + warFrameUp_9 + " ダメージ";
            warframe10info.text = "[トゥリオン製作] 広域攻撃が得意。10秒ごとに " + warFrameUp_10 + " ダメージ";
            korea.SetActive(false);
            japan.SetActive(true);
            english.SetActive(false);
            china.SetActive(false);
            etcLabels[0].text = "ノーマルモード";
            etcLabels[1].text = "ボスモード";
            etcLabels[2].text = "ゲーム開始";
            etcLabels[3].text = "ボスモード";
            etcLabels[4].text = "コントロールだけで99つの数多くのボスを退けてコントロールの高段者になってみよう!";
            etcLabels[5].text = "戦闘準備";
            etcLabels[6].text = "ゲーム開始";
            etcLabels[7].text = "ノーマルモード";
            etcLabels[8].text = "敵の追撃を避け、ユソンの群れで聞いた!\n 追撃する敵とユソンらを撃墜して\nこの銀河から抜け出すと!";
            etcLabels[9].text = "この部分をタッチすると、商店に移動しますよ!";
            etcLabels[10].text = "よく使われるボタンは両方に位置しています! ";
            etcLabels[11].text = "画面を押すとウィンドウが消えます。";
            etcLabels[12].text = "おはようございます。案内をしたリナです。ブラック様と一緒にこの危機をうまく乗り切って出しましょう!";
            etcLabels[13].text = "以降、メインストーリーである[イントストゥライク-同盟の始まり]\nもたくさん期待してください!";
            etcLabels[14].text = "西宇宙連合軍の追撃に対抗してこの儒城(ユソン)地域を脱出しなければなりません!! 頑張ってください!";
            etcLabel2.text = "宇宙探査機体を利用すれば無料でゴールド、ダイヤ、ハートを得ることができます、ゴーゴー!";
            // Japanese rank and achievement titles with the live counters in entries 4 and 5.
            rankLb.text = "順位";
            rewordLb[0].text = "[1回〕カヤを雇用!";
            rewordLb[1].text = "[1回〕トゥリオンを雇用!";
            rewordLb[2].text = "[1回〕クトゥアンを雇用!";
            rewordLb[3].text = "[1回〕ジーンを雇用!";
            rewordLb[4].text = "[連続]敵軍50人の除去 200/" + killMon;
            rewordLb[5].text = "[連続]ボス50人の除去 50/" + killBoss;
            rewordLb[6].text = "[1回〕10ステージ到達。";
            rewordLb[7].text = "[1回〕30ステージ到達。";
            rewordLb[8].text = "[1回〕50ステージ到達。";
            rewordLb[9].text = "[1回〕70ステージ到達。";
            rewordLb[10].text = "[1回〕99ステージ到達。";
            rewordLb[11].text = "業績";
            shopinfoLabel.text = "どんなインエプ決済アイテムでも購入するとランダム広告が出ません。";
            // Yen prices, identical to Start's Japanese branch.
            DollorName[0].text = "￥ 400";
            DollorName[1].text = "￥ 100";
            DollorName[2].text = "￥ 300";
            DollorName[3].text = "￥ 500";
            DollorName[4].text = "￥ 1000";
            DollorName[5].text = "￥ 200";
            adLabels[0].text = "ノーティス";
            adLabels[1].text = "動画を見ると、\n[2ダイヤ]\nを得ることができます!";
            adLabels[2].text = "はい";
            adLabels[3].text = "いいえ";
            adLabels[4].text = "ノーティス";
            adLabels[5].text = "[2ダイヤ]\\nを得ました!";
            adLabels[6].text = "確認";
            adBtn.text = "探査船";
            adLabels[7].text = "スターターパッケージ";

            chobo_Name.text = "ビギナーモード";
            chobo_Info.text = "宇宙船内に侵入した敵を皆殺しにしなさい!! 初心者に向けた練習モード!";
        } else if (Lang == 2) {
            PlayerPrefsElite.SetInt("Lang", 2, 2);
            atkLabel.text = "ATK";
            aglLabel.text = "AGL";
            RangeLabel.text = "RanG";
            reward.text = "Reward";
            help.text = "Help";
            option.text = "Option";
            gameStart.text = "Game Start";
            characters.text = "Character";
            shop.text = "Shop";
            pet.text = "airframe";
            characterChoice1.text = "Choice";
            blackinfo.text = "He escaped from the White channel, it's moving to prevent a massive conspiracy. All-around type character.";
            kanainfo.text = "She worked as a Resistance heroine on the planet of the Arke. The purpose of listening to Black and decided to help him";
            trioninfo.text = "He worked geek scientist on the planet the Arke . Well it covered all devices.";
            ctuaninfo.text = "He worked as a wanderer on the planet of the Arke. The purpose of listening to Black and decided to help him.";
            jininfo.text = "He worked as a Samurai on the planet of the Rion. but, he decided to help Black.";
            blackinfoname.text = "[Black]";
            kanainfoname.text = "[Kana]";
            trioninfoname.text = "[Trion]";
            ctuaninfoname.text = "[Ctuan]";
            jininfoname.text = "[Jin]";
            shopName.text = "Shop";
            shopGold.text = "Gold";
            shopDia.text = "Jewel";
            shopCha.text = "Heart";
            petname.text = "assist airframe";
            optionname.text = "Option";
            shopHeartN.text = "Infinity";

            exitLabel.text = "Do you really \n want to quit game?";
            exitLabel2.text = "Do you really \n want to quit game?";

            warframe1.text = "Beam Cannon";
            warframe2.text = "Machine Gun";
            warframe3.text = "shining Cannon";
            warframe4.text = "Blue Sabre";
            warframe5.text = "Big purple";
            warframe6.text = "Red Cutter";
            warframe7.text = "Barrier Stick";
            warframe8.text = "Boomerang";
            warframe9.text = "Moon light";
            warframe10.text = "Lightning";
            // English craft descriptions rebuilt with the current warFrameUp values.
            warframe1info.text = "[Trion production] every 2 sec through 5 consecutive attacks " + warFrameUp_1 + " per 2sec.";
            warframe2info.text = "[Trion production] A quick attack and specialty. every 0.2 sec " + warFrameUp_2 + " Demage";
            warframe3info.text = "[Trion production] A quick attack and specialty. every 0.2 sec " + warFrameUp_3 + " Demage";
            warframe4info.text = "[Trion production] Close attack is specialty 1 Atk " + warFrameUp_4 + " Demage ";
            warframe5info.text = "[Trion production] Big Plasma fire. every 5sec " + warFrameUp_5 + " Demage";
            warframe6info.text = "[Trion production] A wide range attack is talent. 1 Atk " + warFrameUp_6 + " Demage";
            warframe7info.text = "[Trion production] close attack every 1sec " + warFrameUp_7 + " Demage";
            warframe8info.text = "[Trion production] Every 2sec through spinning attack is my specialty " + warFrameUp_8 + " Demage";
            warframe9info.text = "[Trion production] Every 2sec through an oblique attack is my specialty " + warFrameUp_9 + " Demage ";
            warframe10info.text = "[Trion production] Wide area atk is my speciality every 10 sec " + warFrameUp_10 + " X2 Demage";
            korea.SetActive(false);
            japan.SetActive(false);
            english.SetActive(true);
            china.SetActive(false);
            etcLabels[0].text = "Normal Mode";
            etcLabels[1].text = "Boss Mode";
            etcLabels[2].text = "Game Start";
            etcLabels[3].text = "Boss Mode";
            etcLabels[4].text = "just with your control only\n Let's defeat the 99 Bosses and be the best player!";
            etcLabels[5].text = "prepare for action";
            etcLabels[6].text = "Game Start";
            etcLabels[7].text = "Normal Mode";
            etcLabels[8].text = "We've escaped from the enemy into meteor\n shower. Let's shot the meteor and enemies!\n and Get out of this galaxy!!";
            etcLabels[9].text = "You can move to the shop when you touch here!";
            etcLabels[10].text = "Buttons are commonly used on both sides situated! ";
            etcLabels[11].text = "The screen fades away when you touch here.";
            etcLabels[12].text = "Hi Guys! \nI'm your guide, Lina! \nLet's overcome a lots trubles with black!";
            etcLabels[13].text = "Main story game title will be release someday! please look forward to it!";
            etcLabels[14].text = "We need to escape from the enemies! \ncheer up!";
            etcLabel2.text = "If you use a space probe,\n you can get free gold, diamond,\nheart! gogo!!";
            // English rank and achievement titles with the live counters.
            rankLb.text = "Rank";
            rewordLb[0].text = "[1Time] Get Kana!";
            rewordLb[1].text = "[1Time] Get Trion!";
            rewordLb[2].text = "[1Time] Get Ctuan!";
            rewordLb[3].text = "[1Time] Get Jin!";
            rewordLb[4].text = "[infinite] Kill enemies 200/" + killMon;
            rewordLb[5].text = "[infinite] Kill Bosses 50/" + killBoss;
            rewordLb[6].text = "[1Time] Reach Stage 10!";
            rewordLb[7].text = "[1Time] Reach Stage 30!";
            rewordLb[8].text = "[1Time] Reach Stage 50!";
            rewordLb[9].text = "[1Time] Reach Stage 70!";
            rewordLb[10].text = "[1Time] Reach Stage 99!";
            rewordLb[11].text = "Reward";
            shopinfoLabel.text = "If you purchase any real money item, interstitial Ad will be removed in game.";
            // Dollar prices, identical to Start's English branch.
            DollorName[0].text = "$ 4.0";
            DollorName[1].text = "$ 1.0";
            DollorName[2].text = "$ 3.0";
            DollorName[3].text = "$ 5.0";
            DollorName[4].text = "$ 10.0";
            DollorName[5].text = "$ 2.0";
            adLabels[0].text = "Notice";
            adLabels[1].text = "If you watch AD \nyou can get\n[2 Jewel]!";
            adLabels[2].text = "Yes";
            adLabels[3].text = "No";
            adLabels[4].text = "Notice";
            adLabels[5].text = "You got\n[2 Jewel]!";
            adLabels[6].text = "Confirm";
            adLabels[7].text = "Starter Package";
            adBtn.text = "Probe";

            chobo_Name.text = "Beginner mode";
            chobo_Info.text = "This mode for Beginners. You need to defeat enemies in SpaceShip!";
        } else if (Lang == 3) {
            PlayerPrefsElite.SetInt("Lang", 3, 2);
            atkLabel.text = "ATK";
            aglLabel.text = "AGL";
            RangeLabel.text = "RanG";
            reward.text = "业绩";
            help.text = "帮助";
            option.text = "选择权";
            gameStart.text = "开始";
            characters.text = "角色";
            shop.text = "商店";
            pet.text = "辅助武器";
            characterChoice1.text = "选择";
            blackinfo.text = "怀特中逃脱的频道,他巨大的阴谋,为防止向前进。 今年的角色。哥哥有好转";
            kanainfo.text = "行星中,抵抗原本的巾帼英雄的目的,黑帮他";
            trioninfo.text = "行星上活动的怪才,原本科学家。 所有的机器运转得很好。";
            ctuaninfo.text = "行星的冰上活动区原本的流浪者。 黑色的话听着伍,";
            jininfo.text = "行星中孤独的武士,但他一起同行,黑色的决定。";
            shopHeartN.text = "爱心无限";
            blackinfoname.text = "[Black]";
            kanainfoname.text = "[Kana]";
            trioninfoname.text = "[Trion]";
            ctuaninfoname.text = "[Ctuan]";
            jininfoname.text = "[Jin]";
            shopName.text = "商店";
            shopGold.text = "金";
            shopDia.text = "水晶";
            shopCha.text = "红桃";
            petname.text = "辅助武器";
            optionname.text = "选择权";
            exitLabel.text = "真的结束吗?\n        ";
            exitLabel2.text = "真的结束吗?\n        ";

            warframe1.text = "佳能激光";
            warframe2.text = "机事件";
            warframe3.text = "佳能闪灵";
            warframe4.text = "蓝色剑";
            warframe5.text = "顶级紫色";
            warframe6.text = "红色刀";
            warframe7.text = "防御拐杖";
            warframe8.text = "回飞镖";
            warframe9.text = "月光";
            warframe10.text = "闪电";
            // Chinese craft descriptions rebuilt with the current warFrameUp values.
            warframe1info.text = "[制作Trion]攻击主要特长贯穿了2秒,连续5 " + warFrameUp_1 + " 法网裂痕";
            warframe2info.text = "[制作Trion]快速进攻非常出色,0.2初期都 " + warFrameUp_2 + " 法网裂痕";
            warframe3info.text = "[制作Trion]快速进攻非常出色,0.2初期都 " + warFrameUp_3 + " 法网裂痕";
            warframe4info.text = "[制作Trion] 近距离攻击。 这一特长 " + warFrameUp_4 + " 法网裂痕 ";
            warframe5info.text = "[制作Trion] 巨大的等离子体发射。 每秒5 " + warFrameUp_5 + " 法网裂痕";
            warframe6info.text = "[制作Trion] 距离攻击特长都。 这一特长 " + warFrameUp_6 + " 法网裂痕";
            warframe7info.text = "[制作Trion] 每一秒就近距离攻击 " + warFrameUp_7 + " 法网裂痕";
            warframe8info.text = "[制作Trion] 旋转攻击特长贯穿了2秒 " + warFrameUp_8 + " 法网裂痕";
            warframe9info.text = "[制作Trion] 斜线进攻特长贯穿每2秒 " + warFrameUp_9 + " 法网裂痕";
            warframe10info.text = "[制作Trion] 广域攻击。10秒就有特长 " + warFrameUp_10 + " X2 法网裂痕";

            korea.SetActive(false);
            japan.SetActive(false);
            english.SetActive(false);
            china.SetActive(true);
            etcLabels[0].text = "普通模式";
            etcLabels[1].text = "老板模式";
            etcLabels[2].text = "开始游戏";
            etcLabels[3].text = "老板模式";
            etcLabels[4].text = "控制的众多99只个老板、控制的成为了顶尖高手!";
            etcLabels[5].text = "战斗准备";
            etcLabels[6].text = "开始游戏";
            etcLabels[7].text = "普通模式";
            etcLabels[8].text = "避开敌人的追击,我们的流星群! 追赶敌人,和油性,这个星系中击出!";
            etcLabels[9].text = "按这部分转移到店!";
            etcLabels[10].text = "经常使用的按钮都坐落两侧!";
            etcLabels[11].text = "点击屏幕消失。";
            etcLabels[12].text = "你好! 担任向导的李娜。 黑色与这一步的战胜!";
            etcLabels[13].text = "以后出现的主要故事情节游戏,敬请期待!";
            etcLabels[14].text = "多国部队的宇宙追击,在西部,这才逃离儒城地区,!! 加油吧!";
            etcLabel2.text = "宇宙探索,利用气体免费、黄金、钻石能得到红桃,考古!";
            // Chinese rank and achievement titles with the live counters.
            rankLb.text = "排名";
            rewordLb[0].text = "[1次] 雇佣Kana!";
            rewordLb[1].text = "[1次] 雇佣Trion!";
            rewordLb[2].text = "[1次] 雇佣Ctuan!";
            rewordLb[3].text = "[1次] 雇佣Jin!";
            rewordLb[4].text = "[连续] 除敌人50人 200/" + killMon;
            rewordLb[5].text = "[连续] 除50名老板 50/" + killBoss;
            rewordLb[6].text = "[1次] 10到达舞台!";
            rewordLb[7].text = "[1次] 30到达舞台!";
            rewordLb[8].text = "[1次] 50到达舞台!";
            rewordLb[9].text = "[1次] 70到达舞台!";
            rewordLb[10].text = "[1次] 99到达舞台!";
            rewordLb[11].text = "业绩";
            shopinfoLabel.text = "任何现金购买的话是项目都没有出现随机的广告。";
            adBtn.text = "探射线";
            // Yuan prices, identical to Start's Chinese branch.
            DollorName[0].text = "Y 23";
            DollorName[1].text = "Y 6";
            DollorName[2].text = "Y 18";
            DollorName[3].text = "Y 30";
            DollorName[4].text = "Y 60";
            DollorName[5].text = "Y 23";
            adLabels[0].text = "通知";
            adLabels[1].text = "视频看,才能得到[2钻]!";
            adLabels[2].text = "对";
            adLabels[3].text = "不";
            adLabels[4].text = "通知";
            adLabels[5].text = "[2钻]取得了!";
            adLabels[6].text = "确认";
            adBtn.text = "探射线";
            adLabels[7].text = "新手礼物箱";

            chobo_Name.text = "新手模式";
            chobo_Info.text = "飞船内入侵的敌人打败吧!! 初学者的练习模式!";
        } else if (Lang == 4) {
            Lang = 0;
            PlayerPrefsElite.SetInt("Lang", 0, 2);
            atkLabel.text = "파워";
            aglLabel.text = "공속";
            RangeLabel.text = "범위";
            reward.text = "업적";
            help.text = "도움말";
            option.text = "옵션";
            gameStart.text = "게임 시작";
            characters.text = "캐릭터";
            shop.text = "상점";
            pet.text = "보조기체";
            characterChoice1.text = "선택";
            blackinfo.text = "채널 화이트에서 탈출한 그는, 거대한 음모를 막기위해 나아가고 있다.  올 어라운드형 캐릭터.";
            kanainfo.text = "행성 아르케에서 레지스탕스로 활동하던 여장부. 블랙의 목적을 듣고 그를 도와주기로 한다.";
            trioninfo.text = "행성 아르케에서 활동하던 괴짜 과학자. 모든 기기들을 잘 다룬다.";
            ctuaninfo.text = "행성 아르케의 얼음지대에서 활동하던 방랑자. 블랙의 말을 듣고 동료가 되기로 함.";
            jininfo.text = "행성 리온에서 고독한 사무라이로 활동하던 그이지만 블랙과 함께 동행을 하기로 결정했다.";
            blackinfoname.text = "[블랙]";
            kanainfoname.text = "[카나]";
            trioninfoname.text = "[트리온]";
            ctuaninfoname.text = "[크투안]";
            jininfoname.text = "[진]";
            shopName.text = "상점";
            shopGold.text = "골드";
            shopDia.text = "수정";
            shopCha.text = "하트";
            petname.text = "보조기체 구입";
            optionname.text = "옵션";
            shopHeartN.text = "무한하트";

            exitLabel.text = "정말로 게임을 \n종료하시겠습니까?";
            exitLabel2.text = "정말로 게임을 \n종료하시겠습니까?";

            warframe1.text = "빔 캐논";
            warframe2.text = "머신건";
            warframe3.text = "샤이닝캐논";
            warframe4.text = "블루세이버";
            warframe5.text = "빅퍼플";
            warframe6.text = "레드커터";
            warframe7.text = "베리어스틱";
            warframe8.text = "부메랑";
            warframe9.text = "문라이트";
            warframe10.text = "라이트닝";
            warframe1info.text = "[트리온 제작] 관통 공격이 주특기. 2초마다 5연속 " + warFrameUp_1 + " 데미지";
            warframe2info.text = "[트리온 제작] 빠른 공격이 특기. 0.2초마다 " + warFrameUp_2 + " 데미지";
            warframe3info.text = "[트리온 제작] 빠른 사선공격이 특기. 0.2초마다 " + warFrameUp_3 + " 데미지";
            warframe4info.text = "[트리온 제작] 근접공격이 특기. 검격 당 " + warFrameUp_4 + " 데미지 ";
            warframe5info.text = "[트리온 제작] 거대한 플라즈마를 발사. 5초당 " + warFrameUp_5 + " 데미지 ";
            warframe6info.text = "[트리온 제작] 다거리 공격이 특기. 검격 당 " + warFrameUp_6 + " 데미지 ";
            warframe7info.text = "[트리온 제작] 1초마다 근접 공격 " + warFrameUp_7 + " 데미지";
            warframe8info.text = "[트리온 제작] 관통 회전공격이 특기. 2초마다 " + warFrameUp_8 + " 데미지";
            warframe9info.text = "[트리온 제작] 사선 관통공격이 특기. 2초마다 " + warFrameUp_9 + " 데미지 ";
            warframe10info.text = "[트리온 제작] 광역공격이 주특기. 10초마다 " + warFrameUp_10 + "X2 데미지";
            etcLabels[0].text = "일반모드";
            etcLabels[1].text = "보스모드";
            etcLabels[2].text = "게임 시작";
            etcLabels[3].text = "보스 모드";
            etcLabels[4].text = "컨트롤으로만\n99가지의 수많은 보스들을 물리치고 컨트롤의 최고수가 되어 보자!";
            etcLabels[5].text = "전투 준비";
            etcLabels[6].text = "게임 시작";
            etcLabels[7].text = "일반 모드";
            etcLabels[8].text = "적의 추격을 피해 유성 무리로 들어온 우리! \n추격하는 적들과 유성들을 격추하여 \n이 은하에서 벗어나자!";
            etcLabels[9].text = "이 부분을 터치하면 상점으로 이동할수 있어요!";
            etcLabels[10].text = "자주 쓰이는 버튼들은 양쪽에 자리 잡고 있어요 ! ";
            etcLabels[11].text = "화면을 누르면 창이 사라집니다.";
            etcLabels[12].text = "안녕하세요! \n안내를 맡은 리나에요.\n블랙님과 함게 이 고비를\n잘 이겨내자구요!";
            etcLabels[13].text = "이후에 메인 스토리인\n[인터스트라이크-동맹의 시작-]\n도 많이 기대해 주세요!";
            etcLabels[14].text = "서쪽우주 연합군의 \n추격에 맞서 이 유성지역을 탈출 해야 해욧!! \n힘내주세요!";
            etcLabel2.text = "우주 탐사 기체를 이용하면 \n무료로 골드, 다이아, 하트를\n얻을수 있어요 고고!";
            // Korean flag on, the others off, the same end state as the Lang == 0 branch.
            korea.SetActive(true);
            japan.SetActive(false);
            english.SetActive(false);
            china.SetActive(false);
            rankLb.text = "랭킹";
            rewordLb[0].text = "[1회] 카나를 고용!";
            rewordLb[1].text = "[1회] 트리온을 고용!";
            rewordLb[2].text = "[1회] 크투안을 고용!";
            rewordLb[3].text = "[1회] 진을 고용!";
            rewordLb[4].text = "[연속] 적군 50명 제거 200/" + killMon;
            rewordLb[5].text = "[연속] 보스 50명 제거 50/" + killBoss;
            rewordLb[6].text = "[1회] 10 스테이지 도달!";
            rewordLb[7].text = "[1회] 30 스테이지 도달!";
            rewordLb[8].text = "[1회] 50 스테이지 도달!";
            rewordLb[9].text = "[1회] 70 스테이지 도달!";
            rewordLb[10].text = "[1회] 99 스테이지 도달!";
            rewordLb[11].text = "업적";
            shopinfoLabel.text = "어떤 인앱결제 아이템이던지 구입하시면 랜덤광고가 나오지 않습니다.";
            DollorName[0].text = "₩ 4000";
            DollorName[1].text = "₩ 1000";
            DollorName[2].text = "₩ 2990";
            DollorName[3].text = "₩ 4990";
            DollorName[4].text = "₩ 9990";
            DollorName[5].text = "₩ 2000";
            adLabels[0].text = "알림";
            adLabels[1].text = "동영상을 보시면 \n[2 다이아]\n를 얻을수 있습니다!";
            adLabels[2].text = "예";
            adLabels[3].text = "아니오";
            adLabels[4].text = "알림";
            adLabels[5].text = "[2 다이아]\n를 얻었습니다!";
            adLabels[6].text = "확인";
            adLabels[7].text = "초보자 선물상자";
            adBtn.text = "탐사선";

            chobo_Name.text = "초보자모드";
            chobo_Info.text = "우주선 내에 침입한 적들을\n무찔러라!! 초보자들을 위한 \n연습모드!";
        }
    }
    /// <summary>
    /// Pays the repeatable enemy reward. rewardNum4 goes back to 0, 2 diamonds are added and stored
    /// (100 becomes 102), and the label's counter is shown as 0. The stored "killMon" key is
    /// deleted so a later read returns 0, and the widgets return to Start's idle state 0.
    /// </summary>
    public void RewardLine4() {
        RewordScript.instance.rewardNum4 = 0;
        Diamond += 2;
        diamondlabel.text = "" + Diamond;
        // A Lang outside 0 to 3 leaves the label text unchanged, while the payout and the widget
        // reset still happen.
        if (Lang == 0) {
            rewordLb[4].text = "[연속] 적군 200명 제거 200/" + 0;
        } else if (Lang == 1) {
            rewordLb[4].text = "[連続]敵軍200人の除去 200/" + 0;
        } else if (instance.Lang == 2) {
            rewordLb[4].text = "[infinite] Kill enemies 200/" + 0;
        } else if (instance.Lang == 3) {
            rewordLb[4].text = "[连续] 除敌人200人 200/" + 0;
        }
        // Diamonds are stored right after the addition, so the grant survives a restart even if
        // nothing else saves.
        PlayerPrefsElite.SetInt("Diamond", Diamond, 2);
        // Only the stored key is removed; the in-memory killMon field keeps its value.
        PlayerPrefs.DeleteKey("killMon");
        // Claim button and notice off, idle button on, matching state 0 of Start's table for slot
        // 4.
        RewordScript.instance.rewardGet[4].SetActive(false);
        RewordScript.instance.rewardNotice[4].SetActive(false);
        RewordScript.instance.rewardBtn[4].SetActive(true);
    }
    /// <summary>
    /// Pays the repeatable boss reward: 6 diamonds are added (102 becomes 108) and stored,
    /// rewardNum5 is reset in memory and stored as 0, the stored "killBoss" key is deleted, and
    /// slot 5 goes back to its idle widgets.
    /// </summary>
    public void RewardLine5() {
        RewordScript.instance.rewardNum5 = 0;
        Diamond += 6;
        diamondlabel.text = "" + Diamond;
        // The label shows 50/0 in the active language; a Lang outside 0 to 3 leaves it unchanged.
        if (Lang == 0) {
            rewordLb[5].text = "[연속] 보스 50명 제거 50/" + 0;
        } else if (Lang == 1) {
            rewordLb[5].text = "[連続]ボス50人の除去50/" + 0;
        } else if (Lang == 2) {
            rewordLb[5].text = "[infinite] Kill Bosses 50/" + 0;
        } else if (Lang == 3) {
            rewordLb[5].text = "[连续] 除50名老板 50/" + 0;
        }
        PlayerPrefsElite.SetInt("Diamond", Diamond, 2);
        PlayerPrefsElite.SetInt("rewardNum5", 0, 2);
        PlayerPrefs.DeleteKey("killBoss");
        RewordScript.instance.rewardNotice[5].SetActive(false);
        RewordScript.instance.rewardBtn[5].SetActive(true);
        RewordScript.instance.rewardGet[5].SetActive(false);
    }
    /// <summary>
    /// Deletes the stored "killMon" key without touching the field, the label or the reward
    /// widgets.
    /// </summary>
    public void Testman() {
        PlayerPrefs.DeleteKey("killMon");
    }
    /// <summary>
    /// Hides the first-launch tutorial overlay shown by Start.
    /// </summary>
    public void TutoFalse() {
        tuto2.SetActive(false);
    }
    /// <summary>
    /// Polled every frame. Escape, which Unity also raises for the Android back button, opens the
    /// quit panel when backBtn2 is 0. Repeated presses just activate the panel again, since nothing
    /// here closes it.
    /// </summary>
    void Update () {
        if (Input.GetKeyDown(KeyCode.Escape)) {
            if (backBtn2 == 0) {
                Exit.SetActive(true);
            } else if (backBtn2 == 1) {

            }
        }
	}
}
