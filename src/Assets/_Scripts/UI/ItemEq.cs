/*
 * Runs an upgrade shop screen: Start loads six upgrade levels and the equipped choice from saved
 * preferences and shows them. Selection methods such as LaserBeam and RepairedBase store an index
 * in ItemNum and fill the description for MenuChange.instance.Lang, the price and the cap state of
 * blockBtn. ItemUpgrade reads ItemNum, so a selection must happen before it. It spends
 * MenuChange's gold, raises that level and saves it, or opens CharacterChoice's gold notice. The
 * equip methods keep at most one UnEquipItem marker active and save ItemChoiced.
 */
using UnityEngine;

public class ItemEq : MonoBehaviour {
	
	/// <summary>
	/// Set only by the first Awake; a later copy leaves it pointing at the first one.
	/// </summary>
	public static ItemEq instance = null;

	/// <summary>
	/// Mapping used by ItemUpgrade: 0 laser beam, 1 repair, 2 power, 3 force, 4 fuel, 5 double;
	/// Start resets it to 0.
	/// </summary>
	public int ItemNum;			//업그레이드 아이템 번호 
	/// <summary>
	/// 0 means nothing equipped; values 1 to 5 match ItemNum 1 to 5 and show
	/// UnEquipItem[ItemChoiced - 1]; the laser beam has no equip slot.
	/// </summary>
	public int ItemChoiced = 0;		//장착된 업그레이드 아이템 번호 

	/// <summary>
	/// Description of the selected upgrade, rewritten on every selection and after every successful
	/// purchase.
	/// </summary>
	public UILabel itemInfo;
	/// <summary>
	/// Price label; set to a fixed number per upgrade, independent of its level.
	/// </summary>
	public UILabel itemGold;
	/// <summary>
	/// Six level labels indexed like ItemNum: itemLv[0] is the laser level through itemLv[5] the
	/// double power-up.
	/// </summary>
	public UILabel[] itemLv;

	/// <summary>
	/// Hero attack multiplier shown in the description: 0.1 at level 1, plus 0.1 per level bought,
	/// so level 5 gives about 0.5.
	/// </summary>
	public float laserBeamPower;	//레이저빔 강화
	/// <summary>
	/// Capped at 20 through blockBtn, while the five counters below cap at 10.
	/// </summary>
	public int laserPowerLv;
	/// <summary>
	/// Bought counts shown in itemLv[1] to itemLv[5], each saved under a key with its own field
	/// name.
	/// </summary>
	public int repaired;			//간이수리 
	public int powerUp;				//공격력 상승 
	public int forceUp;				//게이지 회복 
	public int fuelUp;				//주포에너지 보충 
	public int doubleUp;			//더블파워업 

	/// <summary>
	/// Activated when the selected upgrade has reached its cap and deactivated otherwise.
	/// </summary>
	public GameObject blockBtn;

	public GameObject[] EquipItem;
	/// <summary>
	/// Five equip markers; index i belongs to ItemChoiced i + 1.
	/// </summary>
	public GameObject[] UnEquipItem;

	void Awake(){
		if (instance == null) {
			instance = this;
		}
	}

