/*
 * Runs the hero screen: it shows the chosen hero model, loads ownership and upgrade state, gates
 * hiring on gold or diamonds, and buys, upgrades and resets heroes. Start reads ownership flags,
 * power and next-upgrade cost from PlayerPrefs. It then recomputes power and cost from the levels
 * held on MenuChange.instance. The actorButton methods only open a confirmation or shortage panel.
 * BuyHero then spends the currency for the hero selected in CharactorChange.instance.charactors.
 * UpgradeHero and ResetHero change levels on MenuChange.instance, update the shared labels and
 * write every change straight back through PlayerPrefsElite.
 */
using UnityEngine.UI;
using UnityEngine;

public class CharacterChoice : MonoBehaviour
{
    /// <summary>
    /// Static handle set in Awake; UpgradeHero reaches btnBlock and GoldNotice through it rather
    /// than through this.
    /// </summary>
    public static CharacterChoice instance;

    /// <summary>
    /// Only element 0 is written: the actor buttons put their hire-confirmation text there.
    /// </summary>
    public UILabel[] actorLabel;
    /// <summary>
    /// BuyHero hides one entry per purchased hero: [0] for trion, [1] for kana, [2] for ctuan, [3]
    /// for jin.
    /// </summary>
    public GameObject[] actorNotice;

    /// <summary>
    /// CharNotice is opened when the player can afford a hire; GoldNotice when gold is short for a
    /// hire or an upgrade.
    /// </summary>
    public GameObject CharNotice;
    public GameObject GoldNotice;
    /// <summary>
    /// goldNo holds the gold-shortage message and DiaNo the diamond-shortage message, each filled
    /// in by Lang.
    /// </summary>
    public UILabel goldNo;
    public UILabel DiaNo;


    /// <summary>
    /// Ownership flags: 0 means not hired, and any other value counts as hired when Start sets the
    /// matching Buy flag on CharactorChange.
    /// </summary>
    public int kanaNum = 0;
    public int trionNum = 0;
    public int ctuanNum = 0;
    public int jinNum = 0;

    /// <summary>
    /// Gold price of each hero's next upgrade. At level L it is 100 + 200 * (L - 1); it becomes 0
    /// once the level is capped at 100.
    /// </summary>
    public int blackLVMoney = 0;
    public int kanaLVMoney = 0;
    public int trionLVMoney = 0;
    public int ctuanLVMoney = 0;
    public int jinLVMoney = 0;

    /// <summary>
    /// Shared labels that show the level and upgrade price of whichever hero UpgradeHero or
    /// ResetHero touched last.
    /// </summary>
    public UILabel HeroLVMoney;
    public UILabel HeroLV;
    public UILabel[] HeroRank;

    /// <summary>
    /// Power per hero, which grows linearly with level: 3, 2, 4, 2 and 1.5 per level for black,
    /// kana, trion, ctuan and jin.
    /// </summary>
    public float blackPower = 0;
    public float kanaPower = 0;
    public float trionPower = 0;
    public float ctuanPower = 0;
    public float jinPower = 0;

    /// <summary>
    /// Only element 0 is used; it is activated when any hero reaches the level cap and deactivated
    /// by ResetHero.
    /// </summary>
    public GameObject[] btnBlock;

