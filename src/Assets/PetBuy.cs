/*
 * Runs a shop for ten pets paid in Diamond. It keeps each pet's level, upgrade price, power value
 * and progress bar in step across saved preferences and the UI objects held by
 * MenuChange.instance. Start loads every pet's saved state and falls back to a purchase price and
 * starting power when a level is 0. It then writes the labels, fill bar and localized description.
 * WarFrame1 to WarFrame10 each buy or upgrade one pet, charge Diamond, persist the changed values
 * and refresh the same widgets. Reset zeroes and saves every pet, unequips them all, and then
 * repeats the Start loading pass.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Pet n (1 to 10) maps to array index n-1 in MenuChange.instance's fillLv, LevelB, LevelF,
/// NoPetsEquip, plusBtn, PetsEquip and UnPetsEquip lists, so each of those lists needs at least ten
/// elements. It also maps to the fields warLVUpn, warFrameUp_n, warframeMoneyn and warframenInfo.
/// The ten pet blocks repeat one pattern with only these indices, prices, power steps and texts
/// changed, so any change to the pattern has to be made in every block.
/// </summary>
public class PetBuy : MonoBehaviour
{
    /// <summary>
    /// Per-pet level counters (fig is pet 1), saved under "fig" and "fig2" to "fig10". They live on
    /// this component, while the matching warLVUpn levels live on MenuChange.instance. Both rise by
    /// one on every paid step, LevelB displays these counters, and the fill bar is computed from
    /// them at load, so fig 37 gives a bar of 0.37.
    /// </summary>
    public int fig = 0;
    public int fig2 = 0;
    public int fig3 = 0;
    public int fig4 = 0;
    public int fig5 = 0;
    public int fig6 = 0;
    public int fig7 = 0;
    public int fig8 = 0;
    public int fig9 = 0;
    public int fig10 = 0;
    /// <summary>
    /// Diamond price of the next buy or upgrade for each pet, saved as "figmoney1" to "figmoney10".
    /// At level 0 Start sets it to 2 × pet number (2, 4, ..., 20). After a purchase it becomes 5,
    /// and the upgrade branches later move it to 10 and then 15 by level threshold.
    /// </summary>
    public int figmoney1 = 0;
    public int figmoney2 = 0;
    public int figmoney3 = 0;
    public int figmoney4 = 0;
    public int figmoney5 = 0;
    public int figmoney6 = 0;
    public int figmoney7 = 0;
    public int figmoney8 = 0;
    public int figmoney9 = 0;
    public int figmoney10 = 0;
    /// <summary>
    /// Divisor for the max-level fill bar, set to 100 in Start and Reset. It is used as fig * 1 /
    /// fullFig, where 100 * 1 / 100 = 1 in integer arithmetic.
    /// </summary>
    public int fullFig = 0;
    // Start is called before the first frame update
    void Start()
    {
        // Every step below dereferences MenuChange.instance, so that static must already be
        // assigned when Start runs. Each pet block reads stored values, picks the owned or unowned
        // branch, and only then writes the description. The order matters because the description
        // uses the power chosen by the branch.
        fullFig = 100;
        // PlayerPrefs.GetInt returns 0 for a key that was never saved. On a first run fig,
        // figmoney1 and warLVUp1 therefore all read as 0, and the level-0 branch below supplies
        // the real starting price and power.
        fig = PlayerPrefs.GetInt("fig");
        figmoney1 = PlayerPrefs.GetInt("figmoney1");
        // The level is held on the shared MenuChange object rather than here, while fig stays on
        // this component; the two are stored under separate keys.
        MenuChange.instance.warLVUp1 = PlayerPrefs.GetInt("warLVUp1");
        // GetFloat also yields 0 for a missing key. An owned pet keeps the saved power, while an
        // unowned one has it replaced in the branch below.
        MenuChange.instance.warFrameUp_1 = PlayerPrefs.GetFloat("warFrameUp_1");
        // The bar fill comes from the level counter at 1% per level: fig 0 shows an empty bar, fig
        // 50 half, and fig 100 a full one.
        MenuChange.instance.fillLv[0].fillAmount = fig * 0.01f;
        // Set to "LV" first and blanked again in the level-0 branch, so only owned pets show the
        // LV prefix beside their number.
        MenuChange.instance.LevelF[0].text = "LV";
        MenuChange.instance.warLVUp1 = MenuChange.instance.warLVUp1;

        // Level 0 means the pet is not owned. The price label then shows the purchase cost and the
        // NoPetsEquip marker is activated.
        if (MenuChange.instance.warLVUp1 == 0)
        {
            // This value is held only in memory here. It first reaches storage when WarFrame1 buys
            // the pet and saves warFrameUp_1 unchanged, and each later upgrade adds this same 0.5.
            MenuChange.instance.warFrameUp_1 = 0.5f; // default power
            // Purchase price for pet 1. The blocks below use 4, 6, ... 20 for pets 2 to 10, that
            // is, 2 × pet number. It is not saved here, so a stored figmoney1 of 0 at level 0 is
            // replaced in memory on every load.
            figmoney1 = 2;
            // LevelB serves as both the level number and the Buy prompt; the leading space is part
            // of the shown text.
            MenuChange.instance.LevelB[0].text = " Buy";
            MenuChange.instance.LevelF[0].text = " ";
            MenuChange.instance.warframeMoney1.text = "" + figmoney1;
            // Activated while the pet is unowned; WarFrame1 deactivates it when the pet is bought.
            MenuChange.instance.NoPetsEquip[0].SetActive(true);
        }
        else if (MenuChange.instance.warLVUp1 >= 1)
        {
            // Owned pets display fig, not warLVUp1. WarFrame1 increments the two together and
            // saves both, so they stay equal.
            MenuChange.instance.LevelB[0].text = "" + fig;
            MenuChange.instance.warFrameUp_1 = MenuChange.instance.warFrameUp_1;
            // Shows the saved price of the next upgrade, for example 5 right after purchase or 15
            // from level 81 on.
            MenuChange.instance.warframeMoney1.text = "" + figmoney1;
            // An owned pet hides the not-owned marker.
            MenuChange.instance.NoPetsEquip[0].SetActive(false);
        }

        // This is a separate if, not part of the chain above. A level of 100 first passes through
        // the owned branch, and this test then overwrites its labels with MAX.
        if (MenuChange.instance.warLVUp1 == 100)
        {
            // Hiding the plus button is what stops further upgrade clicks at level 100;
            // WarFrame1's max branch hides it the same way.
            MenuChange.instance.plusBtn[0].SetActive(false);
            MenuChange.instance.LevelB[0].text = "MAX";
            MenuChange.instance.warframeMoney1.text = "MAX";
        }
        // MenuChange.instance.Lang picks the description language: 0 and 4 both give the Korean
        // text, 1 Japanese, 2 English and 3 Chinese. Any other value leaves warframe1info
        // unchanged.
        if (MenuChange.instance.Lang == 0)
        {
            // The power float is concatenated with default formatting, so a power of 0.5 appears
            // as "0.5" inside the sentence and the max value as "50".
            MenuChange.instance.warframe1info.text = "[트리온 제작] 관통 공격이 주특기. 2초마다 5연속 " +
                MenuChange.instance.warFrameUp_1 + " 데미지";
        }
        else if (MenuChange.instance.Lang == 1)
        {
            MenuChange.instance.warframe1info.text = "[トゥリオン製作]貫通攻撃移住特技。2秒ごとに 5連続 "
                      + MenuChange.instance.warFrameUp_1 + " ダメージ";
        }
        else if (MenuChange.instance.Lang == 2)
        {
            MenuChange.instance.warframe1info.text = "[Trion production] every 2 sec through 5 consecutive attacks "
                + MenuChange.instance.warFrameUp_1 + " per 2sec.";
        }
        else if (MenuChange.instance.Lang == 3)
        {
            MenuChange.instance.warframe1info.text = "[制作Trion]攻击主要特长贯穿了2秒,连续5 "
                + MenuChange.instance.warFrameUp_1 + " 法网裂痕 ";
        }
        else if (MenuChange.instance.Lang == 4)
        {
            MenuChange.instance.warframe1info.text = "[트리온 제작] 관통 공격이 주특기. 2초마다 5연속 " +
                          MenuChange.instance.warFrameUp_1 + " 데미지";
        }

        // Pet 2 repeats pet 1's load pattern with index 1 and keys ending in 2. Only its starting
        // price, starting power and description differ.
        fig2 = PlayerPrefs.GetInt("fig2");
        figmoney2 = PlayerPrefs.GetInt("figmoney2");
        MenuChange.instance.warLVUp2 = PlayerPrefs.GetInt("warLVUp2");
        MenuChange.instance.warFrameUp_2 = PlayerPrefs.GetFloat("warFrameUp_2");
        // The same 1%-per-level bar as pet 1, driven by fig2 into fillLv[1].
        MenuChange.instance.fillLv[1].fillAmount = fig2 * 0.01f;
        MenuChange.instance.LevelF[1].text = "LV";
        MenuChange.instance.warLVUp2 = MenuChange.instance.warLVUp2;

        // An unowned pet 2 gets price 4 and power 0.2. The price is assigned before the power, the
        // reverse of pet 1, which has no effect because neither is read until the labels below.
        if (MenuChange.instance.warLVUp2 == 0)
        {
            // Purchase price 4, twice the pet number, held in memory only until WarFrame2 buys the
            // pet.
            figmoney2 = 4;
            // Pet 2's power later grows in steps of 0.2, and the max step pins it at 20, one
            // hundred times this start.
            MenuChange.instance.warFrameUp_2 = 0.2f; // default power
            MenuChange.instance.LevelB[1].text = " Buy";
            MenuChange.instance.LevelF[1].text = " ";
            MenuChange.instance.warframeMoney2.text = "" + figmoney2;
            MenuChange.instance.NoPetsEquip[1].SetActive(true);
        }
        else if (MenuChange.instance.warLVUp2 >= 1)
        {
            // An owned pet 2 shows fig2 and its saved next-upgrade price, and hides
            // NoPetsEquip[1].
            MenuChange.instance.LevelB[1].text = "" + fig2;
            MenuChange.instance.warFrameUp_2 = MenuChange.instance.warFrameUp_2;
            MenuChange.instance.warframeMoney2.text = "" + figmoney2;
            MenuChange.instance.NoPetsEquip[1].SetActive(false);
        }

        // Level 100 overrides the owned labels with MAX and hides plusBtn[1], exactly as for pet
        // 1.
        if (MenuChange.instance.warLVUp2 == 100)
        {
            MenuChange.instance.plusBtn[1].SetActive(false);
            MenuChange.instance.LevelB[1].text = "MAX";
            MenuChange.instance.warframeMoney2.text = "MAX";
        }
        // Lang 0 and 4 give identical Korean text for pet 2. The number shown ranges from 0.2 when
        // unowned to 20 at max.
        if (MenuChange.instance.Lang == 0)
        {
            MenuChange.instance.warframe2info.text = "[트리온 제작] 빠른 공격이 특기. 0.2초마다 " + MenuChange.instance.warFrameUp_2 + " 데미지";
        }
        else if (MenuChange.instance.Lang == 1)
        {
            MenuChange.instance.warframe2info.text = "[トゥリオン製作] 速い攻撃が得意。0.2秒ごとに " + MenuChange.instance.warFrameUp_2 + " ダメージ";
        }
        else if (MenuChange.instance.Lang == 2)
        {
            MenuChange.instance.warframe2info.text = "[Trion production] A quick attack and specialty. every 0.2 sec  " + MenuChange.instance.warFrameUp_2 + " Demage";
        }
        else if (MenuChange.instance.Lang == 3)
        {
            MenuChange.instance.warframe2info.text = "[制作Trion]快速进攻非常出色,0.2初期都 " + MenuChange.instance.warFrameUp_2 + " 法网裂痕";
        }
        else if (MenuChange.instance.Lang == 4)
        {
            MenuChange.instance.warframe2info.text = "[트리온 제작] 빠른 공격이 특기. 0.2초마다 " + MenuChange.instance.warFrameUp_2 + " 데미지";
        }

        // Pet 3 uses index 2 and keys ending in 3.
        fig3 = PlayerPrefs.GetInt("fig3");
        figmoney3 = PlayerPrefs.GetInt("figmoney3");
        MenuChange.instance.warLVUp3 = PlayerPrefs.GetInt("warLVUp3");

        MenuChange.instance.warFrameUp_3 = PlayerPrefs.GetFloat("warFrameUp_3");
        // The bar is fig3 × 0.01, so a stored fig3 of 12 gives 0.12.
        MenuChange.instance.fillLv[2].fillAmount = fig3 * 0.01f;
        MenuChange.instance.LevelF[2].text = "LV";
        MenuChange.instance.warLVUp3 = MenuChange.instance.warLVUp3;

        // Unowned pet 3: price 6 and power 0.1.
        if (MenuChange.instance.warLVUp3 == 0)
        {

            // Pet 3's upgrades add 0.1 each, and its max step pins the power at 10.
            MenuChange.instance.warFrameUp_3 = 0.1f; // default power
            // Purchase price 6, twice the pet number.
            figmoney3 = 6;
            MenuChange.instance.LevelB[2].text = " Buy";
            MenuChange.instance.LevelF[2].text = " ";
            MenuChange.instance.warframeMoney3.text = "" + figmoney3;
            MenuChange.instance.NoPetsEquip[2].SetActive(true);
        }
        else if (MenuChange.instance.warLVUp3 >= 1)
        {
            // Owned: shows fig3 and the saved price, and hides NoPetsEquip[2].
            MenuChange.instance.LevelB[2].text = "" + fig3;
            MenuChange.instance.warFrameUp_3 = MenuChange.instance.warFrameUp_3;
            MenuChange.instance.warframeMoney3.text = "" + figmoney3;
            MenuChange.instance.NoPetsEquip[2].SetActive(false);
        }

        // The MAX override for pet 3 uses plusBtn[2] and warframeMoney3.
        if (MenuChange.instance.warLVUp3 == 100)
        {
            MenuChange.instance.plusBtn[2].SetActive(false);
            MenuChange.instance.LevelB[2].text = "MAX";
            MenuChange.instance.warframeMoney3.text = "MAX";
        }
        // For pet 3, Lang 0 and Lang 4 give two different Korean sentences; Lang 4 uses the
        // shorter one, which is also the pet 2 text. The Japanese, English and Chinese texts are
        // the same as pet 2's apart from the number.
        if (MenuChange.instance.Lang == 0)
        {
            MenuChange.instance.warframe3info.text = "[트리온 제작] 빠른 사선공격이 특기. 0.2초마다 " + MenuChange.instance.warFrameUp_3 + " 데미지";
        }
        else if (MenuChange.instance.Lang == 1)
        {
            MenuChange.instance.warframe3info.text = "[トゥリオン製作] 速い攻撃が得意。0.2秒ごとに " + MenuChange.instance.warFrameUp_3 + " ダメージ";
        }
        else if (MenuChange.instance.Lang == 2)
        {
            MenuChange.instance.warframe3info.text = "[Trion production] A quick attack and specialty. every 0.2 sec " 
                + MenuChange.instance.warFrameUp_3 + " Demage";
        }
        else if (MenuChange.instance.Lang == 3)
        {
            MenuChange.instance.warframe3info.text = "[制作Trion]快速进攻非常出色,0.2初期都 " + MenuChange.instance.warFrameUp_3 + " 法网裂痕";
        }
        else if (MenuChange.instance.Lang == 4)
        {
            MenuChange.instance.warframe3info.text = "[트리온 제작] 빠른 공격이 특기. 0.2초마다 " + MenuChange.instance.warFrameUp_3 + " 데미지";
        }

        // Pet 4 uses index 3 and keys ending in 4.
        fig4 = PlayerPrefs.GetInt("fig4");
        figmoney4 = PlayerPrefs.GetInt("figmoney4");
        MenuChange.instance.warLVUp4 = PlayerPrefs.GetInt("warLVUp4");
        MenuChange.instance.warFrameUp_4 = PlayerPrefs.GetFloat("warFrameUp_4");
        // Fill for pet 4 from fig4 at 1% per level.
        MenuChange.instance.fillLv[3].fillAmount = fig4 * 0.01f;
        MenuChange.instance.LevelF[3].text = "LV";
        MenuChange.instance.warLVUp4 = MenuChange.instance.warLVUp4;

        // Unowned pet 4: price 8 and power 0.5, the same starting power as pet 1.
        if (MenuChange.instance.warLVUp4 == 0)
        {

            // Pet 4's upgrades add 0.5 each, with a cap of 50 at max.
            MenuChange.instance.warFrameUp_4 = 0.5f; // default power
            // Purchase price 8, twice the pet number.
            figmoney4 = 8;
            MenuChange.instance.LevelB[3].text = " Buy";
            MenuChange.instance.LevelF[3].text = " ";
            MenuChange.instance.warframeMoney4.text = "" + figmoney4;
            MenuChange.instance.NoPetsEquip[3].SetActive(true);
        }
        else if (MenuChange.instance.warLVUp4 >= 1)
        {
            // Owned: shows fig4 and the saved price, and hides NoPetsEquip[3].
            MenuChange.instance.LevelB[3].text = "" + fig4;
            MenuChange.instance.warFrameUp_4 = MenuChange.instance.warFrameUp_4;
            MenuChange.instance.warframeMoney4.text = "" + figmoney4;
            MenuChange.instance.NoPetsEquip[3].SetActive(false);
        }

        // MAX override for pet 4, hiding plusBtn[3].
        if (MenuChange.instance.warLVUp4 == 100)
        {
            MenuChange.instance.plusBtn[3].SetActive(false);
            MenuChange.instance.LevelB[3].text = "MAX";
            MenuChange.instance.warframeMoney4.text = "MAX";
        }
        // Lang 0 and 4 give identical Korean text for pet 4. The number is warFrameUp_4, from 0.5
        // unowned to 50 at max.
        if (MenuChange.instance.Lang == 0)
        {
            MenuChange.instance.warframe4info.text = "[트리온 제작] 근접공격이 특기. 검격 당 " + MenuChange.instance.warFrameUp_4 + " 데미지 ";
        }
        else if(MenuChange.instance.Lang == 1)
        {
            MenuChange.instance.warframe4info.text = "[トゥリオン製作] 近接攻撃が得意。剣撃党 " + MenuChange.instance.warFrameUp_4 + " ダメージ ";
        }
        else if(MenuChange.instance.Lang == 2)
        {
            MenuChange.instance.warframe4info.text = "[Trion production] Close attack is specialty 1 Atk " + MenuChange.instance.warFrameUp_4 + " Demage";
        }
        else if (MenuChange.instance.Lang == 3)
        {
            MenuChange.instance.warframe4info.text = "[制作Trion] 近距离攻击。 这一特长 " + MenuChange.instance.warFrameUp_4 + " 法网裂痕 ";
        }
        else if (MenuChange.instance.Lang == 4)
        {
            MenuChange.instance.warframe4info.text = "[트리온 제작] 근접공격이 특기. 검격 당 " + MenuChange.instance.warFrameUp_4 + " 데미지 ";
        }

        // Pet 5 uses index 4 and keys ending in 5.
        fig5 = PlayerPrefs.GetInt("fig5");
        figmoney5 = PlayerPrefs.GetInt("figmoney5");
        MenuChange.instance.warLVUp5 = PlayerPrefs.GetInt("warLVUp5");
        MenuChange.instance.warFrameUp_5 = PlayerPrefs.GetFloat("warFrameUp_5");
        // Fill for pet 5 from fig5 at 1% per level.
        MenuChange.instance.fillLv[4].fillAmount = fig5 * 0.01f;
        MenuChange.instance.LevelF[4].text = "LV";
        MenuChange.instance.warLVUp5 = MenuChange.instance.warLVUp5;

        // Unowned pet 5: price 10 and power 5.
        if (MenuChange.instance.warLVUp5 == 0)
        {
            // Pet 5's upgrades add 5 each, and the max step pins the power at 500.
            MenuChange.instance.warFrameUp_5 = 5f; // default power
            // Purchase price 10, twice the pet number.
            figmoney5 = 10;
            MenuChange.instance.LevelB[4].text = " Buy";
            MenuChange.instance.LevelF[4].text = " ";
            MenuChange.instance.warframeMoney5.text = "" + figmoney5;
            MenuChange.instance.NoPetsEquip[4].SetActive(true);
        }
        else if (MenuChange.instance.warLVUp5 >= 1)
        {
            // Owned: shows fig5 and the saved price, and hides NoPetsEquip[4].
            MenuChange.instance.LevelB[4].text = "" + fig5;
            MenuChange.instance.warFrameUp_5 = MenuChange.instance.warFrameUp_5;
            MenuChange.instance.warframeMoney5.text = "" + figmoney5;
            MenuChange.instance.NoPetsEquip[4].SetActive(false);
        }

        // MAX override for pet 5, hiding plusBtn[4].
        if (MenuChange.instance.warLVUp5 == 100)
        {
            MenuChange.instance.plusBtn[4].SetActive(false);
            MenuChange.instance.LevelB[4].text = "MAX";
            MenuChange.instance.warframeMoney5.text = "MAX";
        }
        // Lang 0 and 4 give identical Korean text for pet 5. The number is warFrameUp_5, from 5
        // unowned to 500 at max.
        if (MenuChange.instance.Lang == 0)
        {
            MenuChange.instance.warframe5info.text = "[트리온 제작] 거대한 플라즈마를 발사. 5초당 " + MenuChange.instance.warFrameUp_5 + " 데미지 ";
        }
        else if (MenuChange.instance.Lang == 1)
        {
            MenuChange.instance.warframe5info.text = "[トゥリオン製作] 巨大なプラズマを発射。5秒当たり " + MenuChange.instance.warFrameUp_5 + " ダメージ ";
        }
        else if (MenuChange.instance.Lang == 2)
        {
            MenuChange.instance.warframe5info.text = "[Trion production] Big Plasma fire. every 5sec " + MenuChange.instance.warFrameUp_5 + " Demage";
        }
        else if (MenuChange.instance.Lang == 3)
        {
            MenuChange.instance.warframe5info.text = "[制作Trion] 巨大的等离子体发射。 每秒5 " + MenuChange.instance.warFrameUp_5 + " 法网裂痕 ";
        }
        else if (MenuChange.instance.Lang == 4)
        {
            MenuChange.instance.warframe5info.text = "[트리온 제작] 거대한 플라즈마를 발사. 5초당 " + MenuChange.instance.warFrameUp_5 + " 데미지 ";
        }

        // Pet 6 uses index 5 and keys ending in 6.
        fig6 = PlayerPrefs.GetInt("fig6");
        figmoney6 = PlayerPrefs.GetInt("figmoney6");
        MenuChange.instance.warLVUp6 = PlayerPrefs.GetInt("warLVUp6");
        MenuChange.instance.warFrameUp_6 = PlayerPrefs.GetFloat("warFrameUp_6");
        // Fill for pet 6 from fig6 at 1% per level.
        MenuChange.instance.fillLv[5].fillAmount = fig6 * 0.01f;
        MenuChange.instance.LevelF[5].text = "LV";
        MenuChange.instance.warLVUp6 = MenuChange.instance.warLVUp6;

        // Unowned pet 6: price 12 and power 1.
        if (MenuChange.instance.warLVUp6 == 0)
        {
            // Pet 6's upgrades add 1 each, and the max step pins the power at 100.
            MenuChange.instance.warFrameUp_6 = 1f; // default power
            // Purchase price 12, twice the pet number.
            figmoney6 = 12;
            MenuChange.instance.LevelB[5].text = " Buy";
            MenuChange.instance.LevelF[5].text = " ";
            MenuChange.instance.warframeMoney6.text = "" + figmoney6;
            MenuChange.instance.NoPetsEquip[5].SetActive(true);
        }
        else if (MenuChange.instance.warLVUp6 >= 1)
        {
            // Owned: shows fig6 and the saved price, and hides NoPetsEquip[5].
            MenuChange.instance.LevelB[5].text = "" + fig6;
            MenuChange.instance.warFrameUp_6 = MenuChange.instance.warFrameUp_6;
            MenuChange.instance.warframeMoney6.text = "" + figmoney6;
            MenuChange.instance.NoPetsEquip[5].SetActive(false);
        }

        // MAX override for pet 6, hiding plusBtn[5].
        if (MenuChange.instance.warLVUp6 == 100)
        {
            MenuChange.instance.plusBtn[5].SetActive(false);
            MenuChange.instance.LevelB[5].text = "MAX";
            MenuChange.instance.warframeMoney6.text = "MAX";
        }
        // Lang 0 and 4 give identical Korean text for pet 6.
        if (MenuChange.instance.Lang == 0)
        {
            MenuChange.instance.warframe6info.text = "[트리온 제작] 다거리 공격이 특기. 검격 당 " + MenuChange.instance.warFrameUp_6 + " 데미지 ";
        }
        else if (MenuChange.instance.Lang == 1)
        {
            MenuChange.instance.warframe6info.text = "[トゥリオン製作] 全部距離攻撃が得意。剣撃党 " + MenuChange.instance.warFrameUp_6 + " ダメージ ";
        }
        else if (MenuChange.instance.Lang == 2)
        {
            MenuChange.instance.warframe6info.text = "[Trion production] A wide range attack is talent. 1 Atk " + MenuChange.instance.warFrameUp_6 + " Demage";
        }
        else if (MenuChange.instance.Lang == 3)
        {
            // The Chinese text is built from two string literals joined with +, and the power
            // value sits between them and the final word.
            MenuChange.instance.warframe6info.text = "[制作Trion] 距离攻击特长都。  " +
                "这一特长 " + MenuChange.instance.warFrameUp_6 + " 法网裂痕 ";
        }
        else if (MenuChange.instance.Lang == 4)
        {
            MenuChange.instance.warframe6info.text = "[트리온 제작] 다거리 공격이 특기. 검격 당 " + MenuChange.instance.warFrameUp_6 + " 데미지 ";
        }

        // Pet 7 uses index 6 and keys ending in 7.
        fig7 = PlayerPrefs.GetInt("fig7");
        figmoney7 = PlayerPrefs.GetInt("figmoney7");
        MenuChange.instance.warLVUp7 = PlayerPrefs.GetInt("warLVUp7");
        MenuChange.instance.warFrameUp_7 = PlayerPrefs.GetFloat("warFrameUp_7");
        // Fill for pet 7 from fig7 at 1% per level.
        MenuChange.instance.fillLv[6].fillAmount = fig7 * 0.01f;
        MenuChange.instance.LevelF[6].text = "LV";
        MenuChange.instance.warLVUp7 = MenuChange.instance.warLVUp7;

        // Unowned pet 7: price 14 and power 2.
        if (MenuChange.instance.warLVUp7 == 0)
        {
            // Pet 7's upgrades add 2 each, and the max step pins the power at 200.
            MenuChange.instance.warFrameUp_7 = 2f; // default power
            // Purchase price 14, twice the pet number.
            figmoney7 = 14;
            MenuChange.instance.LevelB[6].text = " Buy";
            MenuChange.instance.LevelF[6].text = " ";
            MenuChange.instance.warframeMoney7.text = "" + figmoney7;
            MenuChange.instance.NoPetsEquip[6].SetActive(true);
        }
        else if (MenuChange.instance.warLVUp7 >= 1)
        {
            // Owned: shows fig7 and the saved price, and hides NoPetsEquip[6].
            MenuChange.instance.LevelB[6].text = "" + fig7;
            MenuChange.instance.warFrameUp_7 = MenuChange.instance.warFrameUp_7;
            MenuChange.instance.warframeMoney7.text = "" + figmoney7;
            MenuChange.instance.NoPetsEquip[6].SetActive(false);
        }

        // MAX override for pet 7, hiding plusBtn[6].
        if (MenuChange.instance.warLVUp7 == 100)
        {
            MenuChange.instance.plusBtn[6].SetActive(false);
            MenuChange.instance.LevelB[6].text = "MAX";
            MenuChange.instance.warframeMoney7.text = "MAX";
        }
        // Lang 0 and 4 give identical Korean text for pet 7. The number is warFrameUp_7, from 2
        // unowned to 200 at max.
        if (MenuChange.instance.Lang == 0)
        {
            MenuChange.instance.warframe7info.text = "[트리온 제작] 1초마다 근접공격 " + MenuChange.instance.warFrameUp_7 + " 데미지";
        }
        else if (MenuChange.instance.Lang == 1)
        {
            MenuChange.instance.warframe7info.text = "[トゥリオン製作] 1秒ごとに 近接攻撃 " + MenuChange.instance.warFrameUp_7 + "ダメージ";
        }
        else if (MenuChange.instance.Lang == 2)
        {
            MenuChange.instance.warframe7info.text = "[Trion production] close attack every 1sec " + MenuChange.instance.warFrameUp_7 + " Demage";
        }
        else if (MenuChange.instance.Lang == 3)
        {
            MenuChange.instance.warframe7info.text = "[制作Trion] 每一秒就近距离攻击 " + MenuChange.instance.warFrameUp_7 + " 法网裂痕";
        }
        else if (MenuChange.instance.Lang == 4)
        {
            MenuChange.instance.warframe7info.text = "[트리온 제작] 1초마다 근접공격 " + MenuChange.instance.warFrameUp_7 + " 데미지";
        }

        // Pet 8 uses index 7 and keys ending in 8.
        fig8 = PlayerPrefs.GetInt("fig8");
        figmoney8 = PlayerPrefs.GetInt("figmoney8");
        MenuChange.instance.warLVUp8 = PlayerPrefs.GetInt("warLVUp8");
        MenuChange.instance.warFrameUp_8 = PlayerPrefs.GetFloat("warFrameUp_8");
        // Fill for pet 8 from fig8 at 1% per level.
        MenuChange.instance.fillLv[7].fillAmount = fig8 * 0.01f;
        MenuChange.instance.LevelF[7].text = "LV";
        MenuChange.instance.warLVUp8 = MenuChange.instance.warLVUp8;

        // Unowned pet 8: price 16 and power 0.8.
        if (MenuChange.instance.warLVUp8 == 0)
        {
            // Pet 8's upgrades add 0.8 each, and the max step pins the power at 80.
            MenuChange.instance.warFrameUp_8 = 0.8f; // default power
            // Purchase price 16, twice the pet number.
            figmoney8 = 16;
            MenuChange.instance.LevelB[7].text = " Buy";
            MenuChange.instance.LevelF[7].text = " ";
            MenuChange.instance.warframeMoney8.text = "" + figmoney8;
            MenuChange.instance.NoPetsEquip[7].SetActive(true);
        }
        else if (MenuChange.instance.warLVUp8 >= 1)
        {
            // Owned: shows fig8 and the saved price, and hides NoPetsEquip[7].
            MenuChange.instance.LevelB[7].text = "" + fig8;
            MenuChange.instance.warFrameUp_8 = MenuChange.instance.warFrameUp_8;
            MenuChange.instance.warframeMoney8.text = "" + figmoney8;
            MenuChange.instance.NoPetsEquip[7].SetActive(false);
        }

        // MAX override for pet 8, hiding plusBtn[7].
        if (MenuChange.instance.warLVUp8 == 100)
        {
            MenuChange.instance.plusBtn[7].SetActive(false);
            MenuChange.instance.LevelB[7].text = "MAX";
            MenuChange.instance.warframeMoney8.text = "MAX";
        }
        // Lang 0 and 4 give identical Korean text for pet 8.
        if (MenuChange.instance.Lang == 0)
        {
            MenuChange.instance.warframe8info.text = "[트리온 제작] 관통 회전공격이 특기. 2초마다 " + MenuChange.instance.warFrameUp_8 + " 데미지";
        }
        else if (MenuChange.instance.Lang == 1)
        {
            MenuChange.instance.warframe8info.text = "[トゥリオン製作] 貫通攻撃が得意。2秒ごとに " + MenuChange.instance.warFrameUp_8 + " ダメージ";
        }
        else if (MenuChange.instance.Lang == 2)
        {
            MenuChange.instance.warframe8info.text = "[Trion production] Every 2sec through spinning attack is my specialty " + MenuChange.instance.warFrameUp_8 + " Demage";
        }
        else if (MenuChange.instance.Lang == 3)
        {
            MenuChange.instance.warframe8info.text = "[制作Trion] 旋转攻击特长贯穿了2秒 " + MenuChange.instance.warFrameUp_8 + " 法网裂痕";
        }
        else if (MenuChange.instance.Lang == 4)
        {
            MenuChange.instance.warframe8info.text = "[트리온 제작] 관통 회전공격이 특기. 2초마다 " + MenuChange.instance.warFrameUp_8 + " 데미지";
        }

        // Pet 9 uses index 8 and keys ending in 9.
        fig9 = PlayerPrefs.GetInt("fig9");
        figmoney9 = PlayerPrefs.GetInt("figmoney9");
        MenuChange.instance.warLVUp9 = PlayerPrefs.GetInt("warLVUp9");
        MenuChange.instance.warFrameUp_9 = PlayerPrefs.GetFloat("warFrameUp_9");
        // Fill for pet 9 from fig9 at 1% per level.
        MenuChange.instance.fillLv[8].fillAmount = fig9 * 0.01f;
        MenuChange.instance.LevelF[8].text = "LV";
        MenuChange.instance.warLVUp9 = MenuChange.instance.warLVUp9;

        // Unowned pet 9: price 18 and power 0.5.
        if (MenuChange.instance.warLVUp9 == 0)
        {
            // Pet 9's upgrades add 0.5 each, and the max step pins the power at 50.
            MenuChange.instance.warFrameUp_9 = 0.5f; // default power
            // Purchase price 18, twice the pet number.
            figmoney9 = 18;
            MenuChange.instance.LevelB[8].text = " Buy";
            MenuChange.instance.LevelF[8].text = " ";
            MenuChange.instance.warframeMoney9.text = "" + figmoney9;
            MenuChange.instance.NoPetsEquip[8].SetActive(true);
        }
        else if (MenuChange.instance.warLVUp9 >= 1)
        {
            // Owned: shows fig9 and the saved price, and hides NoPetsEquip[8].
            MenuChange.instance.LevelB[8].text = "" + fig9;
            MenuChange.instance.warFrameUp_9 = MenuChange.instance.warFrameUp_9;
            MenuChange.instance.warframeMoney9.text = "" + figmoney9;
            MenuChange.instance.NoPetsEquip[8].SetActive(false);
        }

        // MAX override for pet 9, hiding plusBtn[8].
        if (MenuChange.instance.warLVUp9 == 100)
        {
            MenuChange.instance.plusBtn[8].SetActive(false);
            MenuChange.instance.LevelB[8].text = "MAX";
            MenuChange.instance.warframeMoney9.text = "MAX";
        }
        // Lang 0 and 4 give identical Korean text for pet 9.
        if (MenuChange.instance.Lang == 0)
        {
            MenuChange.instance.warframe9info.text = "[트리온 제작] 사선 관통공격이 특기. 2초마다 " + MenuChange.instance.warFrameUp_9 + " 데미지 ";
        }
        else if (MenuChange.instance.Lang == 1)
        {
            MenuChange.instance.warframe9info.text = "[トゥリオン製作] 死線貫通攻撃が得意。2秒ごとに " + MenuChange.instance.warFrameUp_9 + " ダメージ";
        }
        else if (MenuChange.instance.Lang == 2)
        {
            MenuChange.instance.warframe9info.text = "[Trion production] Every 2sec through an oblique attack is my specialty " + MenuChange.instance.warFrameUp_9 + " Demage";
        }
        else if (MenuChange.instance.Lang == 3)
        {
            MenuChange.instance.warframe9info.text = "[制作Trion] 斜线进攻特长贯穿每2秒 " + MenuChange.instance.warFrameUp_9 + " 法网裂痕 ";
        }
        else if (MenuChange.instance.Lang == 4)
        {
            MenuChange.instance.warframe9info.text = "[트리온 제작] 사선 관통공격이 특기. 2초마다 " + MenuChange.instance.warFrameUp_9 + " 데미지 ";
        }

        // Pet 10 uses index 9 and keys ending in 10; it is the last block, so the arrays are
        // indexed up to 9.
        fig10 = PlayerPrefs.GetInt("fig10");
        figmoney10 = PlayerPrefs.GetInt("figmoney10");
        MenuChange.instance.warLVUp10 = PlayerPrefs.GetInt("warLVUp10");
        MenuChange.instance.warFrameUp_10 = PlayerPrefs.GetFloat("warFrameUp_10");
        // Fill for pet 10 from fig10 at 1% per level.
        MenuChange.instance.fillLv[9].fillAmount = fig10 * 0.01f;
        MenuChange.instance.LevelF[9].text = "LV";
        MenuChange.instance.warLVUp10 = MenuChange.instance.warLVUp10;

        // Unowned pet 10: price 20 and power 5, the same starting power as pet 5.
        if (MenuChange.instance.warLVUp10 == 0)
        {
            // Pet 10's upgrades add 5 each, and the max step pins the power at 500.
            MenuChange.instance.warFrameUp_10 = 5f; // default power
            // Purchase price 20, the highest of the ten.
            figmoney10 = 20;
            MenuChange.instance.LevelB[9].text = " Buy";
            MenuChange.instance.LevelF[9].text = " ";
            MenuChange.instance.warframeMoney10.text = "" + figmoney10;
            MenuChange.instance.NoPetsEquip[9].SetActive(true);
        }
        else if (MenuChange.instance.warLVUp10 >= 1)
        {
            // Owned: shows fig10 and the saved price, and hides NoPetsEquip[9].
            MenuChange.instance.LevelB[9].text = "" + fig10;
            MenuChange.instance.warFrameUp_10 = MenuChange.instance.warFrameUp_10;
            MenuChange.instance.warframeMoney10.text = "" + figmoney10;
            MenuChange.instance.NoPetsEquip[9].SetActive(false);
        }

        // MAX override for pet 10, hiding plusBtn[9].
        if (MenuChange.instance.warLVUp10 == 100)
        {
            MenuChange.instance.plusBtn[9].SetActive(false);
            MenuChange.instance.LevelB[9].text = "MAX";
            MenuChange.instance.warframeMoney10.text = "MAX";
        }
        // The literal "X2" follows the number directly, so a power of 5 reads "5X2". Lang 0 and 4
        // give identical text.
        if (MenuChange.instance.Lang == 0)
        {
            MenuChange.instance.warframe10info.text = "[트리온 제작] 광역공격이 주특기. 10초마다 " + MenuChange.instance.warFrameUp_10 + "X2 데미지";
        }
        else if (MenuChange.instance.Lang == 1)
        {
            MenuChange.instance.warframe10info.text = "[トゥリオン製作] 広域攻撃が得意。10秒ごとに " + MenuChange.instance.warFrameUp_10 + "X2 ダメージ";
        }
        else if (MenuChange.instance.Lang == 2)
        {
            MenuChange.instance.warframe10info.text = "[Trion production] Wide area atk is my speciality every 10 sec  " + MenuChange.instance.warFrameUp_10 + "X2 Demage";
        }
        else if (MenuChange.instance.Lang == 3)
        {
            MenuChange.instance.warframe10info.text = "[制作Trion] 广域攻击。10秒就有特长 " + MenuChange.instance.warFrameUp_10 + "X2 法网裂痕";
        }
        else if (MenuChange.instance.Lang == 4)
        {
            MenuChange.instance.warframe10info.text = "[트리온 제작] 광역공격이 주특기. 10초마다 " + MenuChange.instance.warFrameUp_10 + "X2 데미지";
        }
    }

    /// <summary>
    /// Handles one action for pet 1. With enough Diamond it either buys the pet (level 0 to 1) or
    /// raises it one level, saves the changed values through PlayerPrefsElite and refreshes the
    /// labels; otherwise it only opens the shortage notice. Starting from the purchase price of 2,
    /// reaching level 100 costs 2 + 50×5 + 30×10 + 18×15 = 822 Diamond in total, and the same
    /// schedule gives 820 + 2n for pet n.
    /// </summary>
    public void WarFrame1()
    {
        // Affordability is judged against figmoney1, the price currently displayed. Equality is
        // enough, so 5 Diamond buys a 5-Diamond upgrade and leaves 0. The else branch tests the
        // exact complement, so exactly one of the two runs.
        if (MenuChange.instance.Diamond >= figmoney1)
        {
            // Level 0 is the purchase path and any positive level is the upgrade path. A negative
            // stored level matches neither, and after the Diamond check only the description is
            // rewritten.
            if (MenuChange.instance.warLVUp1 == 0)
            {
                // The charge uses the old price before figmoney1 is overwritten; with Diamond 10
                // and price 2, this leaves 8.
                MenuChange.instance.Diamond -= figmoney1;
                int up = 1;
                // After the purchase the price is set to a fixed base and then raised by up. The
                // first upgrade therefore costs 4 + 1 = 5 whatever the purchase price was, and the
                // other pets' methods give the same 5.
                figmoney1 = 4;
                fig += up;
                figmoney1 += up;
                // Level and fig both move from 0 to 1 here. The power is not raised on purchase,
                // so the pet starts with the 0.5 assigned in Start.
                MenuChange.instance.warLVUp1 += 1;

                // Switches the label from the Buy prompt to the level number and restores the LV
                // prefix that Start blanked.
                MenuChange.instance.LevelB[0].text = "" + fig;
                MenuChange.instance.LevelF[0].text = "LV";
                MenuChange.instance.warFrameUp_1 = MenuChange.instance.warFrameUp_1;
                MenuChange.instance.warframeMoney1.text = "" + figmoney1;

                // Five keys are saved after the purchase, Diamond included, so a restart finds the
                // pet owned with power 0.5, price 5 and level 1 stored.
                PlayerPrefsElite.SetInt("warLVUp1", MenuChange.instance.warLVUp1, 3);
                PlayerPrefsElite.SetInt("fig", fig, 3);
                PlayerPrefsElite.SetFloat("warFrameUp_1", MenuChange.instance.warFrameUp_1, 3);
                PlayerPrefsElite.SetInt("figmoney1", figmoney1, 3);
                PlayerPrefsElite.SetInt("Diamond", MenuChange.instance.Diamond, 3);
                // Removes the not-owned marker that Start activated for level 0.
                MenuChange.instance.NoPetsEquip[0].SetActive(false);
                // The bar goes from 0 to 0.01, which matches what Start computes from fig 1 on the
                // next load.
                MenuChange.instance.fillLv[0].fillAmount += 0.01f;
                // The Diamond label is refreshed from the reduced balance.
                MenuChange.instance.diamondlabel.text = "" + MenuChange.instance.Diamond;
            }
            else if (MenuChange.instance.warLVUp1 >= 1)
            {
                // The level step used for fig in the regular upgrade branch.
                int up = 1;

                // The >= 99 test makes the step from 99 to 100 special. It also catches any stored
                // level above 99 and pins it to 100.
                if (MenuChange.instance.warLVUp1 >= 99)
                {
                    // The max values are assigned outright rather than incremented: fig 100, level
                    // 100, and a stored price of 20 that is never displayed because the price
                    // label reads MAX.
                    fig = 100;
                    figmoney1 = 20;
                    MenuChange.instance.warLVUp1 = 100;

                    MenuChange.instance.LevelB[0].text = "MAX";
                    MenuChange.instance.LevelF[0].text = "LV";
                    // The power is set to the cap rather than increased. From 0.5 at purchase plus
                    // 98 upgrades of 0.5 (levels 1 to 98), the value before this step is 49.5, so
                    // the step still adds 0.5. Every pet's cap is one hundred times its starting
                    // power.
                    MenuChange.instance.warFrameUp_1 = 50f;
                    MenuChange.instance.warframeMoney1.text = "MAX";

                    // Only these four keys are written on this path. It neither subtracts nor
                    // saves Diamond, so the final step costs nothing while still requiring Diamond
                    // >= figmoney1, which is 15 at that point.
                    PlayerPrefsElite.SetInt("warLVUp1", MenuChange.instance.warLVUp1, 3);
                    PlayerPrefsElite.SetInt("fig", fig, 3);
                    PlayerPrefsElite.SetFloat("warFrameUp_1", MenuChange.instance.warFrameUp_1, 3);
                    PlayerPrefsElite.SetInt("figmoney1", figmoney1, 3);
                    // Hides the upgrade button after the step to level 100, just as Start does
                    // when it loads a level of 100.
                    MenuChange.instance.plusBtn[0].SetActive(false);

                    // Integer arithmetic gives 100 * 1 / 100 = 1, stored as a fill of 1.0, a full
                    // bar. This replaces the running value instead of adding 0.01 to it.
                    MenuChange.instance.fillLv[0].fillAmount = fig * 1 / fullFig;
                }
                else
                {
                    // The upgrade pays the price set by the previous step, so the price chosen
                    // below only affects the next upgrade.
                    MenuChange.instance.Diamond -= figmoney1;
                    fig += up;
                    // The next price is chosen from the level before it is incremented: 5 for
                    // levels 1 to 49, 10 for 50 to 79, and 15 for 80 to 98. Both ifs hold at 80
                    // and above, and the later one wins.
                    figmoney1 = 5;
                    // For example, at level 50 the upgrade still costs 5 (set at level 49) and
                    // sets the price to 10, so 10 is first paid at level 51. Likewise 15 is first
                    // paid at level 81.
                    if (MenuChange.instance.warLVUp1 >= 50)
                    {
                        figmoney1 = 10;
                    }
                    if (MenuChange.instance.warLVUp1 >= 80)
                    {
                        figmoney1 = 15;
                    }
                    // The level is incremented after the price thresholds, so they compare against
                    // the level being left, not the one being reached.
                    MenuChange.instance.warLVUp1 += 1;

                    MenuChange.instance.LevelB[0].text = "" + fig;
                    MenuChange.instance.LevelF[0].text = "LV";
                    // Each regular upgrade adds 0.5, giving 0.5 + 0.5 × k after k upgrades; level
                    // 50, reached after 49 upgrades, shows 25.
                    MenuChange.instance.warFrameUp_1 += 0.5f;
                    MenuChange.instance.warframeMoney1.text = "" + figmoney1;

                    // The same five keys as the purchase path are saved after every paid upgrade.
                    PlayerPrefsElite.SetInt("warLVUp1", MenuChange.instance.warLVUp1, 3);
                    PlayerPrefsElite.SetInt("fig", fig, 3);
                    PlayerPrefsElite.SetFloat("warFrameUp_1", MenuChange.instance.warFrameUp_1, 3);
                    PlayerPrefsElite.SetInt("figmoney1", figmoney1, 3);
                    PlayerPrefsElite.SetInt("Diamond", MenuChange.instance.Diamond, 3);
                    // Adds 1% per level, so after the step to level 42 the bar stands at about
                    // 0.42.
                    MenuChange.instance.fillLv[0].fillAmount += 0.01f;
                    MenuChange.instance.diamondlabel.text = ""+ MenuChange.instance.Diamond;
                }
            }

            // Runs after either branch, so the description shows the power just computed,
            // including the 50 set at max. The language mapping is the same as in Start.
            if (MenuChange.instance.Lang == 0)
            {
                MenuChange.instance.warframe1info.text = "[트리온 제작] 관통 공격이 주특기. 2초마다 5연속 " +
                MenuChange.instance.warFrameUp_1 + " 데미지";
            }
            else if (MenuChange.instance.Lang == 1)
            {
                MenuChange.instance.warframe1info.text = "[トゥリオン製作]貫通攻撃移住特技。2秒ごとに 5連続 "
                          + MenuChange.instance.warFrameUp_1 + " ダメージ";
            }
            else if (MenuChange.instance.Lang == 2)
            {
                MenuChange.instance.warframe1info.text = "[Trion production] every 2 sec through 5 consecutive attacks "
                    + MenuChange.instance.warFrameUp_1 + " per 2sec.";
            }
            else if (MenuChange.instance.Lang == 3)
            {
                MenuChange.instance.warframe1info.text = "[制作Trion]攻击主要特长贯穿了2秒,连续5 "
                    + MenuChange.instance.warFrameUp_1 + " 法网裂痕 ";
            }
            else if (MenuChange.instance.Lang == 4)
            {
                MenuChange.instance.warframe1info.text = "[트리온 제작] 관통 공격이 주특기. 2초마다 5연속 " +
                              MenuChange.instance.warFrameUp_1 + " 데미지";
            }
        }
        else if (MenuChange.instance.Diamond < figmoney1)
        {
            // The shortage path changes no level, price or balance; it only shows the notice
            // object and sets its text.
            MenuChange.instance.moneyNoticeBtn.SetActive(true);
            // The text is set only for Lang 0 to 3. With Lang 4, which elsewhere selects Korean,
            // DiaNo keeps whatever text it already held.
            if (MenuChange.instance.Lang == 0)
                CharacterChoice.instance.DiaNo.text = "수정이 모자랍니다. \n수정을 구입 하시겠습니까?";
            else if (MenuChange.instance.Lang == 1)
                CharacterChoice.instance.DiaNo.text = "ダイヤが足りません。 \nダイヤを購入しますか。";
            else if (MenuChange.instance.Lang == 2)
                CharacterChoice.instance.DiaNo.text = "you're short of jewel \nDo you want to buy some?";
            else if (MenuChange.instance.Lang == 3)
                CharacterChoice.instance.DiaNo.text = "水晶是不够。 \n买黄金吗?";
        }
    }

    /// <summary>
    /// The same buy-or-upgrade flow as WarFrame1, for pet 2 (index 1). The purchase costs 4 and
    /// each upgrade adds 0.2 power, so pet 2 reaches max for 824 Diamond in total.
    /// </summary>
    public void WarFrame2()
    {
        // Checked against figmoney2, which is 4 before purchase and 5, 10 or 15 afterwards.
        if (MenuChange.instance.Diamond >= figmoney2)
        {
            if (MenuChange.instance.warLVUp2 == 0)
            {
                // With Diamond 20 and price 4, the purchase leaves 16.
                MenuChange.instance.Diamond -= figmoney2;
                // The price is reset before up is declared, unlike WarFrame1, with the same
                // result: the next price is 5.
                figmoney2 = 4;
                int up = 1;
                fig2 += up;
                figmoney2 += up;
                // The purchase moves the level and fig2 from 0 to 1 without changing the 0.2 power
                // from Start.
                MenuChange.instance.warLVUp2 += 1;

                MenuChange.instance.LevelB[1].text = "" + fig2;
                MenuChange.instance.LevelF[1].text = "LV";
                MenuChange.instance.warFrameUp_2 = MenuChange.instance.warFrameUp_2;
                MenuChange.instance.warframeMoney2.text = "" + figmoney2;

                // After the purchase, the level, fig2, power, price and Diamond are saved.
                PlayerPrefsElite.SetInt("warLVUp2", MenuChange.instance.warLVUp2, 3);
                PlayerPrefsElite.SetInt("fig2", fig2, 3);
                PlayerPrefsElite.SetFloat("warFrameUp_2", MenuChange.instance.warFrameUp_2, 3);
                PlayerPrefsElite.SetInt("figmoney2", figmoney2, 3);
                PlayerPrefsElite.SetInt("Diamond", MenuChange.instance.Diamond, 3);

                // Hides the not-owned marker for pet 2.
                MenuChange.instance.NoPetsEquip[1].SetActive(false);
                // Bar moves to 0.01 for level 1.
                MenuChange.instance.fillLv[1].fillAmount += 0.01f;
                MenuChange.instance.diamondlabel.text = "" + MenuChange.instance.Diamond;
            }
            else if (MenuChange.instance.warLVUp2 >= 1)
            {
                int up = 1;


                // The pinned max step for pet 2; it also catches stored levels above 99.
                if (MenuChange.instance.warLVUp2 >= 99)
                {
                    // Fixed max state: counter and level 100, stored price 20.
                    fig2 = 100;
                    figmoney2 = 20;
                    MenuChange.instance.warLVUp2 = 100;

                    MenuChange.instance.LevelB[1].text = "MAX";
                    MenuChange.instance.LevelF[1].text = "LV";
                    // The cap is 20. The accumulated value is 0.2 + 98 × 0.2 = 19.8, and this
                    // assignment replaces it.
                    MenuChange.instance.warFrameUp_2 = 20f;
                    MenuChange.instance.warframeMoney2.text = "MAX";

                    // As for pet 1, this path neither charges nor saves Diamond.
                    PlayerPrefsElite.SetInt("warLVUp2", MenuChange.instance.warLVUp2, 3);
                    PlayerPrefsElite.SetInt("fig2", fig2, 3);
                    PlayerPrefsElite.SetFloat("warFrameUp_2", MenuChange.instance.warFrameUp_2, 3);
                    PlayerPrefsElite.SetInt("figmoney2", figmoney2, 3);
                    // No further upgrade button for pet 2.
                    MenuChange.instance.plusBtn[1].SetActive(false);

                    // 100 * 1 / 100 = 1 in integer math, which gives a full bar.
                    MenuChange.instance.fillLv[1].fillAmount = fig2 * 1 / fullFig;
                }
                else
                {
                    // The regular upgrade pays the current price, then picks the next one from the
                    // level thresholds 50 and 80.
                    MenuChange.instance.Diamond -= figmoney2;
                    fig2 += up;
                    // Same schedule as pet 1: 5, then 10 from level 50 on and 15 from level 80 on,
                    // judged before the increment.
                    figmoney2 = 5;
                    if (MenuChange.instance.warLVUp2 >= 50)
                    {
                        figmoney2 = 10;
                    }
                    if (MenuChange.instance.warLVUp2 >= 80)
                    {
                        figmoney2 = 15;
                    }
                    // The increment comes after the threshold checks.
                    MenuChange.instance.warLVUp2 += 1;

                    MenuChange.instance.LevelB[1].text = "" + fig2;
                    MenuChange.instance.LevelF[1].text = "LV";
                    // Adds 0.2 per upgrade; nine upgrades from level 1 take the power from 0.2 to
                    // about 2.0.
                    MenuChange.instance.warFrameUp_2 += 0.2f;
                    MenuChange.instance.warframeMoney2.text = "" + figmoney2;

                    PlayerPrefsElite.SetInt("warLVUp2", MenuChange.instance.warLVUp2, 3);
                    PlayerPrefsElite.SetInt("fig2", fig2, 3);
                    PlayerPrefsElite.SetFloat("warFrameUp_2", MenuChange.instance.warFrameUp_2, 3);
                    PlayerPrefsElite.SetInt("figmoney2", figmoney2, 3);
                    PlayerPrefsElite.SetInt("Diamond", MenuChange.instance.Diamond, 3);
                    // Adds 1% per level to fillLv[1].
                    MenuChange.instance.fillLv[1].fillAmount += 0.01f;
                    MenuChange.instance.diamondlabel.text = ""+ MenuChange.instance.Diamond;
                }
            }
            // Refreshes pet 2's description with the new warFrameUp_2; Lang 0 and 4 give the same
            // Korean text.
            if (MenuChange.instance.Lang == 0)
            {
                MenuChange.instance.warframe2info.text = "[트리온 제작] 빠른 공격이 특기. 0.2초마다 " + MenuChange.instance.warFrameUp_2 + " 데미지";
            }
            else if (MenuChange.instance.Lang == 1)
            {
                MenuChange.instance.warframe2info.text = "[トゥリオン製作] 速い攻撃が得意。0.2秒ごとに " + MenuChange.instance.warFrameUp_2 + " ダメージ";
            }
            else if (MenuChange.instance.Lang == 2)
            {
                MenuChange.instance.warframe2info.text = "[Trion production] A quick attack and specialty. every 0.2 sec  " + MenuChange.instance.warFrameUp_2 + " Demage";
            }
            else if (MenuChange.instance.Lang == 3)
            {
                MenuChange.instance.warframe2info.text = "[制作Trion]快速进攻非常出色,0.2初期都 " + MenuChange.instance.warFrameUp_2 + " 法网裂痕";
            }
            else if (MenuChange.instance.Lang == 4)
            {
                MenuChange.instance.warframe2info.text = "[트리온 제작] 빠른 공격이 특기. 0.2초마다 " + MenuChange.instance.warFrameUp_2 + " 데미지";
            }
        }
        else if (MenuChange.instance.Diamond < figmoney2)
        {
            // Not enough Diamond: only the notice is shown and nothing is saved.
            MenuChange.instance.moneyNoticeBtn.SetActive(true);
            // Only Lang 0 to 3 set the notice text.
            if (MenuChange.instance.Lang == 0)
                CharacterChoice.instance.DiaNo.text = "수정이 모자랍니다. \n수정을 구입 하시겠습니까?";
            else if (MenuChange.instance.Lang == 1)
                CharacterChoice.instance.DiaNo.text = "ダイヤが足りません。 \nダイヤを購入しますか。";
            else if (MenuChange.instance.Lang == 2)
                CharacterChoice.instance.DiaNo.text = "you're short of jewel \nDo you want to buy some?";
            else if (MenuChange.instance.Lang == 3)
                CharacterChoice.instance.DiaNo.text = "水晶是不够。 \n买黄金吗?";
        }
    }

    /// <summary>
    /// Buy-or-upgrade for pet 3 (index 2): purchase price 6, step 0.1 and cap 10, for a total of
    /// 826 Diamond to max.
    /// </summary>
    public void WarFrame3()
    {

        // Checked against figmoney3: 6 before purchase, then 5, 10 or 15.
        if (MenuChange.instance.Diamond >= figmoney3)
        {
            if (MenuChange.instance.warLVUp3 == 0)
            {
                // With Diamond 6 the purchase leaves exactly 0.
                MenuChange.instance.Diamond -= figmoney3;
                // The first upgrade price becomes 4 + 1 = 5, as for every pet.
                figmoney3 = 4;
                int up = 1;
                fig3 += up;
                figmoney3 += up;
                // Level and fig3 go from 0 to 1; the power stays at 0.1.
                MenuChange.instance.warLVUp3 += 1;

                MenuChange.instance.LevelB[2].text = "" + fig3;
                MenuChange.instance.LevelF[2].text = "LV";
                MenuChange.instance.warFrameUp_3 = MenuChange.instance.warFrameUp_3;
                MenuChange.instance.warframeMoney3.text = "" + figmoney3;

                // The purchase saves five keys including Diamond.
                PlayerPrefsElite.SetInt("warLVUp3", MenuChange.instance.warLVUp3, 3);
                PlayerPrefsElite.SetInt("fig3", fig3, 3);
                PlayerPrefsElite.SetFloat("warFrameUp_3", MenuChange.instance.warFrameUp_3, 3);
                PlayerPrefsElite.SetInt("figmoney3", figmoney3, 3);
                PlayerPrefsElite.SetInt("Diamond",MenuChange.instance.Diamond, 3);
                // Hides the not-owned marker for pet 3.
                MenuChange.instance.NoPetsEquip[2].SetActive(false);
                MenuChange.instance.fillLv[2].fillAmount += 0.01f;
                MenuChange.instance.diamondlabel.text = "" + MenuChange.instance.Diamond;
            }
            else if (MenuChange.instance.warLVUp3 >= 1)
            {
                int up = 1;

                // The pinned max step for pet 3.
                if (MenuChange.instance.warLVUp3 >= 99)
                {
                    fig3 = 100;
                    figmoney3 = 20;
                    MenuChange.instance.warLVUp3 = 100;

                    MenuChange.instance.LevelB[2].text = "MAX";
                    MenuChange.instance.LevelF[2].text = "LV";
                    // The cap is 10, replacing the accumulated 0.1 + 98 × 0.1 = 9.9.
                    MenuChange.instance.warFrameUp_3 = 10f;
                    MenuChange.instance.warframeMoney3.text = "MAX";

                    // This path neither charges nor saves Diamond.
                    PlayerPrefsElite.SetInt("warLVUp3", MenuChange.instance.warLVUp3, 3);
                    PlayerPrefsElite.SetInt("fig3", fig3, 3);
                    PlayerPrefsElite.SetFloat("warFrameUp_3", MenuChange.instance.warFrameUp_3, 3);
                    PlayerPrefsElite.SetInt("figmoney3", figmoney3, 3);
                    MenuChange.instance.plusBtn[2].SetActive(false);

                    // 100 * 1 / 100 = 1, which gives a full bar.
                    MenuChange.instance.fillLv[2].fillAmount = fig3 * 1 / fullFig;
                }
                else
                {
                    // The regular upgrade pays the current price first.
                    MenuChange.instance.Diamond -= figmoney3;
                    fig3 += up;
                    // Next price 5, 10 or 15 by the level being left.
                    figmoney3 = 5;
                    if (MenuChange.instance.warLVUp3 >= 50)
                    {
                        figmoney3 = 10;
                    }
                    if (MenuChange.instance.warLVUp3 >= 80)
                    {
                        figmoney3 = 15;
                    }
                    MenuChange.instance.warLVUp3 += 1;

                    MenuChange.instance.LevelB[2].text = "" + fig3;
                    MenuChange.instance.LevelF[2].text = "LV";
                    // Adds 0.1 per upgrade, the smallest step of the ten pets.
                    MenuChange.instance.warFrameUp_3 += 0.1f;
                    MenuChange.instance.warframeMoney3.text = "" + figmoney3;

                    PlayerPrefsElite.SetInt("warLVUp3", MenuChange.instance.warLVUp3, 3);
                    PlayerPrefsElite.SetInt("fig3", fig3, 3);
                    PlayerPrefsElite.SetFloat("warFrameUp_3", MenuChange.instance.warFrameUp_3, 3);
                    PlayerPrefsElite.SetInt("figmoney3", figmoney3, 3);
                    PlayerPrefsElite.SetInt("Diamond", MenuChange.instance.Diamond, 3);
                    // 1% more bar per level.
                    MenuChange.instance.fillLv[2].fillAmount += 0.01f;
                    MenuChange.instance.diamondlabel.text = ""+ MenuChange.instance.Diamond;
                }
            }
            // As in Start, Lang 4 gets the shorter Korean sentence and Lang 0 the longer one for
            // this pet.
            if (MenuChange.instance.Lang == 0)
            {
                MenuChange.instance.warframe3info.text = "[트리온 제작] 빠른 사선공격이 특기. 0.2초마다 " + MenuChange.instance.warFrameUp_3 + " 데미지";
            }
            else if (MenuChange.instance.Lang == 1)
            {
                MenuChange.instance.warframe3info.text = "[トゥリオン製作] 速い攻撃が得意。0.2秒ごとに " + MenuChange.instance.warFrameUp_3 + " ダメージ";
            }
            else if (MenuChange.instance.Lang == 2)
            {
                MenuChange.instance.warframe3info.text = "[Trion production] A quick attack and specialty. every 0.2 sec " + MenuChange.instance.warFrameUp_3 + " Demage";
            }
            else if (MenuChange.instance.Lang == 3)
            {
                MenuChange.instance.warframe3info.text = "[制作Trion]快速进攻非常出色,0.2初期都 " + MenuChange.instance.warFrameUp_3 + " 法网裂痕";
            }
            else if (MenuChange.instance.Lang == 4)
            {
                MenuChange.instance.warframe3info.text = "[트리온 제작] 빠른 공격이 특기. 0.2초마다 " + MenuChange.instance.warFrameUp_3 + " 데미지";
            }
        }
        else if (MenuChange.instance.Diamond < figmoney3)
        {
            // Shortage notice only; Lang 4 leaves the notice text unchanged.
            MenuChange.instance.moneyNoticeBtn.SetActive(true);
            if (MenuChange.instance.Lang == 0)
                CharacterChoice.instance.DiaNo.text = "수정이 모자랍니다. \n수정을 구입 하시겠습니까?";
            else if (MenuChange.instance.Lang == 1)
                CharacterChoice.instance.DiaNo.text = "ダイヤが足りません。 \nダイヤを購入しますか。";
            else if (MenuChange.instance.Lang == 2)
                CharacterChoice.instance.DiaNo.text = "you're short of jewel \nDo you want to buy some?";
            else if (MenuChange.instance.Lang == 3)
                CharacterChoice.instance.DiaNo.text = "水晶是不够。 \n买黄金吗?";
        }
    }

    /// <summary>
    /// Buy-or-upgrade for pet 4 (index 3): purchase price 8, step 0.5 and cap 50, for a total of
    /// 828 Diamond to max.
    /// </summary>
    public void WarFrame4()
    {

        // Checked against figmoney4: 8 before purchase, then 5, 10 or 15.
        if (MenuChange.instance.Diamond >= figmoney4)
        {
            if (MenuChange.instance.warLVUp4 == 0)
            {
                // With Diamond 30 and price 8, the purchase leaves 22.
                MenuChange.instance.Diamond -= figmoney4;
                // The next price is 5 after purchase.
                figmoney4 = 4;
                int up = 1;
                fig4 += up;
                figmoney4 += up;
                // Level and fig4 go from 0 to 1; the power stays at 0.5.
                MenuChange.instance.warLVUp4 += 1;

                MenuChange.instance.LevelB[3].text = "" + fig4;
                MenuChange.instance.LevelF[3].text = "LV";
                MenuChange.instance.warFrameUp_4 = MenuChange.instance.warFrameUp_4;
                MenuChange.instance.warframeMoney4.text = "" + figmoney4;

                // The purchase saves five keys including Diamond.
                PlayerPrefsElite.SetInt("warLVUp4", MenuChange.instance.warLVUp4, 3);
                PlayerPrefsElite.SetInt("fig4", fig4, 3);
                PlayerPrefsElite.SetFloat("warFrameUp_4", MenuChange.instance.warFrameUp_4, 3);
                PlayerPrefsElite.SetInt("figmoney4", figmoney4, 3);
                PlayerPrefsElite.SetInt("Diamond", MenuChange.instance.Diamond, 3);
                MenuChange.instance.NoPetsEquip[3].SetActive(false);
                MenuChange.instance.fillLv[3].fillAmount += 0.01f;
                MenuChange.instance.diamondlabel.text = "" + MenuChange.instance.Diamond;
            }
            else if (MenuChange.instance.warLVUp4 >= 1)
            {
                int up = 1;


                // The pinned max step for pet 4.
                if (MenuChange.instance.warLVUp4 >= 99)
                {
                    fig4 = 100;
                    figmoney4 = 20;
                    MenuChange.instance.warLVUp4 = 100;

                    MenuChange.instance.LevelB[3].text = "MAX";
                    MenuChange.instance.LevelF[3].text = "LV";
                    // The cap is 50, replacing the accumulated 0.5 + 98 × 0.5 = 49.5.
                    MenuChange.instance.warFrameUp_4 = 50f;
                    MenuChange.instance.warframeMoney4.text = "MAX";

                    // This path neither charges nor saves Diamond.
                    PlayerPrefsElite.SetInt("warLVUp4", MenuChange.instance.warLVUp4, 3);
                    PlayerPrefsElite.SetInt("fig4", fig4, 3);
                    PlayerPrefsElite.SetFloat("warFrameUp_4", MenuChange.instance.warFrameUp_4, 3);
                    PlayerPrefsElite.SetInt("figmoney4", figmoney4, 3);
                    MenuChange.instance.plusBtn[3].SetActive(false);

                    // 100 * 1 / 100 = 1, which gives a full bar.
                    MenuChange.instance.fillLv[3].fillAmount = fig4 * 1 / fullFig;
                }
                else
                {
                    // The regular upgrade pays the current price first.
                    MenuChange.instance.Diamond -= figmoney4;
                    fig4 += up;
                    // Next price 5, 10 or 15 by the level being left.
                    figmoney4 = 5;
                    if (MenuChange.instance.warLVUp4 >= 50)
                    {
                        figmoney4 = 10;
                    }
                    if (MenuChange.instance.warLVUp4 >= 80)
                    {
                        figmoney4 = 15;
                    }
                    MenuChange.instance.warLVUp4 += 1;

                    MenuChange.instance.LevelB[3].text = "" + fig4;
                    MenuChange.instance.LevelF[3].text = "LV";
                    // Adds 0.5 per upgrade, the same step as pets 1 and 9.
                    MenuChange.instance.warFrameUp_4 += 0.5f;
                    MenuChange.instance.warframeMoney4.text = "" + figmoney4;

                    PlayerPrefsElite.SetInt("warLVUp4", MenuChange.instance.warLVUp4, 3);
                    PlayerPrefsElite.SetInt("fig4", fig4, 3);
                    PlayerPrefsElite.SetFloat("warFrameUp_4", MenuChange.instance.warFrameUp_4, 3);
                    PlayerPrefsElite.SetInt("figmoney4", figmoney4, 3);
                    PlayerPrefsElite.SetInt("Diamond", MenuChange.instance.Diamond, 3);
                    MenuChange.instance.fillLv[3].fillAmount += 0.01f;
                    MenuChange.instance.diamondlabel.text = ""+ MenuChange.instance.Diamond;
                }
            }
            // Lang 0 and 4 give identical Korean text for pet 4.
            if (MenuChange.instance.Lang == 0)
            {
                MenuChange.instance.warframe4info.text = "[트리온 제작] 근접공격이 특기. 검격 당 " + MenuChange.instance.warFrameUp_4 + " 데미지 ";
            }
            else if(MenuChange.instance.Lang == 1)
            {
                MenuChange.instance.warframe4info.text = "[トゥリオン製作] 近接攻撃が得意。剣撃党 " + MenuChange.instance.warFrameUp_4 + " ダメージ ";
            }
            else if(MenuChange.instance.Lang == 2)
            {
                MenuChange.instance.warframe4info.text = "[Trion production] Close attack is specialty 1 Atk " + MenuChange.instance.warFrameUp_4 + " Demage";
            }
            else if (MenuChange.instance.Lang == 3)
            {
                MenuChange.instance.warframe4info.text = "[制作Trion] 近距离攻击。 这一特长 " + MenuChange.instance.warFrameUp_4 + " 法网裂痕 ";
            }
            else if (MenuChange.instance.Lang == 4)
            {
                MenuChange.instance.warframe4info.text = "[트리온 제작] 근접공격이 특기. 검격 당 " + MenuChange.instance.warFrameUp_4 + " 데미지 ";
            }
        }
        else if (MenuChange.instance.Diamond < figmoney4)
        {
            // Shortage notice only; nothing is saved.
            MenuChange.instance.moneyNoticeBtn.SetActive(true);
            if (MenuChange.instance.Lang == 0)
                CharacterChoice.instance.DiaNo.text = "수정이 모자랍니다. \n수정을 구입 하시겠습니까?";
            else if (MenuChange.instance.Lang == 1)
                CharacterChoice.instance.DiaNo.text = "ダイヤが足りません。 \nダイヤを購入しますか。";
            else if (MenuChange.instance.Lang == 2)
                CharacterChoice.instance.DiaNo.text = "you're short of jewel \nDo you want to buy some?";
            else if (MenuChange.instance.Lang == 3)
                CharacterChoice.instance.DiaNo.text = "水晶是不够。 \n买黄金吗?";
        }
    }

    /// <summary>
    /// Buy-or-upgrade for pet 5 (index 4): purchase price 10, step 5 and cap 500, for a total of
    /// 830 Diamond to max.
    /// </summary>
    public void WarFrame5()
    {

        // Checked against figmoney5: 10 before purchase, then 5, 10 or 15.
        if (MenuChange.instance.Diamond >= figmoney5)
        {
            if (MenuChange.instance.warLVUp5 == 0)
            {
                // With Diamond 10 the purchase leaves 0.
                MenuChange.instance.Diamond -= figmoney5;
                // The next price is 5 after purchase, half the purchase price for this pet.
                figmoney5 = 4;
                int up = 1;
                fig5 += up;
                figmoney5 += up;
                // Level and fig5 go from 0 to 1; the power stays at 5.
                MenuChange.instance.warLVUp5 += 1;

                MenuChange.instance.LevelB[4].text = "" + fig5;
                MenuChange.instance.LevelF[4].text = "LV";
                MenuChange.instance.warFrameUp_5 = MenuChange.instance.warFrameUp_5;
                MenuChange.instance.warframeMoney5.text = " " + figmoney5;

                // The purchase saves five keys including Diamond.
                PlayerPrefsElite.SetInt("warLVUp5", MenuChange.instance.warLVUp5, 3);
                PlayerPrefsElite.SetInt("fig5", fig5, 3);
                PlayerPrefsElite.SetFloat("warFrameUp_5", MenuChange.instance.warFrameUp_5, 3);
                PlayerPrefsElite.SetInt("figmoney5", figmoney5, 3);
                PlayerPrefsElite.SetInt("Diamond", MenuChange.instance.Diamond, 3);
                MenuChange.instance.NoPetsEquip[4].SetActive(false);
                MenuChange.instance.fillLv[4].fillAmount += 0.01f;
                MenuChange.instance.diamondlabel.text = "" + MenuChange.instance.Diamond;
            }
            else if (MenuChange.instance.warLVUp5 >= 1)
            {
                int up = 1;

                // The pinned max step for pet 5.
                if (MenuChange.instance.warLVUp5 >= 99)
                {
                    fig5 = 100;
                    figmoney5 = 20;
                    MenuChange.instance.warLVUp5 = 100;

                    MenuChange.instance.LevelB[4].text = "MAX";
                    MenuChange.instance.LevelF[4].text = "LV";
                    // The cap is 500, replacing the accumulated 5 + 98 × 5 = 495.
                    MenuChange.instance.warFrameUp_5 = 500f;
                    MenuChange.instance.warframeMoney5.text = "MAX";

                    // This path neither charges nor saves Diamond.
                    PlayerPrefsElite.SetInt("warLVUp5", MenuChange.instance.warLVUp5, 3);
                    PlayerPrefsElite.SetInt("fig5", fig5, 3);
                    PlayerPrefsElite.SetFloat("warFrameUp_5", MenuChange.instance.warFrameUp_5, 3);
                    PlayerPrefsElite.SetInt("figmoney5", figmoney5, 3);
                    MenuChange.instance.plusBtn[4].SetActive(false);

                    // 100 * 1 / 100 = 1, which gives a full bar.
                    MenuChange.instance.fillLv[4].fillAmount = fig5 * 1 / fullFig;
                }
                else
                {
                    // The regular upgrade pays the current price first.
                    MenuChange.instance.Diamond -= figmoney5;
                    fig5 += up;
                    // Next price 5, 10 or 15 by the level being left.
                    figmoney5 = 5;
                    if (MenuChange.instance.warLVUp5 >= 50)
                    {
                        figmoney5 = 10;
                    }
                    if (MenuChange.instance.warLVUp5 >= 80)
                    {
                        figmoney5 = 15;
                    }
                    MenuChange.instance.warLVUp5 += 1;

                    MenuChange.instance.LevelB[4].text = "" + fig5;
                    MenuChange.instance.LevelF[4].text = "LV";
                    // Adds 5 per upgrade; level 10, reached from level 1 after nine upgrades,
                    // shows 50.
                    MenuChange.instance.warFrameUp_5 += 5f;
                    MenuChange.instance.warframeMoney5.text = "" + figmoney5;

                    PlayerPrefsElite.SetInt("warLVUp5", MenuChange.instance.warLVUp5, 3);
                    PlayerPrefsElite.SetInt("fig5", fig5, 3);
                    PlayerPrefsElite.SetFloat("warFrameUp_5", MenuChange.instance.warFrameUp_5, 3);
                    PlayerPrefsElite.SetInt("figmoney5", figmoney5, 3);
                    PlayerPrefsElite.SetInt("Diamond", MenuChange.instance.Diamond, 3);
                    MenuChange.instance.fillLv[4].fillAmount += 0.01f;
                    MenuChange.instance.diamondlabel.text = ""+ MenuChange.instance.Diamond;
                }
            }
            // Lang 0 and 4 give identical Korean text for pet 5.
            if (MenuChange.instance.Lang == 0)
            {
                MenuChange.instance.warframe5info.text = "[트리온 제작] 거대한 플라즈마를 발사. 5초당 " + MenuChange.instance.warFrameUp_5 + " 데미지 ";
            }
            else if (MenuChange.instance.Lang == 1)
            {
                MenuChange.instance.warframe5info.text = "[トゥリオン製作] 巨大なプラズマを発射。5秒当たり " + MenuChange.instance.warFrameUp_5 + " ダメージ ";
            }
            else if (MenuChange.instance.Lang == 2)
            {
                MenuChange.instance.warframe5info.text = "[Trion production] Big Plasma fire. every 5sec " + MenuChange.instance.warFrameUp_5 + " Demage";
            }
            else if (MenuChange.instance.Lang == 3)
            {
                MenuChange.instance.warframe5info.text = "[制作Trion] 巨大的等离子体发射。 每秒5 " + MenuChange.instance.warFrameUp_5 + " 法网裂痕 ";
            }
            else if (MenuChange.instance.Lang == 4)
            {
                MenuChange.instance.warframe5info.text = "[트리온 제작] 거대한 플라즈마를 발사. 5초당 " + MenuChange.instance.warFrameUp_5 + " 데미지 ";
            }
        }
        else if (MenuChange.instance.Diamond < figmoney5)
        {
            // Shortage notice only; nothing is saved.
            MenuChange.instance.moneyNoticeBtn.SetActive(true);
            if (MenuChange.instance.Lang == 0)
                CharacterChoice.instance.DiaNo.text = "수정이 모자랍니다. \n수정을 구입 하시겠습니까?";
            else if (MenuChange.instance.Lang == 1)
                CharacterChoice.instance.DiaNo.text = "ダイヤが足りません。 \nダイヤを購入しますか。";
            else if (MenuChange.instance.Lang == 2)
                CharacterChoice.instance.DiaNo.text = "you're short of jewel \nDo you want to buy some?";
            else if (MenuChange.instance.Lang == 3)
                CharacterChoice.instance.DiaNo.text = "水晶是不够。 \n买黄金吗?";
        }
    }

    /// <summary>
    /// Buy-or-upgrade for pet 6 (index 5): purchase price 12, step 1 and cap 100, for a total of
    /// 832 Diamond to max.
    /// </summary>
    public void WarFrame6()
    {

        // Checked against figmoney6: 12 before purchase, then 5, 10 or 15.
        if (MenuChange.instance.Diamond >= figmoney6)
        {
            if (MenuChange.instance.warLVUp6 == 0)
            {
                // With Diamond 20 and price 12, the purchase leaves 8.
                MenuChange.instance.Diamond -= figmoney6;
                // The next price is 5 after purchase.
                figmoney6 = 4;
                int up = 1;
                fig6 += up;
                figmoney6 += up;
                // Level and fig6 go from 0 to 1; the power stays at 1.
                MenuChange.instance.warLVUp6 += 1;

                MenuChange.instance.LevelB[5].text = "" + fig6;
                MenuChange.instance.LevelF[5].text = "LV";
                MenuChange.instance.warFrameUp_6 = MenuChange.instance.warFrameUp_6;
                MenuChange.instance.warframeMoney6.text = "" + figmoney6;

                // The purchase saves five keys including Diamond.
                PlayerPrefsElite.SetInt("warLVUp6", MenuChange.instance.warLVUp6, 3);
                PlayerPrefsElite.SetInt("fig6", fig6, 3);
                PlayerPrefsElite.SetFloat("warFrameUp_6", MenuChange.instance.warFrameUp_6, 3);
                PlayerPrefsElite.SetInt("figmoney6", figmoney6, 3);
                PlayerPrefsElite.SetInt("Diamond", MenuChange.instance.Diamond, 3);
                MenuChange.instance.NoPetsEquip[5].SetActive(false);
                MenuChange.instance.fillLv[5].fillAmount += 0.01f;
                MenuChange.instance.diamondlabel.text = "" + MenuChange.instance.Diamond;
            }
            else if (MenuChange.instance.warLVUp6 >= 1)
            {
                int up = 1;
                // The pinned max step for pet 6.
                if (MenuChange.instance.warLVUp6 >= 99)
                {
                    fig6 = 100;
                    figmoney6 = 20;
                    MenuChange.instance.warLVUp6 = 100;

                    MenuChange.instance.LevelB[5].text = "MAX";
                    MenuChange.instance.LevelF[5].text = "LV";
                    // The cap is 100, replacing the accumulated 1 + 98 × 1 = 99.
                    MenuChange.instance.warFrameUp_6 = 100f;
                    MenuChange.instance.warframeMoney6.text = "MAX";

                    // This path neither charges nor saves Diamond.
                    PlayerPrefsElite.SetInt("warLVUp6", MenuChange.instance.warLVUp6, 3);
                    PlayerPrefsElite.SetInt("fig6", fig6, 3);
                    PlayerPrefsElite.SetFloat("warFrameUp_6", MenuChange.instance.warFrameUp_6, 3);
                    PlayerPrefsElite.SetInt("figmoney6", figmoney6, 3);
                    MenuChange.instance.plusBtn[5].SetActive(false);

                    // 100 * 1 / 100 = 1, which gives a full bar.
                    MenuChange.instance.fillLv[5].fillAmount = fig6 * 1 / fullFig;
                }
                else
                {
                    // The regular upgrade pays the current price first.
                    MenuChange.instance.Diamond -= figmoney6;
                    fig6 += up;
                    // Next price 5, 10 or 15 by the level being left.
                    figmoney6 = 5;
                    if (MenuChange.instance.warLVUp6 >= 50)
                    {
                        figmoney6 = 10;
                    }
                    if (MenuChange.instance.warLVUp6 >= 80)
                    {
                        figmoney6 = 15;
                    }
                    MenuChange.instance.warLVUp6 += 1;

                    MenuChange.instance.LevelB[5].text = "" + fig6;
                    MenuChange.instance.LevelF[5].text = "LV";
                    // Adds 1 per upgrade, so the power equals the level while the level stays
                    // below 100.
                    MenuChange.instance.warFrameUp_6 += 1f;
                    MenuChange.instance.warframeMoney6.text = "" + figmoney6;

                    PlayerPrefsElite.SetInt("warLVUp6", MenuChange.instance.warLVUp6, 3);
                    PlayerPrefsElite.SetInt("fig6", fig6, 3);
                    PlayerPrefsElite.SetFloat("warFrameUp_6", MenuChange.instance.warFrameUp_6, 3);
                    PlayerPrefsElite.SetInt("figmoney6", figmoney6, 3);
                    PlayerPrefsElite.SetInt("Diamond", MenuChange.instance.Diamond, 3);
                    MenuChange.instance.fillLv[5].fillAmount += 0.01f;
                    MenuChange.instance.diamondlabel.text = ""+ MenuChange.instance.Diamond;
                }
            }
            if (MenuChange.instance.Lang == 0)
            {
                MenuChange.instance.warframe6info.text = "[트리온 제작] 다거리 공격이 특기. 검격 당 " + MenuChange.instance.warFrameUp_6 + " 데미지 ";
            }
            else if (MenuChange.instance.Lang == 1)
            {
                MenuChange.instance.warframe6info.text = "[トゥリオン製作] 全部距離攻撃が得意。剣撃党 " + MenuChange.instance.warFrameUp_6 + " ダメージ ";
            }
            else if (MenuChange.instance.Lang == 2)
            {
                MenuChange.instance.warframe6info.text = "[Trion production] A wide range attack is talent. 1 Atk " + MenuChange.instance.warFrameUp_6 + " Demage";
            }
            else if (MenuChange.instance.Lang == 3)
            {
                // Here the Chinese text is one literal, while Start and Reset split it in two.
                MenuChange.instance.warframe6info.text = "[制作Trion] 距离攻击特长都。  这一特长 " + MenuChange.instance.warFrameUp_6 + " 法网裂痕 ";
            }
            else if (MenuChange.instance.Lang == 4)
            {
                MenuChange.instance.warframe6info.text = "[트리온 제작] 다거리 공격이 특기. 검격 당 " + MenuChange.instance.warFrameUp_6 + " 데미지 ";
            }
        }
        else if (MenuChange.instance.Diamond < figmoney6)
        {
            // Shortage notice only; nothing is saved.
            MenuChange.instance.moneyNoticeBtn.SetActive(true);
            if (MenuChange.instance.Lang == 0)
                CharacterChoice.instance.DiaNo.text = "수정이 모자랍니다. \n수정을 구입 하시겠습니까?";
            else if (MenuChange.instance.Lang == 1)
                CharacterChoice.instance.DiaNo.text = "ダイヤが足りません。 \nダイヤを購入しますか。";
            else if (MenuChange.instance.Lang == 2)
                CharacterChoice.instance.DiaNo.text = "you're short of jewel \nDo you want to buy some?";
            else if (MenuChange.instance.Lang == 3)
                CharacterChoice.instance.DiaNo.text = "水晶是不够。 \n买黄金吗?";
        }
    }

    /// <summary>
    /// Buy-or-upgrade for pet 7 (index 6): purchase price 14, step 2 and cap 200, for a total of
    /// 834 Diamond to max.
    /// </summary>
    public void WarFrame7()
    {

        // Checked against figmoney7: 14 before purchase, then 5, 10 or 15.
        if (MenuChange.instance.Diamond >= figmoney7)
        {
            if (MenuChange.instance.warLVUp7 == 0)
            {
                // With Diamond 14 the purchase leaves 0.
                MenuChange.instance.Diamond -= figmoney7;
                // The next price is 5 after purchase.
                figmoney7 = 4;
                int up = 1;
                fig7 += up;
                figmoney7 += up;
                // Level and fig7 go from 0 to 1; the power stays at 2.
                MenuChange.instance.warLVUp7 += 1;

                MenuChange.instance.LevelB[6].text = "" + fig7;
                MenuChange.instance.LevelF[6].text = "LV";
                MenuChange.instance.warFrameUp_7 = MenuChange.instance.warFrameUp_7;
                MenuChange.instance.warframeMoney7.text = "" + figmoney7;

                // The purchase saves five keys including Diamond.
                PlayerPrefsElite.SetInt("warLVUp7", MenuChange.instance.warLVUp7, 3);
                PlayerPrefsElite.SetInt("fig7", fig7, 3);
                PlayerPrefsElite.SetFloat("warFrameUp_7", MenuChange.instance.warFrameUp_7, 3);
                PlayerPrefsElite.SetInt("figmoney7", figmoney7, 3);
                PlayerPrefsElite.SetInt("Diamond", MenuChange.instance.Diamond, 3);
                MenuChange.instance.NoPetsEquip[6].SetActive(false);
                MenuChange.instance.fillLv[6].fillAmount += 0.01f;
                MenuChange.instance.diamondlabel.text = "" + MenuChange.instance.Diamond;
            }
            else if (MenuChange.instance.warLVUp7 >= 1)
            {
                int up = 1;

                // The pinned max step for pet 7.
                if (MenuChange.instance.warLVUp7 >= 99)
                {
                    fig7 = 100;
                    figmoney7 = 20;
                    MenuChange.instance.warLVUp7 = 100;

                    MenuChange.instance.LevelB[6].text = "MAX";
                    MenuChange.instance.LevelF[6].text = "LV";
                    // The cap is 200, replacing the accumulated 2 + 98 × 2 = 198.
                    MenuChange.instance.warFrameUp_7 = 200f;
                    MenuChange.instance.warframeMoney7.text = "MAX";

                    // This path neither charges nor saves Diamond.
                    PlayerPrefsElite.SetInt("warLVUp7", MenuChange.instance.warLVUp7, 3);
                    PlayerPrefsElite.SetInt("fig7", fig7, 3);
                    PlayerPrefsElite.SetFloat("warFrameUp_7", MenuChange.instance.warFrameUp_7, 3);
                    PlayerPrefsElite.SetInt("figmoney7", figmoney7, 3);
                    MenuChange.instance.plusBtn[6].SetActive(false);

                    // 100 * 1 / 100 = 1, which gives a full bar.
                    MenuChange.instance.fillLv[6].fillAmount = fig7 * 1 / fullFig;
                }
                else
                {
                    // The regular upgrade pays the current price first.
                    MenuChange.instance.Diamond -= figmoney7;
                    fig7 += up;
                    // Next price 5, 10 or 15 by the level being left.
                    figmoney7 = 5;
                    if (MenuChange.instance.warLVUp7 >= 50)
                    {
                        figmoney7 = 10;
                    }
                    if (MenuChange.instance.warLVUp7 >= 80)
                    {
                        figmoney7 = 15;
                    }
                    MenuChange.instance.warLVUp7 += 1;

                    MenuChange.instance.LevelB[6].text = "" + fig7;
                    MenuChange.instance.LevelF[6].text = "LV";
                    // Adds 2 per upgrade, so the power is twice the level below 100.
                    MenuChange.instance.warFrameUp_7 += 2f;
                    MenuChange.instance.warframeMoney7.text = "" + figmoney7;
                    PlayerPrefsElite.SetInt("warLVUp7", MenuChange.instance.warLVUp7, 3);
                    PlayerPrefsElite.SetInt("fig7", fig7, 3);
                    PlayerPrefsElite.SetFloat("warFrameUp_7", MenuChange.instance.warFrameUp_7, 3);
                    PlayerPrefsElite.SetInt("figmoney7", figmoney7, 3);
                    PlayerPrefsElite.SetInt("Diamond", MenuChange.instance.Diamond, 3);

                    MenuChange.instance.fillLv[6].fillAmount += 0.01f;
                    MenuChange.instance.diamondlabel.text = ""+ MenuChange.instance.Diamond;
                }
            }
            // Lang 0 and 4 give identical Korean text for pet 7.
            if (MenuChange.instance.Lang == 0)
            {
                MenuChange.instance.warframe7info.text = "[트리온 제작] 1초마다 근접공격 " + MenuChange.instance.warFrameUp_7 + " 데미지";
            }
            else if (MenuChange.instance.Lang == 1)
            {
                MenuChange.instance.warframe7info.text = "[トゥリオン製作] 1秒ごとに 近接攻撃 " + MenuChange.instance.warFrameUp_7 + "ダメージ";
            }
            else if (MenuChange.instance.Lang == 2)
            {
                MenuChange.instance.warframe7info.text = "[Trion production] close attack every 1sec " + MenuChange.instance.warFrameUp_7 + " Demage";
            }
            else if (MenuChange.instance.Lang == 3)
            {
                MenuChange.instance.warframe7info.text = "[制作Trion] 每一秒就近距离攻击 " + MenuChange.instance.warFrameUp_7 + " 法网裂痕";
            }
            else if (MenuChange.instance.Lang == 4)
            {
                MenuChange.instance.warframe7info.text = "[트리온 제작] 1초마다 근접공격 " + MenuChange.instance.warFrameUp_7 + " 데미지";
            }
        }
        else if (MenuChange.instance.Diamond < figmoney7)
        {
            // Shortage notice only; nothing is saved.
            MenuChange.instance.moneyNoticeBtn.SetActive(true);
            if (MenuChange.instance.Lang == 0)
                CharacterChoice.instance.DiaNo.text = "수정이 모자랍니다. \n수정을 구입 하시겠습니까?";
            else if (MenuChange.instance.Lang == 1)
                CharacterChoice.instance.DiaNo.text = "ダイヤが足りません。 \nダイヤを購入しますか。";
            else if (MenuChange.instance.Lang == 2)
                CharacterChoice.instance.DiaNo.text = "you're short of jewel \nDo you want to buy some?";
            else if (MenuChange.instance.Lang == 3)
                CharacterChoice.instance.DiaNo.text = "水晶是不够。 \n买黄金吗?";
        }
    }

    /// <summary>
    /// Buy-or-upgrade for pet 8 (index 7): purchase price 16, step 0.8 and cap 80, for a total of
    /// 836 Diamond to max.
    /// </summary>
    public void WarFrame8()
    {

        // Checked against figmoney8: 16 before purchase, then 5, 10 or 15.
        if (MenuChange.instance.Diamond >= figmoney8)
        {
            if (MenuChange.instance.warLVUp8 == 0)
            {
                // With Diamond 20 and price 16, the purchase leaves 4.
                MenuChange.instance.Diamond -= figmoney8;
                // The next price is 5 after purchase.
                figmoney8 = 4;
                int up = 1;
                fig8 += up;
                figmoney8 += up;
                // Level and fig8 go from 0 to 1; the power stays at 0.8.
                MenuChange.instance.warLVUp8 += 1;

                MenuChange.instance.LevelB[7].text = "" + fig8;
                MenuChange.instance.LevelF[7].text = "LV";
                MenuChange.instance.warFrameUp_8 = MenuChange.instance.warFrameUp_8;
                MenuChange.instance.warframeMoney8.text = "" + figmoney8;

                // The purchase saves five keys including Diamond.
                PlayerPrefsElite.SetInt("warLVUp8", MenuChange.instance.warLVUp8, 3);
                PlayerPrefsElite.SetInt("fig8", fig8, 3);
                PlayerPrefsElite.SetFloat("warFrameUp_8", MenuChange.instance.warFrameUp_8, 3);
                PlayerPrefsElite.SetInt("figmoney8", figmoney8, 3);
                PlayerPrefsElite.SetInt("Diamond", MenuChange.instance.Diamond, 3);
                MenuChange.instance.NoPetsEquip[7].SetActive(false);
                MenuChange.instance.fillLv[7].fillAmount += 0.01f;
                MenuChange.instance.diamondlabel.text = "" + MenuChange.instance.Diamond;
            }
            else if (MenuChange.instance.warLVUp8 >= 1)
            {
                int up = 1;

                // The pinned max step for pet 8.
                if (MenuChange.instance.warLVUp8 >= 99)
                {
                    fig8 = 100;
                    figmoney8 = 20;
                    MenuChange.instance.warLVUp8 = 100;

                    MenuChange.instance.LevelB[7].text = "MAX";
                    MenuChange.instance.LevelF[7].text = "LV";
                    // The cap is 80, replacing the accumulated 0.8 + 98 × 0.8 = 79.2.
                    MenuChange.instance.warFrameUp_8 = 80f;
                    MenuChange.instance.warframeMoney8.text = "MAX";

                    // This path neither charges nor saves Diamond.
                    PlayerPrefsElite.SetInt("warLVUp8", MenuChange.instance.warLVUp8, 3);
                    PlayerPrefsElite.SetInt("fig8", fig8, 3);
                    PlayerPrefsElite.SetFloat("warFrameUp_8", MenuChange.instance.warFrameUp_8, 3);
                    PlayerPrefsElite.SetInt("figmoney8", figmoney8, 3);
                    MenuChange.instance.plusBtn[7].SetActive(false);

                    // 100 * 1 / 100 = 1, which gives a full bar.
                    MenuChange.instance.fillLv[7].fillAmount = fig8 * 1 / fullFig;
                }
                else
                {
                    // The regular upgrade pays the current price first.
                    MenuChange.instance.Diamond -= figmoney8;
                    fig8 += up;
                    // Next price 5, 10 or 15 by the level being left.
                    figmoney8 = 5;
                    if (MenuChange.instance.warLVUp8 >= 50)
                    {
                        figmoney8 = 10;
                    }
                    if (MenuChange.instance.warLVUp8 >= 80)
                    {
                        figmoney8 = 15;
                    }
                    MenuChange.instance.warLVUp8 += 1;

                    MenuChange.instance.LevelB[7].text = "" + fig8;
                    MenuChange.instance.LevelF[7].text = "LV";
                    // Adds 0.8 per upgrade; level 6, reached from level 1 after five upgrades,
                    // shows about 4.8.
                    MenuChange.instance.warFrameUp_8 += 0.8f;
                    MenuChange.instance.warframeMoney8.text = "" + figmoney8;
                    PlayerPrefsElite.SetInt("warLVUp8", MenuChange.instance.warLVUp8, 3);
                    PlayerPrefsElite.SetInt("fig8", fig8, 3);
                    PlayerPrefsElite.SetFloat("warFrameUp_8", MenuChange.instance.warFrameUp_8, 3);
                    PlayerPrefsElite.SetInt("figmoney8", figmoney8, 3);
                    PlayerPrefsElite.SetInt("Diamond", MenuChange.instance.Diamond, 3);
                    MenuChange.instance.fillLv[7].fillAmount += 0.01f;
                    MenuChange.instance.diamondlabel.text = ""+ MenuChange.instance.Diamond;
                }
            }
            // Lang 0 and 4 give identical Korean text for pet 8.
            if (MenuChange.instance.Lang == 0)
            {
                MenuChange.instance.warframe8info.text = "[트리온 제작] 관통 회전공격이 특기. 2초마다 " + MenuChange.instance.warFrameUp_8 + " 데미지";
            }
            else if(MenuChange.instance.Lang == 1)
            {
                MenuChange.instance.warframe8info.text = "[トゥリオン製作] 貫通攻撃が得意。2秒ごとに " + MenuChange.instance.warFrameUp_8 + " ダメージ";
            }
            else if(MenuChange.instance.Lang == 2)
            {
                MenuChange.instance.warframe8info.text = "[Trion production] Every 2sec through spinning attack is my specialty " + MenuChange.instance.warFrameUp_8 + " Demage";
            }
            else if (MenuChange.instance.Lang == 3)
            {
                MenuChange.instance.warframe8info.text = "[制作Trion] 旋转攻击特长贯穿了2秒 " + MenuChange.instance.warFrameUp_8 + " 法网裂痕";
            }
            else if (MenuChange.instance.Lang == 4)
            {
                MenuChange.instance.warframe8info.text = "[트리온 제작] 관통 회전공격이 특기. 2초마다 " + MenuChange.instance.warFrameUp_8 + " 데미지";
            }
        }
        else if (MenuChange.instance.Diamond < figmoney8)
        {
            // Shortage notice only; nothing is saved.
            MenuChange.instance.moneyNoticeBtn.SetActive(true);
            if (MenuChange.instance.Lang == 0)
                CharacterChoice.instance.DiaNo.text = "수정이 모자랍니다. \n수정을 구입 하시겠습니까?";
            else if (MenuChange.instance.Lang == 1)
                CharacterChoice.instance.DiaNo.text = "ダイヤが足りません。 \nダイヤを購入しますか。";
            else if (MenuChange.instance.Lang == 2)
                CharacterChoice.instance.DiaNo.text = "you're short of jewel \nDo you want to buy some?";
            else if (MenuChange.instance.Lang == 3)
                CharacterChoice.instance.DiaNo.text = "水晶是不够。 \n买黄金吗?";
        }
    }
    /// <summary>
    /// Buy-or-upgrade for pet 9 (index 8): purchase price 18, step 0.5 and cap 50, for a total of
    /// 838 Diamond to max.
    /// </summary>
    public void WarFrame9()
    {

        // Checked against figmoney9: 18 before purchase, then 5, 10 or 15.
        if (MenuChange.instance.Diamond >= figmoney9)
        {
            if (MenuChange.instance.warLVUp9 == 0)
            {
                // With Diamond 25 and price 18, the purchase leaves 7.
                MenuChange.instance.Diamond -= figmoney9;
                // The next price is 5 after purchase.
                figmoney9 = 4;
                int up = 1;
                fig9 += up;
                figmoney9 += up;
                // Level and fig9 go from 0 to 1; the power stays at 0.5.
                MenuChange.instance.warLVUp9 += 1;

                MenuChange.instance.LevelB[8].text = "" + fig9;
                MenuChange.instance.LevelF[8].text = "LV";
                MenuChange.instance.warFrameUp_9 = MenuChange.instance.warFrameUp_9;
                MenuChange.instance.warframeMoney9.text = "" + figmoney9;

                // The purchase saves five keys including Diamond.
                PlayerPrefsElite.SetInt("warLVUp9", MenuChange.instance.warLVUp9, 3);
                PlayerPrefsElite.SetInt("fig9", fig9, 3);
                PlayerPrefsElite.SetFloat("warFrameUp_9", MenuChange.instance.warFrameUp_9, 3);
                PlayerPrefsElite.SetInt("figmoney9", figmoney9, 3);
                PlayerPrefsElite.SetInt("Diamond", MenuChange.instance.Diamond, 3);
                MenuChange.instance.NoPetsEquip[8].SetActive(false);
                MenuChange.instance.fillLv[8].fillAmount += 0.01f;
                MenuChange.instance.diamondlabel.text = "" + MenuChange.instance.Diamond;
            }
            else if (MenuChange.instance.warLVUp9 >= 1)
            {
                int up = 1;

                // The pinned max step for pet 9.
                if (MenuChange.instance.warLVUp9 >= 99)
                {
                    fig9 = 100;
                    figmoney9 = 20;
                    MenuChange.instance.warLVUp9 = 100;

                    MenuChange.instance.LevelB[8].text = "MAX";
                    MenuChange.instance.LevelF[8].text = "LV";
                    // The cap is 50, replacing the accumulated 0.5 + 98 × 0.5 = 49.5.
                    MenuChange.instance.warFrameUp_9 = 50f;
                    MenuChange.instance.warframeMoney9.text = "MAX";

                    // This path neither charges nor saves Diamond.
                    PlayerPrefsElite.SetInt("warLVUp9", MenuChange.instance.warLVUp9, 3);
                    PlayerPrefsElite.SetInt("fig9", fig9, 3);
                    PlayerPrefsElite.SetFloat("warFrameUp_9", MenuChange.instance.warFrameUp_9, 3);
                    PlayerPrefsElite.SetInt("figmoney9", figmoney9, 3);
                    MenuChange.instance.plusBtn[8].SetActive(false);

                    // 100 * 1 / 100 = 1, which gives a full bar.
                    MenuChange.instance.fillLv[8].fillAmount = fig9 * 1 / fullFig;
                }
                else
                {
                    // The regular upgrade pays the current price first.
                    MenuChange.instance.Diamond -= figmoney9;
                    fig9 += up;
                    // Next price 5, 10 or 15 by the level being left.
                    figmoney9 = 5;
                    if (MenuChange.instance.warLVUp9 >= 50)
                    {
                        figmoney9 = 10;
                    }
                    if (MenuChange.instance.warLVUp9 >= 80)
                    {
                        figmoney9 = 15;
                    }
                    MenuChange.instance.warLVUp9 += 1;

                    MenuChange.instance.LevelB[8].text = "" + fig9;
                    MenuChange.instance.LevelF[8].text = "LV";
                    // Adds 0.5 per upgrade.
                    MenuChange.instance.warFrameUp_9 += 0.5f;
                    MenuChange.instance.warframeMoney9.text = "" + figmoney9;

                    PlayerPrefsElite.SetInt("warLVUp9", MenuChange.instance.warLVUp9, 3);
                    PlayerPrefsElite.SetInt("fig9", fig9, 3);
                    PlayerPrefsElite.SetFloat("warFrameUp_9", MenuChange.instance.warFrameUp_9, 3);
                    PlayerPrefsElite.SetInt("figmoney9", figmoney9, 3);
                    PlayerPrefsElite.SetInt("Diamond", MenuChange.instance.Diamond, 3);
                    MenuChange.instance.fillLv[8].fillAmount += 0.01f;
                    MenuChange.instance.diamondlabel.text = ""+ MenuChange.instance.Diamond;
                }
            }
            // Lang 0 and 4 give identical Korean text for pet 9.
            if (MenuChange.instance.Lang == 0)
            {
                MenuChange.instance.warframe9info.text = "[트리온 제작] 사선 관통공격이 특기. 2초마다 " + MenuChange.instance.warFrameUp_9 + " 데미지 ";
            }
            else if (MenuChange.instance.Lang == 1)
            {
                MenuChange.instance.warframe9info.text = "[トゥリオン製作] 死線貫通攻撃が得意。2秒ごとに " + MenuChange.instance.warFrameUp_9 + " ダメージ";
            }
            else if (MenuChange.instance.Lang == 2)
            {
                MenuChange.instance.warframe9info.text = "[Trion production] Every 2sec through an oblique attack is my specialty " + MenuChange.instance.warFrameUp_9 + " Demage";
            }
            else if (MenuChange.instance.Lang == 3)
            {
                MenuChange.instance.warframe9info.text = "[制作Trion] 斜线进攻特长贯穿每2秒 " + MenuChange.instance.warFrameUp_9 + " 法网裂痕 ";
            }
            else if (MenuChange.instance.Lang == 4)
            {
                MenuChange.instance.warframe9info.text = "[트리온 제작] 사선 관통공격이 특기. 2초마다 " + MenuChange.instance.warFrameUp_9 + " 데미지 ";
            }
        }
        else if (MenuChange.instance.Diamond < figmoney9)
        {
            // Shortage notice only; nothing is saved.
            MenuChange.instance.moneyNoticeBtn.SetActive(true);
            if (MenuChange.instance.Lang == 0)
                CharacterChoice.instance.DiaNo.text = "수정이 모자랍니다. \n수정을 구입 하시겠습니까?";
            else if (MenuChange.instance.Lang == 1)
                CharacterChoice.instance.DiaNo.text = "ダイヤが足りません。 \nダイヤを購入しますか。";
            else if (MenuChange.instance.Lang == 2)
                CharacterChoice.instance.DiaNo.text = "you're short of jewel \nDo you want to buy some?";
            else if (MenuChange.instance.Lang == 3)
                CharacterChoice.instance.DiaNo.text = "水晶是不够。 \n买黄金吗?";
        }
    }

    /// <summary>
    /// Buy-or-upgrade for pet 10 (index 9): purchase price 20, step 5 and cap 500, for a total of
    /// 840 Diamond to max, the most of the ten.
    /// </summary>
    public void WarFrame10()
    {

        // Checked against figmoney10: 20 before purchase, then 5, 10 or 15.
        if (MenuChange.instance.Diamond >= figmoney10)
        {
            if (MenuChange.instance.warLVUp10 == 0)
            {
                // With Diamond 50 and price 20, the purchase leaves 30.
                MenuChange.instance.Diamond -= figmoney10;
                // The next price is 5 after purchase, a quarter of the purchase price here.
                figmoney10 = 4;
                int up = 1;
                fig10 += up;
                figmoney10 += up;
                // Level and fig10 go from 0 to 1; the power stays at 5.
                MenuChange.instance.warLVUp10 += 1;

                MenuChange.instance.LevelB[9].text = "" + fig10;
                MenuChange.instance.LevelF[9].text = "LV";
                MenuChange.instance.warFrameUp_10 = MenuChange.instance.warFrameUp_10;
                MenuChange.instance.warframeMoney10.text = "" + figmoney10;

                // The purchase saves five keys including Diamond.
                PlayerPrefsElite.SetInt("warLVUp10", MenuChange.instance.warLVUp10, 3);
                PlayerPrefsElite.SetInt("fig10", fig10, 3);
                PlayerPrefsElite.SetFloat("warFrameUp_10", MenuChange.instance.warFrameUp_10, 3);
                PlayerPrefsElite.SetInt("figmoney10", figmoney10, 3);
                PlayerPrefsElite.SetInt("Diamond", MenuChange.instance.Diamond, 3);
                MenuChange.instance.NoPetsEquip[9].SetActive(false);
                MenuChange.instance.fillLv[9].fillAmount += 0.01f;
                MenuChange.instance.diamondlabel.text = "" + MenuChange.instance.Diamond;
            }
            else if (MenuChange.instance.warLVUp10 >= 1)
            {
                int up = 1;
                // The pinned max step for pet 10.
                if (MenuChange.instance.warLVUp10 >= 99)
                {
                    fig10 = 100;
                    figmoney10 = 20;
                    MenuChange.instance.warLVUp10 = 100;

                    MenuChange.instance.LevelB[9].text = "MAX";
                    MenuChange.instance.LevelF[9].text = "LV";
                    // The cap is 500, replacing the accumulated 5 + 98 × 5 = 495.
                    MenuChange.instance.warFrameUp_10 = 500f;
                    MenuChange.instance.warframeMoney10.text = "MAX";

                    // This path neither charges nor saves Diamond.
                    PlayerPrefsElite.SetInt("warLVUp10", MenuChange.instance.warLVUp10, 3);
                    PlayerPrefsElite.SetInt("fig10", fig10, 3);
                    PlayerPrefsElite.SetFloat("warFrameUp_10", MenuChange.instance.warFrameUp_10, 3);
                    PlayerPrefsElite.SetInt("figmoney10", figmoney10, 3);
                    MenuChange.instance.plusBtn[9].SetActive(false);

                    // 100 * 1 / 100 = 1, which gives a full bar.
                    MenuChange.instance.fillLv[9].fillAmount = fig10 * 1 / fullFig;
                }
                else
                {
                    // The regular upgrade pays the current price first.
                    MenuChange.instance.Diamond -= figmoney10;
                    fig10 += up;
                    // Next price 5, 10 or 15 by the level being left.
                    figmoney10 = 5;
                    if (MenuChange.instance.warLVUp10 >= 50)
                    {
                        figmoney10 = 10;
                    }
                    if (MenuChange.instance.warLVUp10 >= 80)
                    {
                        figmoney10 = 15;
                    }
                    MenuChange.instance.warLVUp10 += 1;

                    MenuChange.instance.LevelB[9].text = "" + fig10;
                    MenuChange.instance.LevelF[9].text = "LV";
                    // Adds 5 per upgrade, the same step as pet 5.
                    MenuChange.instance.warFrameUp_10 += 5f;
                    MenuChange.instance.warframeMoney10.text = "" + figmoney10;

                    PlayerPrefsElite.SetInt("warLVUp10", MenuChange.instance.warLVUp10, 3);
                    PlayerPrefsElite.SetInt("fig10", fig10, 3);
                    PlayerPrefsElite.SetFloat("warFrameUp_10", MenuChange.instance.warFrameUp_10, 3);
                    PlayerPrefsElite.SetInt("figmoney10", figmoney10, 3);
                    PlayerPrefsElite.SetInt("Diamond", MenuChange.instance.Diamond, 3);
                    MenuChange.instance.fillLv[9].fillAmount += 0.01f;
                    MenuChange.instance.diamondlabel.text = ""+ MenuChange.instance.Diamond;
                }
            }

            // The "X2" suffix follows the number directly, so a power of 500 reads "500X2".
            if (MenuChange.instance.Lang == 0)
            {
                MenuChange.instance.warframe10info.text = "[트리온 제작] 광역공격이 주특기. 10초마다 " + MenuChange.instance.warFrameUp_10 + "X2 데미지";
            }
            else if (MenuChange.instance.Lang == 1)
            {
                MenuChange.instance.warframe10info.text = "[トゥリオン製作] 広域攻撃が得意。10秒ごとに " + MenuChange.instance.warFrameUp_10 + "X2 ダメージ";
            }
            else if (MenuChange.instance.Lang == 2)
            {
                MenuChange.instance.warframe10info.text = "[Trion production] Wide area atk is my speciality every 10 sec  " + MenuChange.instance.warFrameUp_10 + "X2 Demage";
            }
            else if (MenuChange.instance.Lang == 3)
            {
                MenuChange.instance.warframe10info.text = "[制作Trion] 广域攻击。10秒就有特长 " + MenuChange.instance.warFrameUp_10 + "X2 法网裂痕";
            }
            else if (MenuChange.instance.Lang == 4)
            {
                MenuChange.instance.warframe10info.text = "[트리온 제작] 광역공격이 주특기. 10초마다 " + MenuChange.instance.warFrameUp_10 + "X2 데미지";
            }
        }
        else if (MenuChange.instance.Diamond < figmoney10)
        {
            // Shortage notice only; nothing is saved.
            MenuChange.instance.moneyNoticeBtn.SetActive(true);
            if (MenuChange.instance.Lang == 0)
                CharacterChoice.instance.DiaNo.text = "수정이 모자랍니다. \n수정을 구입 하시겠습니까?";
            else if (MenuChange.instance.Lang == 1)
                CharacterChoice.instance.DiaNo.text = "ダイヤが足りません。 \nダイヤを購入しますか。";
            else if (MenuChange.instance.Lang == 2)
                CharacterChoice.instance.DiaNo.text = "you're short of jewel \nDo you want to buy some?";
            else if (MenuChange.instance.Lang == 3)
                CharacterChoice.instance.DiaNo.text = "水晶是不够。 \n买黄金吗?";
        }
    }
    /// <summary>
    /// Returns every pet to the unowned state. It zeroes levels, powers, counters and prices, saves
    /// those zeros, and unequips all pets. It then reruns the Start loading pass, so with levels at
    /// 0 the UI shows Buy prompts priced 2 to 20. Diamond is left untouched. Because the method is
    /// named Reset on a MonoBehaviour, Unity's editor also calls it when the component is added or
    /// reset in the Inspector.
    /// </summary>
    public void Reset()
    {
        // The levels live on MenuChange.instance, so these zeros are visible at once through that
        // shared object.
        MenuChange.instance.warLVUp1 = 0;
        MenuChange.instance.warLVUp2 = 0;
        MenuChange.instance.warLVUp3 = 0;
        MenuChange.instance.warLVUp4 = 0;
        MenuChange.instance.warLVUp5 = 0;
        MenuChange.instance.warLVUp6 = 0;
        MenuChange.instance.warLVUp7 = 0;
        MenuChange.instance.warLVUp8 = 0;
        MenuChange.instance.warLVUp9 = 0;
        MenuChange.instance.warLVUp10 = 0;

        // The powers are zeroed and saved as 0. In memory, the reload below replaces each one with
        // the pet's starting power whenever its level reads 0.
        MenuChange.instance.warFrameUp_1 = 0f;
        MenuChange.instance.warFrameUp_2 = 0f;
        MenuChange.instance.warFrameUp_3 = 0f;
        MenuChange.instance.warFrameUp_4 = 0f;
        MenuChange.instance.warFrameUp_5 = 0f;
        MenuChange.instance.warFrameUp_6 = 0f;
        MenuChange.instance.warFrameUp_7 = 0f;
        MenuChange.instance.warFrameUp_8 = 0f;
        MenuChange.instance.warFrameUp_9 = 0f;
        MenuChange.instance.warFrameUp_10 = 0f;

        // Counters are zeroed so the fill bars computed below come out as 0 × 0.01 = 0.
        fig = 0;
        fig2 = 0;
        fig3 = 0;
        fig4 = 0;
        fig5 = 0;
        fig6 = 0;
        fig7 = 0;
        fig8 = 0;
        fig9 = 0;
        fig10 = 0;
        // Prices are zeroed and saved. The level-0 branches below put 2, 4, ..., 20 back in memory
        // without saving them.
        figmoney1 = 0;
        figmoney2 = 0;
        figmoney3 = 0;
        figmoney4 = 0;
        figmoney5 = 0;
        figmoney6 = 0;
        figmoney7 = 0;
        figmoney8 = 0;
        figmoney9 = 0;
        figmoney10 = 0;
        // Together with the three groups that follow, all forty keys that Start reads are
        // rewritten here.
        PlayerPrefsElite.SetInt("warLVUp1", MenuChange.instance.warLVUp1, 3);
        PlayerPrefsElite.SetInt("warLVUp2", MenuChange.instance.warLVUp2, 3);
        PlayerPrefsElite.SetInt("warLVUp3", MenuChange.instance.warLVUp3, 3);
        PlayerPrefsElite.SetInt("warLVUp4", MenuChange.instance.warLVUp4, 3);
        PlayerPrefsElite.SetInt("warLVUp5", MenuChange.instance.warLVUp5, 3);
        PlayerPrefsElite.SetInt("warLVUp6", MenuChange.instance.warLVUp6, 3);
        PlayerPrefsElite.SetInt("warLVUp7", MenuChange.instance.warLVUp7, 3);
        PlayerPrefsElite.SetInt("warLVUp8", MenuChange.instance.warLVUp8, 3);
        PlayerPrefsElite.SetInt("warLVUp9", MenuChange.instance.warLVUp9, 3);
        PlayerPrefsElite.SetInt("warLVUp10", MenuChange.instance.warLVUp10, 3);


        // The saved powers become 0; the next purchase of each pet saves its starting power again.
        PlayerPrefsElite.SetFloat("warFrameUp_1", MenuChange.instance.warFrameUp_1, 3);
        PlayerPrefsElite.SetFloat("warFrameUp_2", MenuChange.instance.warFrameUp_2, 3);
        PlayerPrefsElite.SetFloat("warFrameUp_3", MenuChange.instance.warFrameUp_3, 3);
        PlayerPrefsElite.SetFloat("warFrameUp_4", MenuChange.instance.warFrameUp_4, 3);
        PlayerPrefsElite.SetFloat("warFrameUp_5", MenuChange.instance.warFrameUp_5, 3);
        PlayerPrefsElite.SetFloat("warFrameUp_6", MenuChange.instance.warFrameUp_6, 3);
        PlayerPrefsElite.SetFloat("warFrameUp_7", MenuChange.instance.warFrameUp_7, 3);
        PlayerPrefsElite.SetFloat("warFrameUp_8", MenuChange.instance.warFrameUp_8, 3);
        PlayerPrefsElite.SetFloat("warFrameUp_9", MenuChange.instance.warFrameUp_9, 3);
        PlayerPrefsElite.SetFloat("warFrameUp_10", MenuChange.instance.warFrameUp_10, 3);

        // The counter and price keys complete the set read by Start and by the reload below.
        PlayerPrefsElite.SetInt("fig", fig, 3);
        PlayerPrefsElite.SetInt("fig2", fig2, 3);
        PlayerPrefsElite.SetInt("fig3", fig3, 3);
        PlayerPrefsElite.SetInt("fig4", fig4, 3);
        PlayerPrefsElite.SetInt("fig5", fig5, 3);
        PlayerPrefsElite.SetInt("fig6", fig6, 3);
        PlayerPrefsElite.SetInt("fig7", fig7, 3);
        PlayerPrefsElite.SetInt("fig8", fig8, 3);
        PlayerPrefsElite.SetInt("fig9", fig9, 3);
        PlayerPrefsElite.SetInt("fig10", fig10, 3);
        PlayerPrefsElite.SetInt("figmoney1", figmoney1, 3);
        PlayerPrefsElite.SetInt("figmoney2", figmoney2, 3);
        PlayerPrefsElite.SetInt("figmoney3", figmoney3, 3);
        PlayerPrefsElite.SetInt("figmoney4", figmoney4, 3);
        PlayerPrefsElite.SetInt("figmoney5", figmoney5, 3);
        PlayerPrefsElite.SetInt("figmoney6", figmoney6, 3);
        PlayerPrefsElite.SetInt("figmoney7", figmoney7, 3);
        PlayerPrefsElite.SetInt("figmoney8", figmoney8, 3);
        PlayerPrefsElite.SetInt("figmoney9", figmoney9, 3);
        PlayerPrefsElite.SetInt("figmoney10", figmoney10, 3);

        // petChoice is set to 10 in memory and saved under the same name.
        MenuChange.instance.petChoice = 10;
        PlayerPrefsElite.SetInt("petChoice", 10, 3);

        // All ten PetsEquip objects, indices 0 to 9, are hidden.
        MenuChange.instance.PetsEquip[0].SetActive(false);
        MenuChange.instance.PetsEquip[1].SetActive(false);
        MenuChange.instance.PetsEquip[2].SetActive(false);
        MenuChange.instance.PetsEquip[3].SetActive(false);
        MenuChange.instance.PetsEquip[4].SetActive(false);
        MenuChange.instance.PetsEquip[5].SetActive(false);
        MenuChange.instance.PetsEquip[6].SetActive(false);
        MenuChange.instance.PetsEquip[7].SetActive(false);
        MenuChange.instance.PetsEquip[8].SetActive(false);
        MenuChange.instance.PetsEquip[9].SetActive(false);
        // All ten UnPetsEquip objects are shown, the counterpart of hiding PetsEquip above.
        MenuChange.instance.UnPetsEquip[0].SetActive(true);
        MenuChange.instance.UnPetsEquip[1].SetActive(true);
        MenuChange.instance.UnPetsEquip[2].SetActive(true);
        MenuChange.instance.UnPetsEquip[3].SetActive(true);
        MenuChange.instance.UnPetsEquip[4].SetActive(true);
        MenuChange.instance.UnPetsEquip[5].SetActive(true);
        MenuChange.instance.UnPetsEquip[6].SetActive(true);
        MenuChange.instance.UnPetsEquip[7].SetActive(true);
        MenuChange.instance.UnPetsEquip[8].SetActive(true);
        MenuChange.instance.UnPetsEquip[9].SetActive(true);

        // From here the code repeats Start's loading pass, reading the keys back with PlayerPrefs
        // and redrawing every pet's labels, bar and description.
        fullFig = 100;
        // The counter and price for pet 1 are read back under the same keys just written.
        fig = PlayerPrefs.GetInt("fig");
        figmoney1 = PlayerPrefs.GetInt("figmoney1");
        MenuChange.instance.warLVUp1 = PlayerPrefs.GetInt("warLVUp1");
        MenuChange.instance.warFrameUp_1 = PlayerPrefs.GetFloat("warFrameUp_1");
        // A counter of 0 gives an empty bar.
        MenuChange.instance.fillLv[0].fillAmount = fig * 0.01f;
        MenuChange.instance.LevelF[0].text = "LV";
        MenuChange.instance.warLVUp1 = MenuChange.instance.warLVUp1;

        // If the level reads back as 0, pet 1 again shows Buy with price 2 and power 0.5.
        if (MenuChange.instance.warLVUp1 == 0)
        {
            MenuChange.instance.warFrameUp_1 = 0.5f; // default power
            figmoney1 = 2;
            MenuChange.instance.LevelB[0].text = " Buy";
            MenuChange.instance.LevelF[0].text = " ";
            MenuChange.instance.warframeMoney1.text = "" + figmoney1;
            MenuChange.instance.NoPetsEquip[0].SetActive(true);
        }
        else if (MenuChange.instance.warLVUp1 >= 1)
        {
            MenuChange.instance.LevelB[0].text = "" + fig;
            MenuChange.instance.warFrameUp_1 = MenuChange.instance.warFrameUp_1;
            MenuChange.instance.warframeMoney1.text = "" + figmoney1;
            MenuChange.instance.NoPetsEquip[0].SetActive(false);
        }

        // Same MAX override as Start, for a stored level of 100.
        if (MenuChange.instance.warLVUp1 == 100)
        {
            MenuChange.instance.plusBtn[0].SetActive(false);
            MenuChange.instance.LevelB[0].text = "MAX";
            MenuChange.instance.warframeMoney1.text = "MAX";
        }
        // The pet 1 description is rewritten with the power chosen above, using Start's language
        // mapping.
        if (MenuChange.instance.Lang == 0)
        {
            MenuChange.instance.warframe1info.text = "[트리온 제작] 관통 공격이 주특기. 2초마다 5연속 " +
                MenuChange.instance.warFrameUp_1 + " 데미지";
        }
        else if(MenuChange.instance.Lang == 1)
        {
            MenuChange.instance.warframe1info.text = "[トゥリオン製作]貫通攻撃移住特技。2秒ごとに 5連続 "
                      + MenuChange.instance.warFrameUp_1 + " ダメージ";
        }
        else if (MenuChange.instance.Lang == 2)
        {
            MenuChange.instance.warframe1info.text = "[Trion production] every 2 sec through 5 consecutive attacks "
                + MenuChange.instance.warFrameUp_1 + " per 2sec.";
        }
        else if (MenuChange.instance.Lang == 3)
        {
            MenuChange.instance.warframe1info.text = "[制作Trion]攻击主要特长贯穿了2秒,连续5 "
                + MenuChange.instance.warFrameUp_1 + " 法网裂痕 ";
        }
        else if (MenuChange.instance.Lang == 4)
        {
            MenuChange.instance.warframe1info.text = "[트리온 제작] 관통 공격이 주특기. 2초마다 5연속 " +
                          MenuChange.instance.warFrameUp_1 + " 데미지";
        }

        // Reload for pet 2 with index 1.
        fig2 = PlayerPrefs.GetInt("fig2");
        figmoney2 = PlayerPrefs.GetInt("figmoney2");
        MenuChange.instance.warLVUp2 = PlayerPrefs.GetInt("warLVUp2");
        MenuChange.instance.warFrameUp_2 = PlayerPrefs.GetFloat("warFrameUp_2");
        MenuChange.instance.fillLv[1].fillAmount = fig2 * 0.01f;
        MenuChange.instance.LevelF[1].text = "LV";
        MenuChange.instance.warLVUp2 = MenuChange.instance.warLVUp2;

        // An unowned pet 2 gets price 4 and power 0.2 again.
        if (MenuChange.instance.warLVUp2 == 0)
        {
            figmoney2 = 4;
            MenuChange.instance.warFrameUp_2 = 0.2f; // default power
            MenuChange.instance.LevelB[1].text = " Buy";
            MenuChange.instance.LevelF[1].text = " ";
            MenuChange.instance.warframeMoney2.text = "" + figmoney2;
            MenuChange.instance.NoPetsEquip[1].SetActive(true);
        }
        else if (MenuChange.instance.warLVUp2 >= 1)
        {
            MenuChange.instance.LevelB[1].text = "" + fig2;
            MenuChange.instance.warFrameUp_2 = MenuChange.instance.warFrameUp_2;
            MenuChange.instance.warframeMoney2.text = "" + figmoney2;
            MenuChange.instance.NoPetsEquip[1].SetActive(false);
        }

        if (MenuChange.instance.warLVUp2 == 100)
        {
            MenuChange.instance.plusBtn[1].SetActive(false);
            MenuChange.instance.LevelB[1].text = "MAX";
            MenuChange.instance.warframeMoney2.text = "MAX";
        }
        // Pet 2's text uses the new power; Lang 0 and 4 give the same sentence.
        if (MenuChange.instance.Lang == 0)
        {
            MenuChange.instance.warframe2info.text = "[트리온 제작] 빠른 공격이 특기. 0.2초마다 " + MenuChange.instance.warFrameUp_2 + " 데미지";
        }
        else if (MenuChange.instance.Lang == 1)
        {
            MenuChange.instance.warframe2info.text = "[トゥリオン製作] 速い攻撃が得意。0.2秒ごとに " + MenuChange.instance.warFrameUp_2 + " ダメージ";
        }
        else if (MenuChange.instance.Lang == 2)
        {
            MenuChange.instance.warframe2info.text = "[Trion production] A quick attack and specialty. every 0.2 sec " + MenuChange.instance.warFrameUp_2 + " Demage";
        }
        else if (MenuChange.instance.Lang == 3)
        {
            MenuChange.instance.warframe2info.text = "[制作Trion]快速进攻非常出色,0.2初期都 " + MenuChange.instance.warFrameUp_2 + " 法网裂痕";
        }
        else if (MenuChange.instance.Lang == 4)
        {
            MenuChange.instance.warframe2info.text = "[트리온 제작] 빠른 공격이 특기. 0.2초마다 " + MenuChange.instance.warFrameUp_2 + " 데미지";
        }

        // Reload for pet 3 with index 2.
        fig3 = PlayerPrefs.GetInt("fig3");
        figmoney3 = PlayerPrefs.GetInt("figmoney3");
        MenuChange.instance.warLVUp3 = PlayerPrefs.GetInt("warLVUp3");

        MenuChange.instance.warFrameUp_3 = PlayerPrefs.GetFloat("warFrameUp_3");
        MenuChange.instance.fillLv[2].fillAmount = fig3 * 0.01f;
        MenuChange.instance.LevelF[2].text = "LV";
        MenuChange.instance.warLVUp3 = MenuChange.instance.warLVUp3;

        // An unowned pet 3 gets price 6 and power 0.1 again.
        if (MenuChange.instance.warLVUp3 == 0)
        {

            MenuChange.instance.warFrameUp_3 = 0.1f; // default power
            figmoney3 = 6;
            MenuChange.instance.LevelB[2].text = " Buy";
            MenuChange.instance.LevelF[2].text = " ";
            MenuChange.instance.warframeMoney3.text = "" + figmoney3;
            MenuChange.instance.NoPetsEquip[2].SetActive(true);
        }
        else if (MenuChange.instance.warLVUp3 >= 1)
        {
            MenuChange.instance.LevelB[2].text = "" + fig3;
            MenuChange.instance.warFrameUp_3 = MenuChange.instance.warFrameUp_3;
            MenuChange.instance.warframeMoney3.text = "" + figmoney3;
            MenuChange.instance.NoPetsEquip[2].SetActive(false);
        }

        if (MenuChange.instance.warLVUp3 == 100)
        {
            MenuChange.instance.plusBtn[2].SetActive(false);
            MenuChange.instance.LevelB[2].text = "MAX";
            MenuChange.instance.warframeMoney3.text = "MAX";
        }
        // As in Start, Lang 4 uses the shorter Korean sentence for pet 3.
        if (MenuChange.instance.Lang == 0)
        {
            MenuChange.instance.warframe3info.text = "[트리온 제작] 빠른 사선공격이 특기. 0.2초마다 " + MenuChange.instance.warFrameUp_3 + " 데미지";
        }
        else if (MenuChange.instance.Lang == 1)
        {
            MenuChange.instance.warframe3info.text = "[トゥリオン製作] 速い攻撃が得意。0.2秒ごとに " + MenuChange.instance.warFrameUp_3 + " ダメージ";
        }
        else if (MenuChange.instance.Lang == 2)
        {
            MenuChange.instance.warframe3info.text = "[Trion production] A quick attack and specialty. every 0.2 sec "
                + MenuChange.instance.warFrameUp_3 + " Demage";
        }
        else if (MenuChange.instance.Lang == 3)
        {
            MenuChange.instance.warframe3info.text = "[制作Trion]快速进攻非常出色,0.2初期都 " + MenuChange.instance.warFrameUp_3 + " 法网裂痕";
        }
        else if (MenuChange.instance.Lang == 4)
        {
            MenuChange.instance.warframe3info.text = "[트리온 제작] 빠른 공격이 특기. 0.2초마다 " + MenuChange.instance.warFrameUp_3 + " 데미지";
        }

        // Reload for pet 4 with index 3.
        fig4 = PlayerPrefs.GetInt("fig4");
        figmoney4 = PlayerPrefs.GetInt("figmoney4");
        MenuChange.instance.warLVUp4 = PlayerPrefs.GetInt("warLVUp4");
        MenuChange.instance.warFrameUp_4 = PlayerPrefs.GetFloat("warFrameUp_4");
        MenuChange.instance.fillLv[3].fillAmount = fig4 * 0.01f;
        MenuChange.instance.LevelF[3].text = "LV";
        MenuChange.instance.warLVUp4 = MenuChange.instance.warLVUp4;

        // An unowned pet 4 gets price 8 and power 0.5 again.
        if (MenuChange.instance.warLVUp4 == 0)
        {

            MenuChange.instance.warFrameUp_4 = 0.5f; // default power
            figmoney4 = 8;
            MenuChange.instance.LevelB[3].text = " Buy";
            MenuChange.instance.LevelF[3].text = " ";
            MenuChange.instance.warframeMoney4.text = "" + figmoney4;
            MenuChange.instance.NoPetsEquip[3].SetActive(true);
        }
        else if (MenuChange.instance.warLVUp4 >= 1)
        {
            MenuChange.instance.LevelB[3].text = "" + fig4;
            MenuChange.instance.warFrameUp_4 = MenuChange.instance.warFrameUp_4;
            MenuChange.instance.warframeMoney4.text = "" + figmoney4;
            MenuChange.instance.NoPetsEquip[3].SetActive(false);
        }

        if (MenuChange.instance.warLVUp4 == 100)
        {
            MenuChange.instance.plusBtn[3].SetActive(false);
            MenuChange.instance.LevelB[3].text = "MAX";
            MenuChange.instance.warframeMoney4.text = "MAX";
        }
        if (MenuChange.instance.Lang == 0)
        {
            MenuChange.instance.warframe4info.text = "[트리온 제작] 근접공격이 특기. 검격 당 " + MenuChange.instance.warFrameUp_4 + " 데미지 ";
        }
        else if (MenuChange.instance.Lang == 1)
        {
            MenuChange.instance.warframe4info.text = "[トゥリオン製作] 近接攻撃が得意。剣撃党 " + MenuChange.instance.warFrameUp_4 + " ダメージ ";
        }
        else if (MenuChange.instance.Lang == 2)
        {
            MenuChange.instance.warframe4info.text = "[Trion production] Close attack is specialty 1 Atk " + MenuChange.instance.warFrameUp_4 + " Demage";
        }
        else if (MenuChange.instance.Lang == 3)
        {
            MenuChange.instance.warframe4info.text = "[制作Trion] 近距离攻击。 这一特长 " + MenuChange.instance.warFrameUp_4 + " 法网裂痕 ";
        }
        else if (MenuChange.instance.Lang == 4)
        {
            MenuChange.instance.warframe4info.text = "[트리온 제작] 근접공격이 특기. 검격 당 " + MenuChange.instance.warFrameUp_4 + " 데미지 ";
        }

        // Reload for pet 5 with index 4.
        fig5 = PlayerPrefs.GetInt("fig5");
        figmoney5 = PlayerPrefs.GetInt("figmoney5");
        MenuChange.instance.warLVUp5 = PlayerPrefs.GetInt("warLVUp5");
        MenuChange.instance.warFrameUp_5 = PlayerPrefs.GetFloat("warFrameUp_5");
        MenuChange.instance.fillLv[4].fillAmount = fig5 * 0.01f;
        MenuChange.instance.LevelF[4].text = "LV";
        MenuChange.instance.warLVUp5 = MenuChange.instance.warLVUp5;

        // An unowned pet 5 gets price 10 and power 5 again.
        if (MenuChange.instance.warLVUp5 == 0)
        {
            MenuChange.instance.warFrameUp_5 = 5f; // default power
            figmoney5 = 10;
            MenuChange.instance.LevelB[4].text = " Buy";
            MenuChange.instance.LevelF[4].text = " ";
            MenuChange.instance.warframeMoney5.text = "" + figmoney5;
            MenuChange.instance.NoPetsEquip[4].SetActive(true);
        }
        else if (MenuChange.instance.warLVUp5 >= 1)
        {
            MenuChange.instance.LevelB[4].text = "" + fig5;
            MenuChange.instance.warFrameUp_5 = MenuChange.instance.warFrameUp_5;
            MenuChange.instance.warframeMoney5.text = "" + figmoney5;
            MenuChange.instance.NoPetsEquip[4].SetActive(false);
        }

        if (MenuChange.instance.warLVUp5 == 100)
        {
            MenuChange.instance.plusBtn[4].SetActive(false);
            MenuChange.instance.LevelB[4].text = "MAX";
            MenuChange.instance.warframeMoney5.text = "MAX";
        }
        if (MenuChange.instance.Lang == 0)
        {
            MenuChange.instance.warframe5info.text = "[트리온 제작] 거대한 플라즈마를 발사. 5초당 " + MenuChange.instance.warFrameUp_5 + " 데미지 ";
        }
        else if (MenuChange.instance.Lang == 1)
        {
            MenuChange.instance.warframe5info.text = "[トゥリオン製作] 巨大なプラズマを発射。5秒当たり " + MenuChange.instance.warFrameUp_5 + " ダメージ ";
        }
        else if (MenuChange.instance.Lang == 2)
        {
            MenuChange.instance.warframe5info.text = "[Trion production] Big Plasma fire. every 5sec " + MenuChange.instance.warFrameUp_5 + " Demage";
        }
        else if (MenuChange.instance.Lang == 3)
        {
            MenuChange.instance.warframe5info.text = "[制作Trion] 巨大的等离子体发射。 每秒5 " + MenuChange.instance.warFrameUp_5 + " 法网裂痕 ";
        }
        else if (MenuChange.instance.Lang == 4)
        {
            MenuChange.instance.warframe5info.text = "[트리온 제작] 거대한 플라즈마를 발사. 5초당 " + MenuChange.instance.warFrameUp_5 + " 데미지 ";
        }

        // Reload for pet 6 with index 5.
        fig6 = PlayerPrefs.GetInt("fig6");
        figmoney6 = PlayerPrefs.GetInt("figmoney6");
        MenuChange.instance.warLVUp6 = PlayerPrefs.GetInt("warLVUp6");
        MenuChange.instance.warFrameUp_6 = PlayerPrefs.GetFloat("warFrameUp_6");
        MenuChange.instance.fillLv[5].fillAmount = fig6 * 0.01f;
        MenuChange.instance.LevelF[5].text = "LV";
        MenuChange.instance.warLVUp6 = MenuChange.instance.warLVUp6;

        // An unowned pet 6 gets price 12 and power 1 again.
        if (MenuChange.instance.warLVUp6 == 0)
        {
            MenuChange.instance.warFrameUp_6 = 1f; // default power
            figmoney6 = 12;
            MenuChange.instance.LevelB[5].text = " Buy";
            MenuChange.instance.LevelF[5].text = " ";
            MenuChange.instance.warframeMoney6.text = "" + figmoney6;
            MenuChange.instance.NoPetsEquip[5].SetActive(true);
        }
        else if (MenuChange.instance.warLVUp6 >= 1)
        {
            MenuChange.instance.LevelB[5].text = "" + fig6;
            MenuChange.instance.warFrameUp_6 = MenuChange.instance.warFrameUp_6;
            MenuChange.instance.warframeMoney6.text = "" + figmoney6;
            MenuChange.instance.NoPetsEquip[5].SetActive(false);
        }

        if (MenuChange.instance.warLVUp6 == 100)
        {
            MenuChange.instance.plusBtn[5].SetActive(false);
            MenuChange.instance.LevelB[5].text = "MAX";
            MenuChange.instance.warframeMoney6.text = "MAX";
        }
        if (MenuChange.instance.Lang == 0)
        {
            MenuChange.instance.warframe6info.text = "[트리온 제작] 다거리 공격이 특기. 검격 당 " + MenuChange.instance.warFrameUp_6 + " 데미지 ";
        }
        else if (MenuChange.instance.Lang == 1)
        {
            MenuChange.instance.warframe6info.text = "[トゥリオン製作] 全部距離攻撃が得意。剣撃党 " + MenuChange.instance.warFrameUp_6 + " ダメージ ";
        }
        else if (MenuChange.instance.Lang == 2)
        {
            MenuChange.instance.warframe6info.text = "[Trion production] A wide range attack is talent. 1 Atk " + MenuChange.instance.warFrameUp_6 + " Demage";
        }
        else if (MenuChange.instance.Lang == 3)
        {
            // The Chinese text is split across two literals here, as in Start.
            MenuChange.instance.warframe6info.text = "[制作Trion] 距离攻击特长都。 " +
                "这一特长 " + MenuChange.instance.warFrameUp_6 +" 法网裂痕 ";
        }
        else if (MenuChange.instance.Lang == 4)
        {
            MenuChange.instance.warframe6info.text = "[트리온 제작] 다거리 공격이 특기. 검격 당 " + MenuChange.instance.warFrameUp_6 + " 데미지 ";
        }

        // Reload for pet 7 with index 6.
        fig7 = PlayerPrefs.GetInt("fig7");
        figmoney7 = PlayerPrefs.GetInt("figmoney7");
        MenuChange.instance.warLVUp7 = PlayerPrefs.GetInt("warLVUp7");
        MenuChange.instance.warFrameUp_7 = PlayerPrefs.GetFloat("warFrameUp_7");
        MenuChange.instance.fillLv[6].fillAmount = fig7 * 0.01f;
        MenuChange.instance.LevelF[6].text = "LV";
        MenuChange.instance.warLVUp7 = MenuChange.instance.warLVUp7;

        // An unowned pet 7 gets price 14 and power 2 again.
        if (MenuChange.instance.warLVUp7 == 0)
        {
            MenuChange.instance.warFrameUp_7 = 2f; // default power
            figmoney7 = 14;
            MenuChange.instance.LevelB[6].text = " Buy";
            MenuChange.instance.LevelF[6].text = " ";
            MenuChange.instance.warframeMoney7.text = "" + figmoney7;
            MenuChange.instance.NoPetsEquip[6].SetActive(true);
        }
        else if (MenuChange.instance.warLVUp7 >= 1)
        {
            MenuChange.instance.LevelB[6].text = "" + fig7;
            MenuChange.instance.warFrameUp_7 = MenuChange.instance.warFrameUp_7;
            MenuChange.instance.warframeMoney7.text = "" + figmoney7;
            MenuChange.instance.NoPetsEquip[6].SetActive(false);
        }

        if (MenuChange.instance.warLVUp7 == 100)
        {
            MenuChange.instance.plusBtn[6].SetActive(false);
            MenuChange.instance.LevelB[6].text = "MAX";
            MenuChange.instance.warframeMoney7.text = "MAX";
        }
        if (MenuChange.instance.Lang == 0)
        {
            MenuChange.instance.warframe7info.text = "[트리온 제작] 1초마다 근접공격 " + MenuChange.instance.warFrameUp_7 + " 데미지";
        }
        else if (MenuChange.instance.Lang == 1)
        {
            MenuChange.instance.warframe7info.text = "[トゥリオン製作] 1秒ごとに 近接攻撃 " + MenuChange.instance.warFrameUp_7 + "ダメージ";
        }
        else if (MenuChange.instance.Lang == 2)
        {
            MenuChange.instance.warframe7info.text = "[Trion production] close attack every 1sec " + MenuChange.instance.warFrameUp_7 + " Demage";
        }
        else if (MenuChange.instance.Lang == 3)
        {
            MenuChange.instance.warframe7info.text = "[制作Trion] 每一秒就近距离攻击 " + MenuChange.instance.warFrameUp_7 + " 法网裂痕";
        }
        else if (MenuChange.instance.Lang == 4)
        {
            MenuChange.instance.warframe7info.text = "[트리온 제작] 1초마다 근접공격 " + MenuChange.instance.warFrameUp_7 + " 데미지";
        }

        // Reload for pet 8 with index 7.
        fig8 = PlayerPrefs.GetInt("fig8");
        figmoney8 = PlayerPrefs.GetInt("figmoney8");
        MenuChange.instance.warLVUp8 = PlayerPrefs.GetInt("warLVUp8");
        MenuChange.instance.warFrameUp_8 = PlayerPrefs.GetFloat("warFrameUp_8");
        MenuChange.instance.fillLv[7].fillAmount = fig8 * 0.01f;
        MenuChange.instance.LevelF[7].text = "LV";
        MenuChange.instance.warLVUp8 = MenuChange.instance.warLVUp8;

        // An unowned pet 8 gets price 16 and power 0.8 again.
        if (MenuChange.instance.warLVUp8 == 0)
        {
            MenuChange.instance.warFrameUp_8 = 0.8f; // default power
            figmoney8 = 16;
            MenuChange.instance.LevelB[7].text = " Buy";
            MenuChange.instance.LevelF[7].text = " ";
            MenuChange.instance.warframeMoney8.text = "" + figmoney8;
            MenuChange.instance.NoPetsEquip[7].SetActive(true);
        }
        else if (MenuChange.instance.warLVUp8 >= 1)
        {
            MenuChange.instance.LevelB[7].text = "" + fig8;
            MenuChange.instance.warFrameUp_8 = MenuChange.instance.warFrameUp_8;
            MenuChange.instance.warframeMoney8.text = "" + figmoney8;
            MenuChange.instance.NoPetsEquip[7].SetActive(false);
        }

        if (MenuChange.instance.warLVUp8 == 100)
        {
            MenuChange.instance.plusBtn[7].SetActive(false);
            MenuChange.instance.LevelB[7].text = "MAX";
            MenuChange.instance.warframeMoney8.text = "MAX";
        }
        if (MenuChange.instance.Lang == 0)
        {
            MenuChange.instance.warframe8info.text = "[트리온 제작] 관통 회전공격이 특기. 2초마다 " + MenuChange.instance.warFrameUp_8 + " 데미지";
        }
        else if (MenuChange.instance.Lang == 1)
        {
            MenuChange.instance.warframe8info.text = "[トゥリオン製作] 貫通攻撃が得意。2秒ごとに " + MenuChange.instance.warFrameUp_8 + " ダメージ";
        }
        else if (MenuChange.instance.Lang == 2)
        {
            MenuChange.instance.warframe8info.text = "[Trion production] Every 2sec through spinning attack is my specialty " + MenuChange.instance.warFrameUp_8 + " Demage";
        }
        else if (MenuChange.instance.Lang == 3)
        {
            MenuChange.instance.warframe8info.text = "[制作Trion] 旋转攻击特长贯穿了2秒 " + MenuChange.instance.warFrameUp_8 + " 法网裂痕";
        }
        else if (MenuChange.instance.Lang == 4)
        {
            MenuChange.instance.warframe8info.text = "[트리온 제작] 관통 회전공격이 특기. 2초마다 " + MenuChange.instance.warFrameUp_8 + " 데미지";
        }

        // Reload for pet 9 with index 8.
        fig9 = PlayerPrefs.GetInt("fig9");
        figmoney9 = PlayerPrefs.GetInt("figmoney9");
        MenuChange.instance.warLVUp9 = PlayerPrefs.GetInt("warLVUp9");
        MenuChange.instance.warFrameUp_9 = PlayerPrefs.GetFloat("warFrameUp_9");
        MenuChange.instance.fillLv[8].fillAmount = fig9 * 0.01f;
        MenuChange.instance.LevelF[8].text = "LV";
        MenuChange.instance.warLVUp9 = MenuChange.instance.warLVUp9;

        // An unowned pet 9 gets price 18 and power 0.5 again.
        if (MenuChange.instance.warLVUp9 == 0)
        {
            MenuChange.instance.warFrameUp_9 = 0.5f; // default power
            figmoney9 = 18;
            MenuChange.instance.LevelB[8].text = " Buy";
            MenuChange.instance.LevelF[8].text = " ";
            MenuChange.instance.warframeMoney9.text = "" + figmoney9;
            MenuChange.instance.NoPetsEquip[8].SetActive(true);
        }
        else if (MenuChange.instance.warLVUp9 >= 1)
        {
            MenuChange.instance.LevelB[8].text = "" + fig9;
            MenuChange.instance.warFrameUp_9 = MenuChange.instance.warFrameUp_9;
            MenuChange.instance.warframeMoney9.text = "" + figmoney9;
            MenuChange.instance.NoPetsEquip[8].SetActive(false);
        }

        if (MenuChange.instance.warLVUp9 == 100)
        {
            MenuChange.instance.plusBtn[8].SetActive(false);
            MenuChange.instance.LevelB[8].text = "MAX";
            MenuChange.instance.warframeMoney9.text = "MAX";
        }
        if (MenuChange.instance.Lang == 0)
        {
            MenuChange.instance.warframe9info.text = "[트리온 제작] 사선 관통공격이 특기. 2초마다 " + MenuChange.instance.warFrameUp_9 + " 데미지 ";
        }
        else if (MenuChange.instance.Lang == 1)
        {
            MenuChange.instance.warframe9info.text = "[トゥリオン製作] 死線貫通攻撃が得意。2秒ごとに " + MenuChange.instance.warFrameUp_9 + " ダメージ";
        }
        else if (MenuChange.instance.Lang == 2)
        {
            MenuChange.instance.warframe9info.text = "[Trion production] Every 2sec through an oblique attack is my specialty " + MenuChange.instance.warFrameUp_9 + " Demage";
        }
        else if (MenuChange.instance.Lang == 3)
        {
            MenuChange.instance.warframe9info.text = "[制作Trion] 斜线进攻特长贯穿每2秒 " + MenuChange.instance.warFrameUp_9 + " 法网裂痕 ";
        }
        else if (MenuChange.instance.Lang == 4)
        {
            MenuChange.instance.warframe9info.text = "[트리온 제작] 사선 관통공격이 특기. 2초마다 " + MenuChange.instance.warFrameUp_9 + " 데미지 ";
        }

        // Reload for pet 10 with index 9, the last of the ten.
        fig10 = PlayerPrefs.GetInt("fig10");
        figmoney10 = PlayerPrefs.GetInt("figmoney10");
        MenuChange.instance.warLVUp10 = PlayerPrefs.GetInt("warLVUp10");
        MenuChange.instance.warFrameUp_10 = PlayerPrefs.GetFloat("warFrameUp_10");
        MenuChange.instance.fillLv[9].fillAmount = fig10 * 0.01f;
        MenuChange.instance.LevelF[9].text = "LV";
        MenuChange.instance.warLVUp10 = MenuChange.instance.warLVUp10;

        // An unowned pet 10 gets price 20 and power 5 again.
        if (MenuChange.instance.warLVUp10 == 0)
        {
            MenuChange.instance.warFrameUp_10 = 5f; // default power
            figmoney10 = 20;
            MenuChange.instance.LevelB[9].text = " Buy";
            MenuChange.instance.LevelF[9].text = " ";
            MenuChange.instance.warframeMoney10.text = "" + figmoney10;
            MenuChange.instance.NoPetsEquip[9].SetActive(true);
        }
        else if (MenuChange.instance.warLVUp10 >= 1)
        {
            MenuChange.instance.LevelB[9].text = "" + fig10;
            MenuChange.instance.warFrameUp_10 = MenuChange.instance.warFrameUp_10;
            MenuChange.instance.warframeMoney10.text = "" + figmoney10;
            MenuChange.instance.NoPetsEquip[9].SetActive(false);
        }

        if (MenuChange.instance.warLVUp10 == 100)
        {
            MenuChange.instance.plusBtn[9].SetActive(false);
            MenuChange.instance.LevelB[9].text = "MAX";
            MenuChange.instance.warframeMoney10.text = "MAX";
        }
        // Pet 10's text ends with the literal "X2" after the power, as in Start and WarFrame10.
        if (MenuChange.instance.Lang == 0)
        {
            MenuChange.instance.warframe10info.text = "[트리온 제작] 광역공격이 주특기. 10초마다 " + MenuChange.instance.warFrameUp_10 + "X2 데미지";
        }
        else if (MenuChange.instance.Lang == 1)
        {
            MenuChange.instance.warframe10info.text = "[トゥリオン製作] 広域攻撃が得意。10秒ごとに " + MenuChange.instance.warFrameUp_10 + "X2 ダメージ";
        }
        else if (MenuChange.instance.Lang == 2)
        {
            MenuChange.instance.warframe10info.text = "[Trion production] Wide area atk is my speciality every 10 sec  " + MenuChange.instance.warFrameUp_10 + "X2 Demage";
        }
        else if (MenuChange.instance.Lang == 3)
        {
            MenuChange.instance.warframe10info.text = "[制作Trion] 广域攻击。10秒就有特长 " + MenuChange.instance.warFrameUp_10 + "X2 法网裂痕";
        }
        else if (MenuChange.instance.Lang == 4)
        {
            MenuChange.instance.warframe10info.text = "[트리온 제작] 광역공격이 주특기. 10초마다 " + MenuChange.instance.warFrameUp_10 + "X2 데미지";
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