	void Start(){
		// Keys never written read as 0, which the first-run check below relies on.
		laserBeamPower = PlayerPrefs.GetFloat ("laserBeamPower");
		laserPowerLv = PlayerPrefs.GetInt ("laserPowerLv");
		repaired = PlayerPrefs.GetInt ("repaired");
		powerUp = PlayerPrefs.GetInt ("powerUp");
		forceUp = PlayerPrefs.GetInt ("forceUp");
		fuelUp = PlayerPrefs.GetInt ("fuelUp");
		doubleUp = PlayerPrefs.GetInt ("doubleUp");
		ItemChoiced = PlayerPrefs.GetInt ("ItemChoiced");

		// Labels show the loaded values as they stand, before the first-run default is applied.
		itemLv[0].text = "" + laserPowerLv;
		itemLv[1].text = "" + repaired;
		itemLv[2].text = "" + powerUp;
		itemLv[3].text = "" + forceUp;
		itemLv[4].text = "" + fuelUp;
		itemLv[5].text = "" + doubleUp;
		// The screen opens on the laser beam, matching the description, cap state and price set
		// further down.
		ItemNum = 0;

		// A stored level of 0 means no save yet; level 1 with power 0.1 is written back, so later
		// loads skip this block.
		if (laserPowerLv == 0) {	//주포는 기본 강화 수치가 1 이상 이어야 한다.
			laserPowerLv = 1;
			laserBeamPower = 0.1f;
			PlayerPrefsElite.SetInt("laserPowerLv", laserPowerLv);
			PlayerPrefsElite.SetFloat("laserBeamPower", laserBeamPower);
		}

		// Lang 0 to 3 picks Korean, Japanese, English or Chinese text; any other value leaves
		// itemInfo as it was.
		if (MenuChange.instance.Lang == 0) {	//주포 설명
			itemInfo.text = "함선 주포를 강화. (영웅 공격력 X" + laserBeamPower + ")";
		}else if (MenuChange.instance.Lang == 1) {
			itemInfo.text = "艦船主砲の強化。 (英雄攻撃力 X" + laserBeamPower + ")";
		}else if (MenuChange.instance.Lang == 2) {
			itemInfo.text = "Strengthening the main armament of the rocket ship. (Hero Atk X" + laserBeamPower + ")";
		}else if (MenuChange.instance.Lang == 3) {
			itemInfo.text = "主炮。加强舰船。 (英雄攻击力 X" + laserBeamPower + ")";
		}
		// Same cap check as LaserBeam, so the block state matches the preselected laser beam.
		if (laserPowerLv == 20) {
			blockBtn.SetActive(true);
		}else {
			blockBtn.SetActive(false);
		}
		// Laser price, the same as the 5000 charged in ItemUpgrade.
		itemGold.text = "5000";
		// Restores the saved equip marker with the same pattern as the equip methods; a value
		// outside 0 to 5 leaves every marker unchanged.
		if (ItemChoiced == 0) {
			UnEquipItem[0].SetActive(false);
			UnEquipItem[1].SetActive(false);
			UnEquipItem[2].SetActive(false);
			UnEquipItem[3].SetActive(false);
			UnEquipItem[4].SetActive(false);
		}else if (ItemChoiced == 1) {
			UnEquipItem[0].SetActive(true);
			UnEquipItem[1].SetActive(false);
			UnEquipItem[2].SetActive(false);
			UnEquipItem[3].SetActive(false);
			UnEquipItem[4].SetActive(false);
		}else if (ItemChoiced == 2) {
			UnEquipItem[0].SetActive(false);
			UnEquipItem[1].SetActive(true);
			UnEquipItem[2].SetActive(false);
			UnEquipItem[3].SetActive(false);
			UnEquipItem[4].SetActive(false);
		}else if (ItemChoiced == 3) {
			UnEquipItem[0].SetActive(false);
			UnEquipItem[1].SetActive(false);
			UnEquipItem[2].SetActive(true);
			UnEquipItem[3].SetActive(false);
			UnEquipItem[4].SetActive(false);
		}else if (ItemChoiced == 4) {
			UnEquipItem[0].SetActive(false);
			UnEquipItem[1].SetActive(false);
			UnEquipItem[2].SetActive(false);
			UnEquipItem[3].SetActive(true);
			UnEquipItem[4].SetActive(false);
		}else if (ItemChoiced == 5) {
			UnEquipItem[0].SetActive(false);
			UnEquipItem[1].SetActive(false);
			UnEquipItem[2].SetActive(false);
			UnEquipItem[3].SetActive(false);
			UnEquipItem[4].SetActive(true);
		}
	}