    // Use this for initialization
    void Awake()
    {
        // The first instance to wake keeps the static slot, and later copies do not replace it.
        if (instance == null)
            instance = this;
    }
    void Start()
    {
        // Shows exactly one of the five actor objects, so actors needs at least five entries. If
        // actorChoice is outside 0–4, no branch runs and the actors keep their current active
        // states.
        if (CharactorChange.instance.actorChoice == 0) // 페이톤
        {
            CharactorChange.instance.actors[0].SetActive(true);
            CharactorChange.instance.actors[1].SetActive(false);
            CharactorChange.instance.actors[2].SetActive(false);
            CharactorChange.instance.actors[3].SetActive(false);
            CharactorChange.instance.actors[4].SetActive(false);
        }
        else if (CharactorChange.instance.actorChoice == 1) // 카나
        {
            CharactorChange.instance.actors[0].SetActive(false);
            CharactorChange.instance.actors[1].SetActive(true);
            CharactorChange.instance.actors[2].SetActive(false);
            CharactorChange.instance.actors[3].SetActive(false);
            CharactorChange.instance.actors[4].SetActive(false);
        }
        else if (CharactorChange.instance.actorChoice == 2) // 트리온
        {
            CharactorChange.instance.actors[0].SetActive(false);
            CharactorChange.instance.actors[1].SetActive(false);
            CharactorChange.instance.actors[2].SetActive(true);
            CharactorChange.instance.actors[3].SetActive(false);
            CharactorChange.instance.actors[4].SetActive(false);
        }
        else if (CharactorChange.instance.actorChoice == 3)// 크투안
        {
            CharactorChange.instance.actors[0].SetActive(false);
            CharactorChange.instance.actors[1].SetActive(false);
            CharactorChange.instance.actors[2].SetActive(false);
            CharactorChange.instance.actors[3].SetActive(true);
            CharactorChange.instance.actors[4].SetActive(false);
        }
        else if (CharactorChange.instance.actorChoice == 4)// 진
        {
            CharactorChange.instance.actors[0].SetActive(false);
            CharactorChange.instance.actors[1].SetActive(false);
            CharactorChange.instance.actors[2].SetActive(false);
            CharactorChange.instance.actors[3].SetActive(false);
            CharactorChange.instance.actors[4].SetActive(true);
        }

        // GetInt returns 0 for a key that was never saved, so a fresh install reads every hero as
        // not hired.
        kanaNum = PlayerPrefs.GetInt("kanaNum");
        trionNum = PlayerPrefs.GetInt("trionNum");
        ctuanNum = PlayerPrefs.GetInt("ctuanNum");
        jinNum = PlayerPrefs.GetInt("jinNum");

        // These saved values are only the fallback. The loops below overwrite power and price for
        // any hero whose level on MenuChange.instance is above 1.
        blackPower = PlayerPrefs.GetFloat("blackPower");
        blackLVMoney = PlayerPrefs.GetInt("blackLVMoney");

        kanaPower = PlayerPrefs.GetFloat("kanaPower");
        kanaLVMoney = PlayerPrefs.GetInt("kanaLVMoney");

        trionPower = PlayerPrefs.GetFloat("trionPower");
        trionLVMoney = PlayerPrefs.GetInt("trionLVMoney");

        ctuanPower = PlayerPrefs.GetFloat("ctuanPower");
        ctuanLVMoney = PlayerPrefs.GetInt("ctuanLVMoney");

        jinPower = PlayerPrefs.GetFloat("jinPower");
        jinLVMoney = PlayerPrefs.GetInt("jinLVMoney");



        // Copies ownership onto CharactorChange so its Buy flags agree with the saved counts;
        // black has no flag and is not gated here.
        if (kanaNum == 0)
        {
            CharactorChange.instance.kanaBuy = false;
        }
        else
        {
            CharactorChange.instance.kanaBuy = true;
        }
        if (trionNum == 0)
        {
            CharactorChange.instance.trionBuy = false;
        }
        else
        {
            CharactorChange.instance.trionBuy = true;
        }
        if (ctuanNum == 0)
        {
            CharactorChange.instance.ctuanBuy = false;
        }
        else
        {
            CharactorChange.instance.ctuanBuy = true;
        }
        if (jinNum == 0)
        {
            CharactorChange.instance.jinBuy = false;
        }
        else
        {
            CharactorChange.instance.jinBuy = true;
        }


        // The loop overwrites the fields on each pass, so only the last pass (i = level - 1)
        // counts. Example: blackLV 5 ends at i = 4, giving power 3 * 5 = 15 and price 100 + 200 *
        // 4 = 900. At level 1 or below the loop does not run.
        for (int i = 1; i < MenuChange.instance.blackLV; i++)
        {
            blackPower = 3 * (i + 1);

            blackLVMoney = 100 + 200 * i;
        }

        // Same derivation with 2 per level: kanaLv 3 ends at i = 2, giving power 6 and price 500.
        for (int i = 1; i < MenuChange.instance.kanaLv; i++)
        {
            kanaPower = 2 * (i + 1);

            kanaLVMoney = 100 + 200 * i;
        }
        // Trion gains 4 per level: trionLv 4 gives power 16 and price 700.
        for (int i = 1; i < MenuChange.instance.trionLv; i++)
        {
            trionPower = 4 * (i + 1);

            trionLVMoney = 100 + 200 * i;
        }
        // Ctuan follows the same 2-per-level rule as kana.
        for (int i = 1; i < MenuChange.instance.ctuanLv; i++)
        {
            ctuanPower = 2 * (i + 1);
            ctuanLVMoney = 100 + 200 * i;
        }
        // Jin gains 1.5 per level, stored as a float: jinLv 2 gives power 3.0 and price 300.
        for (int i = 1; i < MenuChange.instance.jinLv; i++)
        {
            jinPower = 1.5f * (i + 1);

            jinLVMoney = 100 + 200 * i;
        }
    }