	/// <summary>
	/// Rewrites only the laser description; unlike LaserBeam it leaves ItemNum, blockBtn, the level
	/// label and the price untouched.
	/// </summary>
	public void MainPhoep() {		//함선에 장착되는 주포 강화. 아토믹 주포랑은 다름
		if (MenuChange.instance.Lang == 0) {	//주포 설명
			itemInfo.text = "함선 주포를 강화. (영웅 공격력 X" + laserBeamPower + ")";
		}else if (MenuChange.instance.Lang == 1) {
			itemInfo.text = "艦船主砲の強化。 (英雄攻撃力 X" + laserBeamPower + ")";
		}else if (MenuChange.instance.Lang == 2) {
			itemInfo.text = "Strengthening the main armament of the rocket ship. (Hero Atk X" + laserBeamPower + ")";
		}else if (MenuChange.instance.Lang == 3) {
			itemInfo.text = "主炮。加强舰船。 (英雄攻击力 X" + laserBeamPower + ")";
		}
	}
	public  void LaserBeam(){		//레이저 빔 
		// Each selection method first sets ItemNum for ItemUpgrade, then refreshes description,
		// cap state, level label and price for that upgrade.
		ItemNum = 0;
		if (MenuChange.instance.Lang == 0) {	//주포 설명
			itemInfo.text = "함선 주포를 강화. (영웅 공격력 X" + laserBeamPower + ")";
		}else if (MenuChange.instance.Lang == 1) {
			itemInfo.text = "艦船主砲の強化。 (英雄攻撃力 X" + laserBeamPower + ")";
		}else if (MenuChange.instance.Lang == 2) {
			itemInfo.text = "Strengthening the main armament of the rocket ship. (Hero Atk X" + laserBeamPower + ")";
		}else if (MenuChange.instance.Lang == 3) {
			itemInfo.text = "主炮。加强舰船。 (英雄攻击力 X" + laserBeamPower + ")";
		}
		if (laserPowerLv == 20) {
			blockBtn.SetActive(true);
		}else {
			blockBtn.SetActive(false);
		}
		itemLv[0].text = "" + laserPowerLv;
		itemGold.text = "5000";
	}
	
	public  void RepairedBase(){		//간이 수리 
		// Price 500 and cap 10, matching the repair branch of ItemUpgrade.
		ItemNum = 1;
		if (MenuChange.instance.Lang == 0) {	//간이 수리
			itemInfo.text = "베이스의 에너지를 완벽히 고친다.";
		}else if (MenuChange.instance.Lang == 1) {
			itemInfo.text = "ベースエネルギーを完璧に見直すことになる。";
		}else if (MenuChange.instance.Lang == 2) {
			itemInfo.text = "Repair a base of energy completely.";
		}else if (MenuChange.instance.Lang == 3) {
			itemInfo.text = "完美的能源基地了了。";
		}
		if (repaired == 10) {
			blockBtn.SetActive(true);
		}else {
			blockBtn.SetActive(false);
		}
		itemLv[1].text = "" + repaired;
		itemGold.text = "500";
	}
	
	public  void PowerUpHero(){		//공격력 상승 
		// Price 700 and cap 10, matching the power branch of ItemUpgrade.
		ItemNum = 2;
		if (MenuChange.instance.Lang == 0) {
			itemInfo.text = "영웅의 공격력을 반영구적으로 올린다. \n(공격력 20% 업. 전투내 한번 효과)";
		}else if (MenuChange.instance.Lang == 1) {
			itemInfo.text = "英雄の攻撃力を半永久的に上げる。 \n(攻撃力20%アップ. 戦闘内一度効果)";
		}else if (MenuChange.instance.Lang == 2) {
			itemInfo.text = "Raises the hero's offense semipermanently. \n(Atk 20% up Once in combat)";
		}else if (MenuChange.instance.Lang == 3) {
			itemInfo.text = "英雄的攻击力。为半永久性的。 \n(进攻能力20%业一次战斗中效果)";
		}
		if (powerUp == 10) {
			blockBtn.SetActive(true);
		}else {
			blockBtn.SetActive(false);
		}
		itemLv[2].text = "" + powerUp;
		itemGold.text = "700";
	}
	