    /// <summary>
    /// Repeats Start's actor switch, so the shown model can be refreshed after actorChoice changes
    /// without reloading the saved state.
    /// </summary>
    public void CharacterChoiced()
    {
        if (CharactorChange.instance.actorChoice == 0) // 페이톤
        {
            CharactorChange.instance.actors[0].SetActive(true);
            CharactorChange.instance.actors[1].SetActive(false);
            CharactorChange.instance.actors[2].SetActive(false);
            CharactorChange.instance.actors[3].SetActive(false);
            CharactorChange.instance.actors[4].SetActive(false);
        }
        else if (CharactorChange.instance.actorChoice == 1) // 카나
        {
            CharactorChange.instance.actors[0].SetActive(false);
            CharactorChange.instance.actors[1].SetActive(true);
            CharactorChange.instance.actors[2].SetActive(false);
            CharactorChange.instance.actors[3].SetActive(false);
            CharactorChange.instance.actors[4].SetActive(false);
        }
        else if (CharactorChange.instance.actorChoice == 2) // 트리온
        {
            CharactorChange.instance.actors[0].SetActive(false);
            CharactorChange.instance.actors[1].SetActive(false);
            CharactorChange.instance.actors[2].SetActive(true);
            CharactorChange.instance.actors[3].SetActive(false);
            CharactorChange.instance.actors[4].SetActive(false);
        }
        else if (CharactorChange.instance.actorChoice == 3)// 크투안
        {
            CharactorChange.instance.actors[0].SetActive(false);
            CharactorChange.instance.actors[1].SetActive(false);
            CharactorChange.instance.actors[2].SetActive(false);
            CharactorChange.instance.actors[3].SetActive(true);
            CharactorChange.instance.actors[4].SetActive(false);
        }
        else if (CharactorChange.instance.actorChoice == 4)// 진
        {
            CharactorChange.instance.actors[0].SetActive(false);
            CharactorChange.instance.actors[1].SetActive(false);
            CharactorChange.instance.actors[2].SetActive(false);
            CharactorChange.instance.actors[3].SetActive(false);
            CharactorChange.instance.actors[4].SetActive(true);
        }
    }

    /// <summary>
    /// Trion costs 9900 gold. This only checks the balance and opens a panel; BuyHero does the
    /// spending and has to deduct the same amount.
    /// </summary>
    public void actorButtonTrion()
    {
        if (MenuChange.instance.moneyShow >= 9900)
        {
            CharNotice.SetActive(true);
            // Lang picks the message language. A value outside 0–3 opens the panel with whatever
            // text the label already held.
            if (MenuChange.instance.Lang == 0)
            {
                actorLabel[0].text = "[트리온]을 \n고용 하시겠습니까?";
            }
            else if (MenuChange.instance.Lang == 1)
            {
                actorLabel[0].text = "[トゥリオン]を\n雇用しますか。";
            }
            else if (MenuChange.instance.Lang == 2)
            {
                actorLabel[0].text = "Do you want to hire [Trion]?";
            }
            else if (MenuChange.instance.Lang == 3)
            {
                actorLabel[0].text = "[트리온]을 \n고용 하시겠습니까?";
            }
        }
        else
        {
            // On a shortage, the gold panel opens in place of the hire confirmation.
            GoldNotice.SetActive(true);
            if (MenuChange.instance.Lang == 0)
            {
                goldNo.text = "골드가 모자랍니다. \n골드를 구입 하시겠습니까?";
            }
            else if (MenuChange.instance.Lang == 1)
            {
                goldNo.text = "ゴールドが足りません。 \nゴールドを購入しますか。";
            }
            else if (MenuChange.instance.Lang == 2)
            {
                goldNo.text = "you're short of gold \nDo you want to buy some?";
            }
            else if (MenuChange.instance.Lang == 3)
            {
                goldNo.text = "黄金是不够。 \n买黄金吗?";
            }
        }
    }