	public  void ForceUpHero(){		//기운 회복 
		// Price 700 and cap 10, the same figures as the power upgrade.
		ItemNum = 3;
		if (MenuChange.instance.Lang == 0) {
			itemInfo.text = "영웅의 기운을 완전 회복한다.";
		}else if (MenuChange.instance.Lang == 1) {
			itemInfo.text = "英雄の気運を完全に回復する。";
		}else if (MenuChange.instance.Lang == 2) {
			itemInfo.text = "Fully regains hero's energy.";
		}else if (MenuChange.instance.Lang == 3) {
			itemInfo.text = "英雄的气息完全恢复。";
		}
		if (forceUp == 10) {
			blockBtn.SetActive(true);
		}else {
			blockBtn.SetActive(false);
		}
		itemLv[3].text = "" + forceUp;
		itemGold.text = "700";
	}
	
	public  void FuelUpSpaceShip(){		//주포 에너지 보충 
		// Price 1500 and cap 10, matching the fuel branch of ItemUpgrade.
		ItemNum = 4;
		if (MenuChange.instance.Lang == 0) {
			itemInfo.text = "주포 에너지를 완전회복한다.";
		}else if (MenuChange.instance.Lang == 1) {
			itemInfo.text = "主砲エネルギーを完全に回復する。";
		}else if (MenuChange.instance.Lang == 2) {
			itemInfo.text = "Main armament battery energy full recovery.";
		}else if (MenuChange.instance.Lang == 3) {
			itemInfo.text = "主炮能量。完全复苏。";
		}
		if (fuelUp == 10) {
			blockBtn.SetActive(true);
		}else {
			blockBtn.SetActive(false);
		}
		itemLv[4].text = "" + fuelUp;
		itemGold.text = "1500";
	}
	
	public  void DoubleUp(){		//더블파워업
		// Price 1500 and cap 10, matching the double power-up branch of ItemUpgrade.
		ItemNum = 5;
		if (MenuChange.instance.Lang == 0) {
			itemInfo.text = "일정시간 2배 파워업 한다.";
		}else if (MenuChange.instance.Lang == 1) {
			itemInfo.text = "一定時間2倍パワーアップする。";
		}else if (MenuChange.instance.Lang == 2) {
			itemInfo.text = "Power-Up twice during the given time.";
		}else if (MenuChange.instance.Lang == 3) {
			itemInfo.text = "一段时间的2倍。提高功率";
		}
		if (doubleUp == 10) {
			blockBtn.SetActive(true);
		}else {
			blockBtn.SetActive(false);
		}
		itemLv[5].text = "" + doubleUp;
		itemGold.text = "1500";
	}
	
	/// <summary>
	/// Buys one level of the upgrade last selected through ItemNum. With enough gold it deducts the
	/// price, adds a level, redraws text, cap state and labels, and saves. Otherwise it opens the
	/// gold notice and changes no level. Example: with 5200 gold and ItemNum 0, gold becomes 200,
	/// the laser level goes from 1 to 2 and power from 0.1 to 0.2.
	/// </summary>
	public  void ItemUpgrade(){
		if (ItemNum == 0) {			//레이저 빔
			// The check uses >=, so exactly 5000 gold buys the level and leaves 0.
			if (MenuChange.instance.moneyShow >= 5000) {
				MenuChange.instance.moneyShow -= 5000;
				// Power and level rise together, so power stays about level times 0.1.
				laserBeamPower += 0.1f;
				laserPowerLv += 1;
				if (MenuChange.instance.Lang == 0) {	//주포 설명
					itemInfo.text = "함선 주포를 강화. (영웅 공격력 X" + laserBeamPower + ")";
				}else if (MenuChange.instance.Lang == 1) {
					itemInfo.text = "艦船主砲の強化。 (英雄攻撃力 X" + laserBeamPower + ")";
				}else if (MenuChange.instance.Lang == 2) {
					itemInfo.text = "Strengthening the main armament of the rocket ship. (Hero Atk X" + laserBeamPower + ")";
				}else if (MenuChange.instance.Lang == 3) {
					itemInfo.text = "主炮。加强舰船。 (英雄攻击力 X" + laserBeamPower + ")";
				}
				// The cap check runs after the increment, so the purchase that reaches 20
				// activates blockBtn at once.
				if (laserPowerLv == 20) {
					blockBtn.SetActive(true);
				}else {
					blockBtn.SetActive(false);
				}
				// MenuChange's shared gold label is updated directly so the menu shows the new
				// balance.
				MenuChange.instance.moneylabel1.text = "" + MenuChange.instance.moneyShow;
				itemLv[0].text = "" + laserPowerLv;
				PlayerPrefsElite.SetInt("laserPowerLv", laserPowerLv);
				// Gold is saved under moneyShow here and again under money at the end of the
				// method.
				PlayerPrefsElite.SetInt("moneyShow", MenuChange.instance.moneyShow);
				PlayerPrefsElite.SetFloat("laserBeamPower", laserBeamPower);
			}else {			//돈 부족 
				// On this path no gold or level changes; only the notice held by CharacterChoice
				// is shown and its goldNo text set.
				CharacterChoice.instance.GoldNotice.SetActive(true);
				if (MenuChange.instance.Lang == 0) {
					CharacterChoice.instance.goldNo.text = "골드가 모자랍니다. \n골드를 구입 하시겠습니까?";
				}else if (MenuChange.instance.Lang == 1) {
					CharacterChoice.instance.goldNo.text = "ゴールドが足りません。 \nゴールドを購入しますか。";
				}else if (MenuChange.instance.Lang == 2) {
					CharacterChoice.instance.goldNo.text = "you're short of gold \nDo you want to buy some?";
				}else if (MenuChange.instance.Lang == 3) {
					CharacterChoice.instance.goldNo.text = "黄金是不够。 \n买黄金吗?";
				}
			}
		} else if (ItemNum == 1) {	//간이 수리
			// Repair uses the cheapest price; the steps match the laser branch without a power
			// value.
			if (MenuChange.instance.moneyShow >= 500) {
				MenuChange.instance.moneyShow -= 500;
				repaired += 1;
				if (MenuChange.instance.Lang == 0) {	//간이 수리
					itemInfo.text = "베이스의 에너지를 완벽히 고친다.";
				}else if (MenuChange.instance.Lang == 1) {
					itemInfo.text = "ベースエネルギーを完璧に見直すことになる。";
				}else if (MenuChange.instance.Lang == 2) {
					itemInfo.text = "Repair a base of energy completely.";
				}else if (MenuChange.instance.Lang == 3) {
					itemInfo.text = "完美的能源基地了了。";
				}
				if (repaired == 10) {
					blockBtn.SetActive(true);
				}else {
					blockBtn.SetActive(false);
				}
				MenuChange.instance.moneylabel1.text = "" + MenuChange.instance.moneyShow;
				itemLv[1].text = "" + repaired;
				PlayerPrefsElite.SetInt("moneyShow", MenuChange.instance.moneyShow);
				PlayerPrefsElite.SetInt("repaired", repaired);
			}else {			//돈 부족 
				CharacterChoice.instance.GoldNotice.SetActive(true);
				if (MenuChange.instance.Lang == 0) {
					CharacterChoice.instance.goldNo.text = "골드가 모자랍니다. \n골드를 구입 하시겠습니까?";
				}else if (MenuChange.instance.Lang == 1) {
					CharacterChoice.instance.goldNo.text = "ゴールドが足りません。 \nゴールドを購入しますか。";
				}else if (MenuChange.instance.Lang == 2) {
					CharacterChoice.instance.goldNo.text = "you're short of gold \nDo you want to buy some?";
				}else if (MenuChange.instance.Lang == 3) {
					CharacterChoice.instance.goldNo.text = "黄金是不够。 \n买黄金吗?";
				}
			}
		} else if (ItemNum == 2) {	//공격력 상승 
			// Power and force branches share the 700 price.
			if (MenuChange.instance.moneyShow >= 700) {
				MenuChange.instance.moneyShow -= 700;
				powerUp += 1;
				if (MenuChange.instance.Lang == 0) {
					itemInfo.text = "영웅의 공격력을 반영구적으로 올린다. \n(공격력 20% 업. 전투내 한번 효과)";
				}else if (MenuChange.instance.Lang == 1) {
					itemInfo.text = "英雄の攻撃力を半永久的に上げる。 \n(攻撃力20%アップ. 戦闘内一度効果)";
				}else if (MenuChange.instance.Lang == 2) {
					itemInfo.text = "Raises the hero's offense semipermanently. \n(Atk 20% up Once in combat)";
				}else if (MenuChange.instance.Lang == 3) {
					itemInfo.text = "英雄的攻击力。为半永久性的。 \n(进攻能力20%业一次战斗中效果)";
				}
				if (powerUp == 10) {
					blockBtn.SetActive(true);
				}else {
					blockBtn.SetActive(false);
				}
				MenuChange.instance.moneylabel1.text = "" + MenuChange.instance.moneyShow;
				itemLv[2].text = "" + powerUp;
				PlayerPrefsElite.SetInt("moneyShow", MenuChange.instance.moneyShow);
				PlayerPrefsElite.SetInt("powerUp", powerUp);
			}else {			//돈 부족 
				CharacterChoice.instance.GoldNotice.SetActive(true);
				if (MenuChange.instance.Lang == 0) {
					CharacterChoice.instance.goldNo.text = "골드가 모자랍니다. \n골드를 구입 하시겠습니까?";
				}else if (MenuChange.instance.Lang == 1) {
					CharacterChoice.instance.goldNo.text = "ゴールドが足りません。 \nゴールドを購入しますか。";
				}else if (MenuChange.instance.Lang == 2) {
					CharacterChoice.instance.goldNo.text = "you're short of gold \nDo you want to buy some?";
				}else if (MenuChange.instance.Lang == 3) {
					CharacterChoice.instance.goldNo.text = "黄金是不够。 \n买黄金吗?";
				}
			}
		} else if (ItemNum == 3) {	//기운 상승 
			if (MenuChange.instance.moneyShow >= 700) {
				MenuChange.instance.moneyShow -= 700;
				forceUp += 1;
				if (MenuChange.instance.Lang == 0) {
					itemInfo.text = "영웅의 기운을 완전 회복한다.";
				}else if (MenuChange.instance.Lang == 1) {
					itemInfo.text = "英雄の気運を完全に回復する。";
				}else if (MenuChange.instance.Lang == 2) {
					itemInfo.text = "Fully regains hero's energy.";
				}else if (MenuChange.instance.Lang == 3) {
					itemInfo.text = "英雄的气息完全恢复。";
				}
				if (forceUp == 10) {
					blockBtn.SetActive(true);
				}else {
					blockBtn.SetActive(false);
				}
				MenuChange.instance.moneylabel1.text = "" + MenuChange.instance.moneyShow;
				// Gold is saved before the level label is set here; neither call reads what the
				// other writes, so the order has no effect.
				PlayerPrefsElite.SetInt("moneyShow", MenuChange.instance.moneyShow);
				itemLv[3].text = "" + forceUp;
				PlayerPrefsElite.SetInt("forceUp", forceUp);
			}else {			//돈 부족 
				CharacterChoice.instance.GoldNotice.SetActive(true);
				if (MenuChange.instance.Lang == 0) {
					CharacterChoice.instance.goldNo.text = "골드가 모자랍니다. \n골드를 구입 하시겠습니까?";
				}else if (MenuChange.instance.Lang == 1) {
					CharacterChoice.instance.goldNo.text = "ゴールドが足りません。 \nゴールドを購入しますか。";
				}else if (MenuChange.instance.Lang == 2) {
					CharacterChoice.instance.goldNo.text = "you're short of gold \nDo you want to buy some?";
				}else if (MenuChange.instance.Lang == 3) {
					CharacterChoice.instance.goldNo.text = "黄金是不够。 \n买黄金吗?";
				}
			}
		} else if (ItemNum == 4) {	//주포 에너지 풀스택 
			// Fuel and double branches share the 1500 price.
			if (MenuChange.instance.moneyShow >= 1500) {
				MenuChange.instance.moneyShow -= 1500;
				fuelUp += 1;
				if (MenuChange.instance.Lang == 0) {
					itemInfo.text = "주포 에너지를 완전회복한다.";
				}else if (MenuChange.instance.Lang == 1) {
					itemInfo.text = "主砲エネルギーを完全に回復する。";
				}else if (MenuChange.instance.Lang == 2) {
					itemInfo.text = "Main armament battery energy full recovery.";
				}else if (MenuChange.instance.Lang == 3) {
					itemInfo.text = "主炮能量。完全复苏。";
				}
				if (fuelUp == 10) {
					blockBtn.SetActive(true);
				}else {
					blockBtn.SetActive(false);
				}
				MenuChange.instance.moneylabel1.text = "" + MenuChange.instance.moneyShow;
				itemLv[4].text = "" + fuelUp;
				PlayerPrefsElite.SetInt("moneyShow", MenuChange.instance.moneyShow);
				PlayerPrefsElite.SetInt("fuelUp", fuelUp);
			}else {			//돈 부족 
				CharacterChoice.instance.GoldNotice.SetActive(true);
				if (MenuChange.instance.Lang == 0) {
					CharacterChoice.instance.goldNo.text = "골드가 모자랍니다. \n골드를 구입 하시겠습니까?";
				}else if (MenuChange.instance.Lang == 1) {
					CharacterChoice.instance.goldNo.text = "ゴールドが足りません。 \nゴールドを購入しますか。";
				}else if (MenuChange.instance.Lang == 2) {
					CharacterChoice.instance.goldNo.text = "you're short of gold \nDo you want to buy some?";
				}else if (MenuChange.instance.Lang == 3) {
					CharacterChoice.instance.goldNo.text = "黄金是不够。 \n买黄金吗?";
				}
			}
		} else if (ItemNum == 5) {	//더블파워업 
			if (MenuChange.instance.moneyShow >= 1500) {
				MenuChange.instance.moneyShow -= 1500;
				doubleUp += 1;
				if (MenuChange.instance.Lang == 0) {
					itemInfo.text = "일정시간 2배 파워업 한다.";
				}else if (MenuChange.instance.Lang == 1) {
					itemInfo.text = "一定時間2倍パワーアップする。";
				}else if (MenuChange.instance.Lang == 2) {
					itemInfo.text = "Power-Up twice during the given time.";
				}else if (MenuChange.instance.Lang == 3) {
					itemInfo.text = "一段时间的2倍。提高功率";
				}
				if (doubleUp == 10) {
					blockBtn.SetActive(true);
				}else {
					blockBtn.SetActive(false);
				}
				MenuChange.instance.moneylabel1.text = "" + MenuChange.instance.moneyShow;
				itemLv[5].text = "" + doubleUp;
				PlayerPrefsElite.SetInt("moneyShow", MenuChange.instance.moneyShow);
				PlayerPrefsElite.SetInt("doubleUp", doubleUp);
			}else {			//돈 부족 
				CharacterChoice.instance.GoldNotice.SetActive(true);
				if (MenuChange.instance.Lang == 0) {
					CharacterChoice.instance.goldNo.text = "골드가 모자랍니다. \n골드를 구입 하시겠습니까?";
				}else if (MenuChange.instance.Lang == 1) {
					CharacterChoice.instance.goldNo.text = "ゴールドが足りません。 \nゴールドを購入しますか。";
				}else if (MenuChange.instance.Lang == 2) {
					CharacterChoice.instance.goldNo.text = "you're short of gold \nDo you want to buy some?";
				}else if (MenuChange.instance.Lang == 3) {
					CharacterChoice.instance.goldNo.text = "黄金是不够。 \n买黄金吗?";
				}
			}
		}

		// Runs for every ItemNum and on both paths, so gold is saved under money even when a
		// purchase was refused.
		PlayerPrefsElite.SetInt("money", MenuChange.instance.moneyShow);
	}
	