    /// <summary>
    /// Kana costs 25000 gold. BuyHero deducts the same figure.
    /// </summary>
    public void actorButtonKana()
    {
        if (MenuChange.instance.moneyShow >= 25000)
        {

            CharNotice.SetActive(true);
            if (MenuChange.instance.Lang == 0)
            {
                actorLabel[0].text = "[카나]를 \n고용 하시겠습니까?";
            }
            else if (MenuChange.instance.Lang == 1)
            {
                actorLabel[0].text = "[カナ]を\n雇用しますか。?";
            }
            else if (MenuChange.instance.Lang == 2)
            {
                actorLabel[0].text = "Do you want to hire [Kana]?";
            }
            else if (MenuChange.instance.Lang == 3)
            {
                actorLabel[0].text = "중[카나]를 \n고용 하시겠습니까?";
            }
        }
        else
        {
            GoldNotice.SetActive(true);
            if (MenuChange.instance.Lang == 0)
            {
                goldNo.text = "골드가 모자랍니다. \n골드를 구입 하시겠습니까?";
            }
            else if (MenuChange.instance.Lang == 1)
            {
                goldNo.text = "ゴールドが足りません。 \nゴールドを購入しますか。";
            }
            else if (MenuChange.instance.Lang == 2)
            {
                goldNo.text = "you're short of gold \nDo you want to buy some?";
            }
            else if (MenuChange.instance.Lang == 3)
            {
                goldNo.text = "黄金是不够。 \n买黄金吗?";
            }
        }
    }
    /// <summary>
    /// Ctuan is priced in diamonds (150) instead of gold, and BuyHero subtracts 150 from Diamond.
    /// </summary>
    public void actorButtonCtuan()
    {
        if (MenuChange.instance.Diamond >= 150)
        {
            CharNotice.SetActive(true);
            if (MenuChange.instance.Lang == 0)
            {
                actorLabel[0].text = "[크투안]를 \n고용 하시겠습니까?";
            }
            else if (MenuChange.instance.Lang == 1)
            {
                actorLabel[0].text = "[クトゥアン]を\n雇用しますか。";
            }
            else if (MenuChange.instance.Lang == 2)
            {
                actorLabel[0].text = "Do you want to hire [Ctuan]?";
            }
            else if (MenuChange.instance.Lang == 3)
            {
                actorLabel[0].text = "중[크투안]를 \n고용 하시겠습니까?";
            }
        }
        else
        {
            // A diamond shortage opens MenuChange's moneyNoticeBtn rather than GoldNotice, and the
            // message goes to DiaNo.
            MenuChange.instance.moneyNoticeBtn.SetActive(true);
            if (MenuChange.instance.Lang == 0)
            {
                DiaNo.text = "수정이 모자랍니다. \n수정을 구입 하시겠습니까?";
            }
            else if (MenuChange.instance.Lang == 1)
            {
                DiaNo.text = "ダイヤが足りません。 \nダイヤを購入しますか。";
            }
            else if (MenuChange.instance.Lang == 2)
            {
                DiaNo.text = "you're short of jewel \nDo you want to buy some?";
            }
            else if (MenuChange.instance.Lang == 3)
            {
                DiaNo.text = "水晶是不够。 \n买黄金吗?";
            }
        }
    }
    /// <summary>
    /// Jin costs 250 diamonds, which matches the deduction in BuyHero.
    /// </summary>
    public void actorButtonJin()
    {
        if (MenuChange.instance.Diamond >= 250)
        {
            CharNotice.SetActive(true);
            if (MenuChange.instance.Lang == 0)
            {
                actorLabel[0].text = "[진]을 \n고용 하시겠습니까?";
            }
            else if (MenuChange.instance.Lang == 1)
            {
                actorLabel[0].text = "[ジーンズ.]を\n雇用しますか。";
            }
            else if (MenuChange.instance.Lang == 2)
            {
                actorLabel[0].text = "Do you want to hire [Jin]?";
            }
            else if (MenuChange.instance.Lang == 3)
            {
                actorLabel[0].text = "중[진]을 \n고용 하시겠습니까?";
            }
        }
        else
        {
            MenuChange.instance.moneyNoticeBtn.SetActive(true);
            if (MenuChange.instance.Lang == 0)
            {
                DiaNo.text = "수정이 모자랍니다. \n수정을 구입 하시겠습니까?";
            }
            else if (MenuChange.instance.Lang == 1)
            {
                DiaNo.text = "ダイヤが足りません。 \nダイヤを購入しますか。";
            }
            else if (MenuChange.instance.Lang == 2)
            {
                DiaNo.text = "you're short of jewel \nDo you want to buy some?";
            }
            else if (MenuChange.instance.Lang == 3)
            {
                DiaNo.text = "水晶是不够。 \n买黄金吗?";
            }
        }
    }
    /// <summary>
    /// Completes the hire for the hero in CharactorChange.instance.charactors (1–4). The balance is
    /// not checked again here, and any other value, including 0, does nothing.
    /// </summary>
    public void BuyHero()
    {
        // Each branch marks the hero owned in memory and in storage, and enables its reward slot
        // (index = charactors - 1). It deducts the price, refreshes the currency label and hides
        // that hero's notice.
        if (CharactorChange.instance.charactors == 1)
        {
            kanaNum = 1;

            // Sets the reward count to 1 and shows the get button while hiding the finished
            // marker. This readies the hero's one-time reward for RewordScript.
            RewordScript.instance.rewardNum0 = 1;
            RewordScript.instance.rewardNotice[0].SetActive(true);
            PlayerPrefsElite.SetInt("rewardNum0", RewordScript.instance.rewardNum0);//영웅 수령

            RewordScript.instance.rewardGet[0].SetActive(true);
            RewordScript.instance.rewardFin[0].SetActive(false);

            CharactorChange.instance.kanaBuy = true;
            // The gold is subtracted first and then saved under "money", so the stored balance
            // already reflects the purchase.
            MenuChange.instance.moneyShow -= 25000;
            MenuChange.instance.moneylabel1.text = "" + MenuChange.instance.moneyShow;
            PlayerPrefsElite.SetInt("kanaNum", 1);
            PlayerPrefsElite.SetInt("money", MenuChange.instance.moneyShow);
            actorNotice[1].SetActive(false);
        }
        else if (CharactorChange.instance.charactors == 2)
        {
            // Trion's reward slot is 1, but its notice is actorNotice[0].
            trionNum = 1;

            RewordScript.instance.rewardNum1 = 1;
            RewordScript.instance.rewardNotice[1].SetActive(true);
            PlayerPrefsElite.SetInt("rewardNum1", RewordScript.instance.rewardNum1);

            RewordScript.instance.rewardGet[1].SetActive(true);
            RewordScript.instance.rewardFin[1].SetActive(false);

            CharactorChange.instance.trionBuy = true;
            MenuChange.instance.moneyShow -= 9900;
            MenuChange.instance.moneylabel1.text = "" + MenuChange.instance.moneyShow;
            PlayerPrefsElite.SetInt("trionNum", 1);
            PlayerPrefsElite.SetInt("money", MenuChange.instance.moneyShow);
            actorNotice[0].SetActive(false);
        }
        else if (CharactorChange.instance.charactors == 3)
        {
            // Ctuan is paid in diamonds, so the diamond label and the "Diamond" key are updated
            // instead of money.
            ctuanNum = 1;

            RewordScript.instance.rewardNum2 = 1;
            RewordScript.instance.rewardNotice[2].SetActive(true);
            PlayerPrefsElite.SetInt("rewardNum2", RewordScript.instance.rewardNum2);

            RewordScript.instance.rewardGet[2].SetActive(true);
            RewordScript.instance.rewardFin[2].SetActive(false);

            CharactorChange.instance.ctuanBuy = true;
            MenuChange.instance.Diamond -= 150;
            MenuChange.instance.diamondlabel.text = "" + MenuChange.instance.Diamond;
            PlayerPrefsElite.SetInt("ctuanNum", 1);
            PlayerPrefsElite.SetInt("Diamond", MenuChange.instance.Diamond);
            actorNotice[2].SetActive(false);
        }
        else if (CharactorChange.instance.charactors == 4)
        {
            // Jin uses reward slot 3 and notice 3, and is paid for in diamonds.
            jinNum = 1;

            RewordScript.instance.rewardNum3 = 1;
            RewordScript.instance.rewardNotice[3].SetActive(true);
            PlayerPrefsElite.SetInt("rewardNum3", RewordScript.instance.rewardNum3);

            RewordScript.instance.rewardGet[3].SetActive(true);
            RewordScript.instance.rewardFin[3].SetActive(false);

            CharactorChange.instance.jinBuy = true;
            MenuChange.instance.Diamond -= 250;
            MenuChange.instance.diamondlabel.text = "" + MenuChange.instance.Diamond;
            PlayerPrefsElite.SetInt("jinNum", 1);
            PlayerPrefsElite.SetInt("Diamond", MenuChange.instance.Diamond);
            actorNotice[3].SetActive(false);
        }
    }
    /// <summary>
    /// Upgrades the hero in CharactorChange.instance.charactors (0–4) by one level, paying that
    /// hero's current upgrade price in gold.
    /// </summary>
    public void UpgradeHero()
    {
        // Each hero branch has the same shape: check affordability, then either cap at 100 or pay
        // and level up, or else show the gold-shortage panel.
        if (CharactorChange.instance.charactors == 0)//페이톤 강화
        {
            // Affordability is checked before the cap. Once capped the price is 0, so any balance
            // of 0 or more reaches the cap branch again.
            if (MenuChange.instance.moneyShow >= blackLVMoney)
            {
                // At level 99 or above, the level is pinned to 100 and the price to 0. No gold is
                // taken, and btnBlock[0] is shown.
                if (MenuChange.instance.blackLV >= 99)
                {
                    blackPower = blackPower;//차후업그레이드 능력치

                    blackLVMoney = 0;
                    MenuChange.instance.blackLV = 100;
                    HeroLVMoney.text = "" + blackLVMoney;
                    HeroLV.text = "" + MenuChange.instance.blackLV;
                    PlayerPrefsElite.SetInt("blackLVMoney", blackLVMoney);
                    PlayerPrefs.SetFloat("blackPower", blackPower);
                    PlayerPrefsElite.SetInt("blackLV", MenuChange.instance.blackLV);
                    instance.btnBlock[0].SetActive(true);
                }
                else
                {
                    // Each step keeps the formula from Start. Example: at level 5, price 900 and
                    // power 15, it spends 900, then sets power to 18, price to 1100 and level to
                    // 6.
                    MenuChange.instance.moneyShow -= blackLVMoney;
                    blackPower += 3;
                    blackLVMoney += 200;
                    MenuChange.instance.blackLV++;
                    HeroLV.text = "" + MenuChange.instance.blackLV;
                    PlayerPrefsElite.SetInt("blackLV", MenuChange.instance.blackLV);
                    MenuChange.instance.moneylabel1.text = "" + MenuChange.instance.moneyShow;
                    HeroLVMoney.text = "" + blackLVMoney;
                    PlayerPrefsElite.SetInt("money", MenuChange.instance.moneyShow);
                    PlayerPrefsElite.SetInt("blackLVMoney", blackLVMoney);
                    PlayerPrefsElite.SetFloat("blackPower", blackPower);
                }
            }
            else
            {
                // On a gold shortage, nothing about the hero changes and only the message panel
                // opens.
                instance.GoldNotice.SetActive(true);
                if (MenuChange.instance.Lang == 0)
                {
                    goldNo.text = "골드가 모자랍니다. \n골드를 구입 하시겠습니까?";
                }
                else if (MenuChange.instance.Lang == 1)
                {
                    goldNo.text = "ゴールドが足りません。 \nゴールドを購入しますか。";
                }
                else if (MenuChange.instance.Lang == 2)
                {
                    goldNo.text = "you're short of gold \nDo you want to buy some?";
                }
                else if (MenuChange.instance.Lang == 3)
                {
                    goldNo.text = "黄金是不够。 \n买黄金吗?";
                }
            }
        }
        else if (CharactorChange.instance.charactors == 1)//카나 강화
        {
            // Kana: same flow, with 2 power per level.
            if (MenuChange.instance.moneyShow >= kanaLVMoney)
            {
                // Kana's cap branch also pins the level to 100 and the price to 0, and shows
                // btnBlock[0].
                if (MenuChange.instance.kanaLv >= 99)
                {
                    kanaPower = kanaPower;

                    kanaLVMoney = 0;
                    MenuChange.instance.kanaLv = 100;
                    HeroLV.text = "" + MenuChange.instance.kanaLv;
                    HeroLVMoney.text = "" + kanaLVMoney;
                    PlayerPrefs.SetInt("kanaLv", MenuChange.instance.kanaLv);
                    PlayerPrefs.SetInt("kanaLVMoney", kanaLVMoney);
                    PlayerPrefs.SetFloat("kanaPower", kanaPower);
                    instance.btnBlock[0].SetActive(true);
                }
                else
                {
                    // Example: kanaLv 3 with price 500 spends 500, then moves to power 8, price
                    // 700 and level 4.
                    MenuChange.instance.moneyShow -= kanaLVMoney;
                    kanaPower += 2;
                    kanaLVMoney += 200;
                    MenuChange.instance.kanaLv++;
                    HeroLV.text = "" + MenuChange.instance.kanaLv;
                    PlayerPrefsElite.SetInt("kanaLv", MenuChange.instance.kanaLv);
                    MenuChange.instance.moneylabel1.text = "" + MenuChange.instance.moneyShow;
                    HeroLVMoney.text = "" + kanaLVMoney;
                    PlayerPrefsElite.SetInt("money", MenuChange.instance.moneyShow);
                    PlayerPrefsElite.SetInt("kanaLVMoney", kanaLVMoney);
                    PlayerPrefsElite.SetFloat("kanaPower", kanaPower);
                }
            }
            else
            {
                instance.GoldNotice.SetActive(true);
                if (MenuChange.instance.Lang == 0)
                {
                    goldNo.text = "골드가 모자랍니다. \n골드를 구입 하시겠습니까?";
                }
                else if (MenuChange.instance.Lang == 1)
                {
                    goldNo.text = "ゴールドが足りません。 \nゴールドを購入しますか。";
                }
                else if (MenuChange.instance.Lang == 2)
                {
                    goldNo.text = "you're short of gold \nDo you want to buy some?";
                }
                else if (MenuChange.instance.Lang == 3)
                {
                    goldNo.text = "黄金是不够。 \n买黄金吗?";
                }
            }
        }
        else if (CharactorChange.instance.charactors == 2)//트리온 강화
        {
            // Trion: same flow, with 4 power per level.
            if (MenuChange.instance.moneyShow >= trionLVMoney)
            {
                if (MenuChange.instance.trionLv >= 99)
                {
                    trionPower = trionPower;

                    trionLVMoney = 0;
                    MenuChange.instance.trionLv = 100;
                    HeroLV.text = "" + MenuChange.instance.trionLv;
                    PlayerPrefsElite.SetInt("trionLv", MenuChange.instance.trionLv);
                    HeroLVMoney.text = "" + trionLVMoney;
                    PlayerPrefsElite.SetInt("trionLVMoney", trionLVMoney);
                    PlayerPrefsElite.SetFloat("trionPower", trionPower);
                    instance.btnBlock[0].SetActive(true);
                }
                else
                {
                    MenuChange.instance.moneyShow -= trionLVMoney;
                    // Example: trionLv 4 with power 16 and price 700 moves to power 20, price 900
                    // and level 5.
                    trionPower += 4;
                    trionLVMoney += 200;
                    MenuChange.instance.trionLv++;
                    HeroLV.text = "" + MenuChange.instance.trionLv;
                    PlayerPrefsElite.SetInt("trionLv", MenuChange.instance.trionLv);
                    MenuChange.instance.moneylabel1.text = "" + MenuChange.instance.moneyShow;
                    HeroLVMoney.text = "" + trionLVMoney;
                    PlayerPrefsElite.SetInt("money", MenuChange.instance.moneyShow);
                    PlayerPrefsElite.SetInt("trionLVMoney", trionLVMoney);
                    PlayerPrefsElite.SetFloat("trionPower", trionPower);
                }
            }
            else
            {
                instance.GoldNotice.SetActive(true);
                if (MenuChange.instance.Lang == 0)
                {
                    goldNo.text = "골드가 모자랍니다. \n골드를 구입 하시겠습니까?";
                }
                else if (MenuChange.instance.Lang == 1)
                {
                    goldNo.text = "ゴールドが足りません。 \nゴールドを購入しますか。";
                }
                else if (MenuChange.instance.Lang == 2)
                {
                    goldNo.text = "you're short of gold \nDo you want to buy some?";
                }
                else if (MenuChange.instance.Lang == 3)
                {
                    goldNo.text = "黄金是不够。 \n买黄金吗?";
                }
            }
        }
        else if (CharactorChange.instance.charactors == 3)//크투안 강화
        {
            // Ctuan: same flow, with 2 power per level.
            if (MenuChange.instance.moneyShow >= ctuanLVMoney)
            {
                if (MenuChange.instance.ctuanLv >= 99)
                {
                    ctuanPower = ctuanPower;

                    ctuanLVMoney = 0;
                    MenuChange.instance.ctuanLv = 100;
                    HeroLV.text = "" + MenuChange.instance.ctuanLv;
                    PlayerPrefsElite.SetInt("ctuanLv", MenuChange.instance.ctuanLv);
                    HeroLVMoney.text = "" + ctuanLVMoney;
                    PlayerPrefsElite.SetInt("ctuanLVMoney", ctuanLVMoney);
                    PlayerPrefsElite.SetFloat("ctuanPower", ctuanPower);
                    instance.btnBlock[0].SetActive(true);
                }
                else
                {
                    MenuChange.instance.moneyShow -= ctuanLVMoney;
                    ctuanPower += 2;
                    ctuanLVMoney += 200;
                    MenuChange.instance.ctuanLv++;
                    HeroLV.text = "" + MenuChange.instance.ctuanLv;
                    PlayerPrefsElite.SetInt("ctuanLv", MenuChange.instance.ctuanLv);
                    MenuChange.instance.moneylabel1.text = "" + MenuChange.instance.moneyShow;
                    HeroLVMoney.text = "" + ctuanLVMoney;
                    PlayerPrefsElite.SetInt("money", MenuChange.instance.moneyShow);
                    PlayerPrefsElite.SetInt("ctuanLVMoney", ctuanLVMoney);
                    PlayerPrefsElite.SetFloat("ctuanPower", ctuanPower);
                }
            }
            else
            {
                instance.GoldNotice.SetActive(true);
                if (MenuChange.instance.Lang == 0)
                {
                    goldNo.text = "골드가 모자랍니다. \n골드를 구입 하시겠습니까?";
                }
                else if (MenuChange.instance.Lang == 1)
                {
                    goldNo.text = "ゴールドが足りません。 \nゴールドを購入しますか。";
                }
                else if (MenuChange.instance.Lang == 2)
                {
                    goldNo.text = "you're short of gold \nDo you want to buy some?";
                }
                else if (MenuChange.instance.Lang == 3)
                {
                    goldNo.text = "黄金是不够。 \n买黄金吗?";
                }
            }
        }
        else if (CharactorChange.instance.charactors == 4)//진 강화
        {
            // Jin: same flow, with 1.5 power per level.
            if (MenuChange.instance.moneyShow >= jinLVMoney)
            {
                if (MenuChange.instance.jinLv >= 99)
                {
                    jinPower = jinPower;

                    jinLVMoney = 0;
                    MenuChange.instance.jinLv = 100;
                    HeroLV.text = "" + MenuChange.instance.jinLv;
                    PlayerPrefsElite.SetInt("jinLv", MenuChange.instance.jinLv);
                    HeroLVMoney.text = "" + jinLVMoney;
                    PlayerPrefsElite.SetInt("jinLVMoney", jinLVMoney);
                    PlayerPrefsElite.SetFloat("jinPower", jinPower);
                    instance.btnBlock[0].SetActive(true);
                }
                else
                {
                    MenuChange.instance.moneyShow -= jinLVMoney;
                    // The float step keeps half values: from power 3.0 at level 2, one upgrade
                    // gives 4.5 at level 3.
                    jinPower += 1.5f;
                    jinLVMoney += 200;
                    MenuChange.instance.jinLv++;
                    HeroLV.text = "" + MenuChange.instance.jinLv;
                    PlayerPrefsElite.SetInt("jinLv", MenuChange.instance.jinLv);
                    MenuChange.instance.moneylabel1.text = "" + MenuChange.instance.moneyShow;
                    HeroLVMoney.text = "" + jinLVMoney;
                    PlayerPrefsElite.SetInt("money", MenuChange.instance.moneyShow);
                    PlayerPrefsElite.SetInt("jinLVMoney", jinLVMoney);
                    PlayerPrefsElite.SetFloat("jinPower", jinPower);
                }
            }
            else
            {
                instance.GoldNotice.SetActive(true);
                if (MenuChange.instance.Lang == 0)
                {
                    goldNo.text = "골드가 모자랍니다. \n골드를 구입 하시겠습니까?";
                }
                else if (MenuChange.instance.Lang == 1)
                {
                    goldNo.text = "ゴールドが足りません。 \nゴールドを購入しますか。";
                }
                else if (MenuChange.instance.Lang == 2)
                {
                    goldNo.text = "you're short of gold \nDo you want to buy some?";
                }
                else if (MenuChange.instance.Lang == 3)
                {
                    goldNo.text = "黄金是不够。 \n买黄金吗?";
                }
            }
        }
    }

    /// <summary>
    /// Returns every hero's level, power and price to its starting values and saves them. It also
    /// clears StartLang and hides btnBlock[0]. Ownership flags and currency are left as they are.
    /// </summary>
    public void ResetHero()
    {

        // Black restarts at level 0 with power 3 and price 100, while the other heroes restart at
        // level 1.
        MenuChange.instance.blackLV = 0;//현재레벨
        blackPower = 3;//차후업그레이드 능력치
        blackLVMoney = 100;//차후 업그레이드 가격
        HeroLV.text = "" + MenuChange.instance.blackLV;
        HeroLVMoney.text = "" + blackLVMoney;
        PlayerPrefsElite.SetInt("blackLVMoney", blackLVMoney);
        PlayerPrefsElite.SetFloat("blackPower", blackPower);
        PlayerPrefsElite.SetInt("blackLV", MenuChange.instance.blackLV);
        instance.btnBlock[0].SetActive(false);


        // StartLang is cleared to 0, both in memory and in storage, as part of the reset.
        MenuChange.instance.StartLang = 0;
        PlayerPrefsElite.SetInt("StartLang", 0);

        // Kana restarts at level 1 with power 2 and price 100, which is the state Start's loop
        // leaves for level 1.
        MenuChange.instance.kanaLv = 1;//현재레벨
        kanaPower = 2;//차후업그레이드 능력치
        kanaLVMoney = 100;//차후 업그레이드 가격
        HeroLV.text = "" + MenuChange.instance.kanaLv;
        HeroLVMoney.text = "" + kanaLVMoney;
        PlayerPrefsElite.SetInt("kanaLVMoney", kanaLVMoney);
        PlayerPrefsElite.SetFloat("kanaPower", kanaPower);
        PlayerPrefsElite.SetInt("kanaLv", MenuChange.instance.kanaLv);

        MenuChange.instance.trionLv = 1;//현재레벨
        trionPower = 4;//차후업그레이드 능력치
        trionLVMoney = 100;//차후 업그레이드 가격
        // Each block rewrites the shared labels, so after the reset they show jin's values, the
        // last block written.
        HeroLV.text = "" + MenuChange.instance.trionLv;
        HeroLVMoney.text = "" + trionLVMoney;
        PlayerPrefsElite.SetInt("trionLVMoney", trionLVMoney);
        PlayerPrefsElite.SetFloat("trionPower", trionPower);
        PlayerPrefsElite.SetInt("trionLv", MenuChange.instance.trionLv);

        MenuChange.instance.ctuanLv = 1;//현재레벨
        ctuanPower = 2;//차후업그레이드 능력치
        ctuanLVMoney = 100;//차후 업그레이드 가격
        HeroLV.text = "" + MenuChange.instance.ctuanLv;
        HeroLVMoney.text = "" + ctuanLVMoney;
        PlayerPrefsElite.SetInt("ctuanLVMoney", ctuanLVMoney);
        PlayerPrefsElite.SetFloat("ctuanPower", ctuanPower);
        PlayerPrefsElite.SetInt("ctuanLv", MenuChange.instance.ctuanLv);

        // Jin restarts at level 1 with power 1.5 and price 100.
        MenuChange.instance.jinLv = 1;//현재레벨
        jinPower = 1.5f;//차후업그레이드 능력치
        jinLVMoney = 100;//차후 업그레이드 가격
        HeroLV.text = "" + MenuChange.instance.jinLv;
        HeroLVMoney.text = "" + jinLVMoney;
        PlayerPrefsElite.SetInt("jinLVMoney", jinLVMoney);
        PlayerPrefsElite.SetFloat("jinPower", jinPower);
        PlayerPrefsElite.SetInt("jinLv", MenuChange.instance.jinLv);
    }

    // Update is called once per frame
    void Update()
    {
    }
}