	/// <summary>
	/// Deducts a flat 1500 from MenuChange's gold without a balance check, refreshes its label and
	/// saves it under money.
	/// </summary>
	public void MoneySetint(){
		MenuChange.instance.moneyShow -= 1500;
		MenuChange.instance.moneylabel1.text = "" + MenuChange.instance.moneyShow;
		PlayerPrefsElite.SetInt("money", MenuChange.instance.moneyShow);
	}

	//장착된 업그레이드아이템 
	public void RepairedChoice(){
		// Each equip method sets ItemChoiced, shows only its own marker and saves the choice, so
		// at most one upgrade is equipped at a time.
		ItemChoiced = 1;
		UnEquipItem[0].SetActive(true);
		UnEquipItem[1].SetActive(false);
		UnEquipItem[2].SetActive(false);
		UnEquipItem[3].SetActive(false);
		UnEquipItem[4].SetActive(false);
		PlayerPrefsElite.SetInt("ItemChoiced", ItemChoiced);
	}
	
	public void PowerChoice(){
		ItemChoiced = 2;
		UnEquipItem[0].SetActive(false);
		UnEquipItem[1].SetActive(true);
		UnEquipItem[2].SetActive(false);
		UnEquipItem[3].SetActive(false);
		UnEquipItem[4].SetActive(false);
		PlayerPrefsElite.SetInt("ItemChoiced", ItemChoiced);
	}
	
	public void ForceChoice(){
		ItemChoiced = 3;
		UnEquipItem[0].SetActive(false);
		UnEquipItem[1].SetActive(false);
		UnEquipItem[2].SetActive(true);
		UnEquipItem[3].SetActive(false);
		UnEquipItem[4].SetActive(false);
		PlayerPrefsElite.SetInt("ItemChoiced", ItemChoiced);
	}
	
	public void FuelChoice(){
		ItemChoiced = 4;
		UnEquipItem[0].SetActive(false);
		UnEquipItem[1].SetActive(false);
		UnEquipItem[2].SetActive(false);
		UnEquipItem[3].SetActive(true);
		UnEquipItem[4].SetActive(false);
		PlayerPrefsElite.SetInt("ItemChoiced", ItemChoiced);
	}
	
	public void DoubleChoice(){
		ItemChoiced = 5;
		UnEquipItem[0].SetActive(false);
		UnEquipItem[1].SetActive(false);
		UnEquipItem[2].SetActive(false);
		UnEquipItem[3].SetActive(false);
		UnEquipItem[4].SetActive(true);
		PlayerPrefsElite.SetInt("ItemChoiced", ItemChoiced);
	}	
	
	/// <summary>
	/// Sets ItemChoiced to 0, hides all five markers and saves, matching the ItemChoiced 0 case in
	/// Start.
	/// </summary>
	public void UnEquipItems(){
		ItemChoiced = 0;
		UnEquipItem[0].SetActive(false);
		UnEquipItem[1].SetActive(false);
		UnEquipItem[2].SetActive(false);
		UnEquipItem[3].SetActive(false);
		UnEquipItem[4].SetActive(false);
		PlayerPrefsElite.SetInt("ItemChoiced", ItemChoiced);
	}

	void Update () {
	}
}
