/*
 * Runs the shared resources of one play session. On start it loads saved hero levels, powers and
 * consumable counts, rebuilds the hero's power and upgrade cost from the level, shows the UI for
 * the chosen hero and item, and fills object pools for that hero's shots, pet shots, drops and
 * money. Other scripts ask the Get methods for pooled objects, and an object becomes reusable once
 * it is inactive. Each frame Update advances the item cooldown, the final-skill charge and the
 * timed attack doubling, and sets the upgrade block. Button handlers spend items, fire the final
 * skill, upgrade the hero and pause, saving changed counts and levels.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;


public class ObjectManager : MonoBehaviour {
    /// <summary>
    /// Set by the first ObjectManager to run Awake. Other scripts reach the pools and handlers
    /// through it, so there should be one per scene.
    /// </summary>
    public static ObjectManager instance;
    /// <summary>
    /// Pool for the shots of hero 4 (actorChoice 4). It is filled only when that hero is chosen,
    /// but GetBullet_Jin still works on an empty pool by creating objects on demand.
    /// </summary>
    private List<GameObject> bullets_Jin = new List<GameObject>();
    public GameObject[] ItemPrefab;
    public GameObject moneyPrefab;
    /// <summary>
    /// Prefab sets for each hero's shots. Index 0 is the normal shot, and index 1 feeds the
    /// matching "P" pool; for example, BulletPrefab_Black[1] fills bullets_BlackP. The ...P arrays
    /// declared next are not read by the shown code.
    /// </summary>
    public GameObject[] BulletPrefab_Black, BulletPrefab_Kana, BulletPrefab_Trion, BulletPrefab_Ctuan, BulletPrefab_Ctuan_Sub, BulletPrefab_Ctuan_Sub2, BulletPrefab_Jin;
    /// <summary>
    /// These arrays are not used by the pool builders, which read index 1 of the arrays above
    /// instead, so assigning prefabs here has no effect on the shown pools.
    /// </summary>
    public GameObject[] BulletPrefab_BlackP, BulletPrefab_KanaP, BulletPrefab_TrionP, BulletPrefab_CtuanP, BulletPrefab_JinP;
    public GameObject ItemAni;
    /// <summary>
    /// Pet shot prefabs. Index 0 feeds the left pool and index 1 feeds the right pool, for both pet
    /// 2 and pet 3.
    /// </summary>
    public GameObject[] PetBulletPreFab_02, PetBulletPrefab_03;
    public GameObject[] ItemList;
    /// <summary>
    /// Count labels for the five consumables. The index is ItemChoiced minus 1, the same index used
    /// in ItemList.
    /// </summary>
    public UILabel[] ItemLvs;
    public UISprite ItemBar;
    public GameObject ItemEffect;
    /// <summary>
    /// Seconds of item charge shown on ItemBar. It is divided by a fixed 60 to get the fill, and it
    /// is pinned at 60 while an item is ready.
    /// </summary>
    public float ItemBar_min;
    public GameObject ItemBarTrue, ItemBarBlackTrue;
    public GameObject[] heroUpgrade;
    public GameObject heroUpBlock;
    public UILabel heroUplabel, heroLevelUplabel;
    /// <summary>
    /// Seconds the chosen item needs before it can be used. CheckItemBar compares ItemTimer to this
    /// value, but the pinned values and the bar scale are fixed at 60, so changing this value moves
    /// the ready point without rescaling the bar.
    /// </summary>
    public float ItemDil = 60;
	/// <summary>
	/// Start sets this to 60, so with the default ItemDil an owned item is ready on the first frame
	/// instead of after a full wait.
	/// </summary>
	public float ItemTimer;
    /// <summary>
    /// Length in seconds of the attack doubling from item 5. DoubleCheck undoes the doubling once
    /// DoubleTimer reaches this value.
    /// </summary>
    public float DoubleDil = 30;
    public float DoubleTimer = 0;
    /// <summary>
    /// Charge time of the final skill. CheckFinalSkillBar compares FSkillTimer to it, while the
    /// fill divisor and the pinned value are fixed at 30.
    /// </summary>
    public float FSkillDil = 30;
    public float FSkillTimer = 0;
    /// <summary>
    /// These three flags are set by the per-frame checks and read by the click handlers. A click
    /// does nothing unless the matching flag is already true.
    /// </summary>
    public bool IsItemActive = false;
    public bool IsDoubleActive = false;
    public bool IsFSkillActive = false;
    public GameObject Blackitem, pauseMenu;
    public float SkillPower, TestLaserPower;
    /// <summary>
    /// Pools of pre-made objects, one list per prefab. A list entry whose own active flag is false
    /// counts as free; activating it through a Get method reserves it. Deactivating an object is
    /// the only way to return it to its pool.
    /// </summary>
    private List<GameObject> Item_Sd2 = new List<GameObject>(), Item_Sd = new List<GameObject>(), Item_Sd3 = new List<GameObject>(), bullets_Ctuan_Sub2 = new List<GameObject>(), bullets_Ctuan_Sub = new List<GameObject>(), bullets_Kana = new List<GameObject>();
    private List<GameObject> bullets_Ctuan = new List<GameObject>();
    private List<GameObject> bullets_Trion = new List<GameObject>();
    private List<GameObject> bullets = new List<GameObject>();
    /// <summary>
    /// Public, unlike the other pools, so other scripts can reach the money objects directly;
    /// GetMoney still treats any inactive entry as free.
    /// </summary>
    public List<GameObject> moneys = new List<GameObject>();
    private List<GameObject> petBullets_02 = new List<GameObject>(), petBullets_03 = new List<GameObject>();
    /// <summary>
    /// bullets_FinalTrion is filled only by CreateFinalTrion and GetFinalTrion, which make copies
    /// of TrionSkillAni.
    /// </summary>
    private List<GameObject> petBullets_02_right = new List<GameObject>(), petBullets_03_right = new List<GameObject>(), bullets_BlackP = new List<GameObject>(), bullets_KanaP = new List<GameObject>(), bullets_TrionP = new List<GameObject>(), bullets_CtuanP = new List<GameObject>(), bullets_JinP = new List<GameObject>(), bullets_FinalTrion = new List<GameObject>();
	/// <summary>
	/// Used both as the prefab for the FinalTrion pool and as a scene object that FinalSkillClick
	/// activates directly for hero 2.
	/// </summary>
	public GameObject TrionSkillAni;
    public UISprite FinalSkillBar;
    public GameObject[] FinalSkillIcon;
    public UILabel[] adLabels;




    /// <summary>
    /// Registers the singleton before any Start runs, so other scripts can use
    /// ObjectManager.instance from their own Start. A second instance leaves the reference pointing
    /// at the first one.
    /// </summary>
    void Awake()
    {
        // Only the first instance is kept. Later copies still run their own Start and build their
        // own pools, but they are not reachable through instance.
        if (instance == null)
        {
            instance = this;
        }
    }





    /// <summary>
    /// Start reads the other singletons (CharacterChoice, MenuChange, ItemEq, PlayMode,
    /// CharactorChange, GameManager, Player). All of them must be assigned before this runs, which
    /// their Awake normally ensures. The steps run in a fixed order: load saved values, set up the
    /// item UI for the play type, rebuild the hero power and cost from the level, activate the hero
    /// and its pools, then build the pet, item and money pools.
    /// </summary>
    void Start()
    {
        // A key that was never saved gives 0. For heroes at level 2 or above, the loops below
        // overwrite these saved powers anyway.
        CharacterChoice.instance.blackPower = PlayerPrefs.GetFloat("blackPower");
        CharacterChoice.instance.kanaPower = PlayerPrefs.GetFloat("kanaPower");
        CharacterChoice.instance.trionPower = PlayerPrefs.GetFloat("trionPower");
        CharacterChoice.instance.ctuanPower = PlayerPrefs.GetFloat("ctuanPower");
        CharacterChoice.instance.jinPower = PlayerPrefs.GetFloat("jinPower");

		// The key spellings differ ("blackLV" and the "...Lv" keys), and each matches what
		// UpgradeHero writes, so the keys must be kept exactly as written.
		MenuChange.instance.blackLV = PlayerPrefs.GetInt("blackLV");
        MenuChange.instance.kanaLv = PlayerPrefs.GetInt("kanaLv");
        MenuChange.instance.trionLv = PlayerPrefs.GetInt("trionLv");
        MenuChange.instance.ctuanLv = PlayerPrefs.GetInt("ctuanLv");
        MenuChange.instance.jinLv = PlayerPrefs.GetInt("jinLv");

        // ItemChoiced selects the consumable (0 means none, 1 to 5 pick one), and the other five
        // values are the owned counts read by Start, CheckItemBar and ItemClick.
        ItemEq.instance.ItemChoiced = PlayerPrefs.GetInt("ItemChoiced");
        ItemEq.instance.repaired = PlayerPrefs.GetInt("repaired");
        ItemEq.instance.powerUp = PlayerPrefs.GetInt("powerUp");
        ItemEq.instance.forceUp = PlayerPrefs.GetInt("forceUp");
        ItemEq.instance.fuelUp = PlayerPrefs.GetInt("fuelUp");
        ItemEq.instance.doubleUp = PlayerPrefs.GetInt("doubleUp");


		// Only play type 0 uses the saved laser power. Types 1 and 2 get fixed values, and any
		// other type leaves laserBeamPower at its previous value.
		if (PlayMode.instance.PlayType == 0)
        {
            ItemEq.instance.laserBeamPower = PlayerPrefs.GetFloat("laserBeamPower");
		}
        else if(PlayMode.instance.PlayType == 1)
        {
            ItemEq.instance.laserBeamPower = 0.5f;
        }
        else if (PlayMode.instance.PlayType == 2)
        {
            ItemEq.instance.laserBeamPower = 1;
        }


        // Starts the item timer at the ready point, so the first CheckItemBar frame marks an owned
        // item usable immediately.
        ItemTimer = 60;
        // In play type 0 the UI follows the chosen item. If its count is 0, all five slots, both
        // bars and the effect are hidden; otherwise only slot ItemChoiced-1 is shown, with its
        // count. With nothing chosen (0), only slot 0 and the bars are hidden, and the scene's
        // other slots keep their current state.
        if (PlayMode.instance.PlayType == 0)
        {
            // Example: ItemChoiced 3 with forceUp 4 shows ItemList[2] and sets ItemLvs[2] to "4".
            // With forceUp 0 it hides ItemList[0..4], ItemBarTrue, ItemBarBlackTrue and
            // ItemEffect.
            if (ItemEq.instance.ItemChoiced == 0)
            {
                ItemList[0].SetActive(false);
                ItemBarTrue.SetActive(false);
                ItemBarBlackTrue.SetActive(false);
                IsItemActive = false;
                ItemEffect.SetActive(false);
            }
            else if (ItemEq.instance.ItemChoiced == 1)
            {
                // The else branch only turns the slot on; it does not touch the bars or
                // ItemEffect, which keep their scene state until CheckItemBar sets ItemEffect.
                if (ItemEq.instance.repaired == 0)
                {
                    ItemList[0].SetActive(false);
                    ItemList[1].SetActive(false);
                    ItemList[2].SetActive(false);
                    ItemList[3].SetActive(false);
                    ItemList[4].SetActive(false);
                    ItemBarTrue.SetActive(false);
                    ItemBarBlackTrue.SetActive(false);
                    ItemEffect.SetActive(false);
                }
                else
                {
                    ItemList[0].SetActive(true);
                    ItemLvs[0].text = "" + ItemEq.instance.repaired;
                }
            }
            else if (ItemEq.instance.ItemChoiced == 2)
            {
                if (ItemEq.instance.powerUp == 0)
                {
                    ItemList[0].SetActive(false);
                    ItemList[1].SetActive(false);
                    ItemList[2].SetActive(false);
                    ItemList[3].SetActive(false);
                    ItemList[4].SetActive(false);
                    ItemBarTrue.SetActive(false);
                    ItemBarBlackTrue.SetActive(false);
                    ItemEffect.SetActive(false);
                }
                else
                {
                    ItemList[1].SetActive(true);
                    ItemLvs[1].text = "" + ItemEq.instance.powerUp;
                }
            }
            else if (ItemEq.instance.ItemChoiced == 3)
            {
                if (ItemEq.instance.forceUp == 0)
                {
                    ItemList[0].SetActive(false);
                    ItemList[1].SetActive(false);
                    ItemList[2].SetActive(false);
                    ItemList[3].SetActive(false);
                    ItemList[4].SetActive(false);
                    ItemBarTrue.SetActive(false);
                    ItemBarBlackTrue.SetActive(false);
                    ItemEffect.SetActive(false);
                }
                else
                {
                    ItemList[2].SetActive(true);
                    ItemLvs[2].text = "" + ItemEq.instance.forceUp;
                }
            }
            else if (ItemEq.instance.ItemChoiced == 4)
            {
                if (ItemEq.instance.fuelUp == 0)
                {
                    ItemList[0].SetActive(false);
                    ItemList[1].SetActive(false);
                    ItemList[2].SetActive(false);
                    ItemList[3].SetActive(false);
                    ItemList[4].SetActive(false);
                    ItemBarTrue.SetActive(false);
                    ItemBarBlackTrue.SetActive(false);
                    ItemEffect.SetActive(false);
                }
                else
                {
                    ItemList[3].SetActive(true);
                    ItemLvs[3].text = "" + ItemEq.instance.fuelUp;
                }
            }
            else if (ItemEq.instance.ItemChoiced == 5)
            {
                if (ItemEq.instance.doubleUp == 0)
                {
                    ItemList[0].SetActive(false);
                    ItemList[1].SetActive(false);
                    ItemList[2].SetActive(false);
                    ItemList[3].SetActive(false);
                    ItemList[4].SetActive(false);
                    ItemBarTrue.SetActive(false);
                    ItemBarBlackTrue.SetActive(false);
                    ItemEffect.SetActive(false);
                }
                else
                {
                    ItemList[4].SetActive(true);
                    ItemLvs[4].text = "" + ItemEq.instance.doubleUp;
                }
            }
        }
        // Play types 1 and 2 hide the whole item UI, whatever was saved. Update also skips
        // CheckItemBar for them, so no item can become active.
        if(PlayMode.instance.PlayType == 1)
        {
            ItemList[0].SetActive(false);
            ItemList[1].SetActive(false);
            ItemList[2].SetActive(false);
            ItemList[3].SetActive(false);
            ItemList[4].SetActive(false);
            ItemBarTrue.SetActive(false);
            ItemBarBlackTrue.SetActive(false);
            ItemEffect.SetActive(false);
        }
        if (PlayMode.instance.PlayType == 2)
        {
            ItemList[0].SetActive(false);
            ItemList[1].SetActive(false);
            ItemList[2].SetActive(false);
            ItemList[3].SetActive(false);
            ItemList[4].SetActive(false);
            ItemBarTrue.SetActive(false);
            ItemBarBlackTrue.SetActive(false);
            ItemEffect.SetActive(false);
        }



        // Copies the laser power after the play-type choice above, so it holds 0.5 or 1 in types 1
        // and 2 and the saved value in type 0.
        TestLaserPower = ItemEq.instance.laserBeamPower;

		// Rebuilds power and upgrade cost from the level, so they match what repeated UpgradeHero
		// calls would give. The loop leaves its last values, so for a level L of 2 or more the
		// power is 3*L and the cost is 100+200*(L-1). Example: blackLV 5 ends at i=4, giving power
		// 15 and cost 900. Levels 0 and 1 skip the loop, which keeps the saved power and the
		// scene's cost.
		for (int i = 1; i < MenuChange.instance.blackLV; i++) {
			CharacterChoice.instance.blackPower = 3 * (i + 1);
			CharacterChoice.instance.blackLVMoney = 100 + 200 * i;
		}

		// Same rebuild with a step of 2: kanaLv 4 gives power 8 and cost 700.
		for (int i = 1; i < MenuChange.instance.kanaLv; i++) {
			CharacterChoice.instance.kanaPower = 2 * (i + 1);
			CharacterChoice.instance.kanaLVMoney = 100 + 200 * i;
		}

		// Step of 4: trionLv 3 gives power 12 and cost 500.
		for (int i = 1; i < MenuChange.instance.trionLv; i++) {
			CharacterChoice.instance.trionPower = 4 * (i + 1);
			CharacterChoice.instance.trionLVMoney = 100 + 200 * i;
		}

		// Step of 2: ctuanLv 10 gives power 20 and cost 1900.
		for (int i = 1; i < MenuChange.instance.ctuanLv; i++) {
			CharacterChoice.instance.ctuanPower = 2 * (i + 1);
			CharacterChoice.instance.ctuanLVMoney = 100 + 200 * i;
		}

		// Step of 1.5: jinLv 4 gives power 6 and cost 700.
		for (int i = 1; i < MenuChange.instance.jinLv; i++) {
			CharacterChoice.instance.jinPower = 1.5f * (i + 1);
			CharacterChoice.instance.jinLVMoney = 100 + 200 * i;


		}

        // This runs after the rebuild above, so player_Atk starts from the recomputed power. Each
        // branch shows one hero object, prewarms that hero's pools, and turns on only the matching
        // final-skill icon and upgrade panel. An actorChoice outside 0 to 4 matches no branch, so
        // no hero is activated and player_Atk is left unchanged.
        if (CharactorChange.instance.actorChoice == 0)
        {
            GameManager.instance.hero_List[0].SetActive(true);
            // Ten normal shots and three BlackP shots are made up front. More are created on
            // demand by the Get methods if a burst needs them.
            CreateBullets(10);
            CreateBullets_BlackP(3);
            Player.instance.player_Atk = CharacterChoice.instance.blackPower;
            FinalSkillIcon[0].SetActive(true);
            FinalSkillIcon[1].SetActive(false);
            FinalSkillIcon[2].SetActive(false);
            FinalSkillIcon[3].SetActive(false);
            FinalSkillIcon[4].SetActive(false);

            heroUpgrade[0].SetActive(true);
            heroUpgrade[1].SetActive(false);
            heroUpgrade[2].SetActive(false);
            heroUpgrade[3].SetActive(false);
            heroUpgrade[4].SetActive(false);

            heroUplabel.text = "" + CharacterChoice.instance.blackLVMoney;
            heroLevelUplabel.text = "LV " + MenuChange.instance.blackLV;
        }
        else if (CharactorChange.instance.actorChoice == 1)
        {
            GameManager.instance.hero_List[1].SetActive(true);

            CreateBullets_Kana(10);
            CreateBullets_KanaP(3);
            Player.instance.player_Atk = CharacterChoice.instance.kanaPower;
            FinalSkillIcon[0].SetActive(false);
            FinalSkillIcon[1].SetActive(true);
            FinalSkillIcon[2].SetActive(false);
            FinalSkillIcon[3].SetActive(false);
            FinalSkillIcon[4].SetActive(false);

            heroUpgrade[0].SetActive(false);
            heroUpgrade[1].SetActive(true);
            heroUpgrade[2].SetActive(false);
            heroUpgrade[3].SetActive(false);
            heroUpgrade[4].SetActive(false);

            heroUplabel.text = "" + CharacterChoice.instance.kanaLVMoney;
            heroLevelUplabel.text = "LV " + MenuChange.instance.kanaLv;
        }
        else if (CharactorChange.instance.actorChoice == 2)
        {
            GameManager.instance.hero_List[2].SetActive(true);
            CreateBullets_Trion(10);
            CreateBullets_TrionP(3);
            Player.instance.player_Atk = CharacterChoice.instance.trionPower;
            FinalSkillIcon[0].SetActive(false);
            FinalSkillIcon[1].SetActive(false);
            FinalSkillIcon[2].SetActive(true);
            FinalSkillIcon[3].SetActive(false);
            FinalSkillIcon[4].SetActive(false);

            heroUpgrade[0].SetActive(false);
            heroUpgrade[1].SetActive(false);
            heroUpgrade[2].SetActive(true);
            heroUpgrade[3].SetActive(false);
            heroUpgrade[4].SetActive(false);

            heroUplabel.text = "" + CharacterChoice.instance.trionLVMoney;
            heroLevelUplabel.text = "LV " + MenuChange.instance.trionLv;
        }
        else if (CharactorChange.instance.actorChoice == 3)
        {
            GameManager.instance.hero_List[3].SetActive(true);

            // This hero uses three normal-shot pools (10, 6 and 6 objects) plus its P pool.
            CreateBullets_Ctuan(10);
            CreateBullets_Ctuan_Sub(6);
            CreateBullets_Ctuan_Sub2(6);

            CreateBullets_CtuanP(3);

            Player.instance.player_Atk = CharacterChoice.instance.ctuanPower;
            FinalSkillIcon[0].SetActive(false);
            FinalSkillIcon[1].SetActive(false);
            FinalSkillIcon[2].SetActive(false);
            FinalSkillIcon[3].SetActive(true);
            FinalSkillIcon[4].SetActive(false);

            heroUpgrade[0].SetActive(false);
            heroUpgrade[1].SetActive(false);
            heroUpgrade[2].SetActive(false);
            heroUpgrade[3].SetActive(true);
            heroUpgrade[4].SetActive(false);

            heroUplabel.text = "" + CharacterChoice.instance.ctuanLVMoney;
            heroLevelUplabel.text = "LV " + MenuChange.instance.ctuanLv;
        }
        else if (CharactorChange.instance.actorChoice == 4)
      {
          GameManager.instance.hero_List[4].SetActive(true);
          CreateBullets_Jin(10);

            CreateBullets_JinP(3);

            Player.instance.player_Atk = CharacterChoice.instance.jinPower;
            FinalSkillIcon[0].SetActive(false);
            FinalSkillIcon[1].SetActive(false);
            FinalSkillIcon[2].SetActive(false);
            FinalSkillIcon[3].SetActive(false);
            FinalSkillIcon[4].SetActive(true);

            heroUpgrade[0].SetActive(false);
            heroUpgrade[1].SetActive(false);
            heroUpgrade[2].SetActive(false);
            heroUpgrade[3].SetActive(false);
            heroUpgrade[4].SetActive(true);

            heroUplabel.text = "" + CharacterChoice.instance.jinLVMoney;
            heroLevelUplabel.text = "LV " + MenuChange.instance.jinLv;
        }

       
        // Pet shot pools are built only for pet choices 1 and 2, with ten left and ten right
        // objects. Any other choice builds none, but the Get methods would still create objects on
        // first use.
        if (MenuChange.instance.petChoice == 1)
        {
            CreatePetBullet2_left(10);
            CreatePetBullet2_right(10);
        }
        else if (MenuChange.instance.petChoice == 2)
        {
            CreatePetBullet3_left(10);
            CreatePetBullet3_right(10);
        }


        // Three of each item drop and thirty money objects are prewarmed whatever hero or mode is
        // chosen.
        CreateItem(3);
        CreateItem3(3);
        CreateItem2(3);

        CreateMoneys(30);
    


    }




    /// <summary>
    /// Prewarm pattern shared by every Create method: make bulletCount copies of the prefab, parent
    /// them under this object and deactivate them so the Get scan sees them as free. A count of 0
    /// or less makes nothing.
    /// </summary>
    private void CreateBullets(int bulletCount)
    {
        for (int i = 0; i < bulletCount; i++)
        {
            
            GameObject bullet = Instantiate(BulletPrefab_Black[0]);
            // Setting transform.parent keeps the world position, and the copies are grouped under
            // the manager.
            bullet.transform.parent = gameObject.transform;
            // Deactivating here is what makes the object free; without it GetBullet would never
            // pick it and would keep creating new ones.
            bullet.SetActive(false);
            bullets.Add(bullet);
        }
    }

    /// <summary>
    /// Pool pattern shared by every Get method: return the first entry whose own active flag is
    /// false, or create and add a new copy when all are in use, so the pool only grows. The object
    /// is then activated and moved to pos. Finding a free entry is a linear scan, so its cost grows
    /// with pool size. Example: with 10 shots all active, the 11th call makes one more and the list
    /// holds 11.
    /// </summary>
    public GameObject GetBullet(Vector3 pos)
    {
        GameObject res = null;

        // activeSelf reads only the object's own flag, so an entry counts as busy while its flag
        // is set, even if a parent is inactive.
        for (int i = 0; i < bullets.Count; i++)
        {
            if (bullets[i].activeSelf == false)
            {
                res = bullets[i];
                break;
            }
        }
        // A copy made here is not deactivated first because it is activated just below anyway.
        if (res == null)
        {
            GameObject bullet = Instantiate(BulletPrefab_Black[0]);
            bullet.transform.parent = gameObject.transform;
            // Adding the new copy keeps it reusable after the caller deactivates it.
            bullets.Add(bullet);
            res = bullet;
        }
        // Activation comes before the move, so enable-time scripts on the prefab run while the
        // object is still at its old position.
        res.SetActive(true);
        res.transform.position = pos;
        return res;
    }

    
    
    /// <summary>
    /// Kana pools follow the same prewarm and scan pattern as the Black ones, using index 0 of
    /// BulletPrefab_Kana.
    /// </summary>
    private void CreateBullets_Kana(int bulletCount)
    {
        for (int i = 0; i < bulletCount; i++)
        {

            GameObject bullet_Kana = Instantiate(BulletPrefab_Kana[0]);
            bullet_Kana.transform.parent = gameObject.transform;
            bullet_Kana.SetActive(false);
            bullets_Kana.Add(bullet_Kana);
        }
    }

    /// <summary>
    /// Hands out a Kana shot at pos; the pool grows by one when every entry is busy.
    /// </summary>
    public GameObject GetBullet_Kana(Vector3 pos)
    {
        GameObject res = null;

        for (int i = 0; i < bullets_Kana.Count; i++)
        {
            if (bullets_Kana[i].activeSelf == false)
            {
                res = bullets_Kana[i];
                break;
            }
        }
        if (res == null)
        {
            GameObject bullet_Kana = Instantiate(BulletPrefab_Kana[0]);
            bullet_Kana.transform.parent = gameObject.transform;
            bullets_Kana.Add(bullet_Kana);
            res = bullet_Kana;
        }
        res.SetActive(true);
        res.transform.position = pos;
        return res;
    }

    
    /// <summary>
    /// Trion pools use index 0 of BulletPrefab_Trion and follow the same pattern.
    /// </summary>
    private void CreateBullets_Trion(int bulletCount)
    {
        for (int i = 0; i < bulletCount; i++)
        {

            GameObject bullet = Instantiate(BulletPrefab_Trion[0]);
            bullet.transform.parent = gameObject.transform;
            bullet.SetActive(false);
            bullets_Trion.Add(bullet);
        }
    }

    public GameObject GetBullet_Trion(Vector3 pos)
    {
        GameObject res = null;

        for (int i = 0; i < bullets_Trion.Count; i++)
        {
            if (bullets_Trion[i].activeSelf == false)
            {
                res = bullets_Trion[i];
                break;
            }
        }
        if (res == null)
        {
            GameObject bullet = Instantiate(BulletPrefab_Trion[0]);
            bullet.transform.parent = gameObject.transform;
            bullets_Trion.Add(bullet);
            res = bullet;
        }
        res.SetActive(true);
        res.transform.position = pos;
        return res;
    }

    
    /// <summary>
    /// First of three separate pools for hero 3. Each Get method scans only its own list, so the
    /// three shot types never borrow from each other.
    /// </summary>
    private void CreateBullets_Ctuan(int bulletCount)
    {
        for (int i = 0; i < bulletCount; i++)
        {

            GameObject bullet = Instantiate(BulletPrefab_Ctuan[0]);
            bullet.transform.parent = gameObject.transform;
            bullet.SetActive(false);
            bullets_Ctuan.Add(bullet);
        }
    }

    public GameObject GetBullet_Ctuan(Vector3 pos)
    {
        GameObject res = null;

        for (int i = 0; i < bullets_Ctuan.Count; i++)
        {
            if (bullets_Ctuan[i].activeSelf == false)
            {
                res = bullets_Ctuan[i];
                break;
            }
        }
        if (res == null)
        {
            GameObject bullet = Instantiate(BulletPrefab_Ctuan[0]);
            bullet.transform.parent = gameObject.transform;
            bullets_Ctuan.Add(bullet);
            res = bullet;
        }
        res.SetActive(true);
        res.transform.position = pos;
        return res;
    }

    
    /// <summary>
    /// Second pool for hero 3, prewarmed with 6 objects in Start.
    /// </summary>
    private void CreateBullets_Ctuan_Sub(int bulletCount)
    {
        for (int i = 0; i < bulletCount; i++)
        {

            GameObject bullet = Instantiate(BulletPrefab_Ctuan_Sub[0]);
            bullet.transform.parent = gameObject.transform;
            bullet.SetActive(false);
            bullets_Ctuan_Sub.Add(bullet);
        }
    }

    /// <summary>
    /// Returns a shot from the second pool for hero 3; it grows the same way as GetBullet.
    /// </summary>
    public GameObject GetBullet_Ctuan_Sub(Vector3 pos)
    {
        GameObject res = null;

        for (int i = 0; i < bullets_Ctuan_Sub.Count; i++)
        {
            if (bullets_Ctuan_Sub[i].activeSelf == false)
            {
                res = bullets_Ctuan_Sub[i];
                break;
            }
        }
        if (res == null)
        {
            GameObject bullet = Instantiate(BulletPrefab_Ctuan_Sub[0]);
            bullet.transform.parent = gameObject.transform;
            bullets_Ctuan_Sub.Add(bullet);
            res = bullet;
        }
        res.SetActive(true);
        res.transform.position = pos;
        return res;
    }

    
    private void CreateBullets_Ctuan_Sub2(int bulletCount)
    {
        for (int i = 0; i < bulletCount; i++)
        {

            GameObject bullet = Instantiate(BulletPrefab_Ctuan_Sub2[0]);
            bullet.transform.parent = gameObject.transform;
            bullet.SetActive(false);
            bullets_Ctuan_Sub2.Add(bullet);
        }
    }

    /// <summary>
    /// Third pool for hero 3; like the others, it creates a copy when none of its entries is free.
    /// </summary>
    public GameObject GetBullet_Ctuan_Sub2(Vector3 pos)
    {
        GameObject res = null;

        for (int i = 0; i < bullets_Ctuan_Sub2.Count; i++)
        {
            if (bullets_Ctuan_Sub2[i].activeSelf == false)
            {
                res = bullets_Ctuan_Sub2[i];
                break;
            }
        }
        if (res == null)
        {
            GameObject bullet = Instantiate(BulletPrefab_Ctuan_Sub2[0]);
            bullet.transform.parent = gameObject.transform;
            bullets_Ctuan_Sub2.Add(bullet);
            res = bullet;
        }
        res.SetActive(true);
        res.transform.position = pos;
        return res;
    }

    /// <summary>
    /// Shots for hero 4, prewarmed with 10 objects when that hero is chosen.
    /// </summary>
    private void CreateBullets_Jin(int bulletCount)
    {
        for (int i = 0; i < bulletCount; i++)
        {

            GameObject bullet = Instantiate(BulletPrefab_Jin[0]);
            bullet.transform.parent = gameObject.transform;
            bullet.SetActive(false);
            bullets_Jin.Add(bullet);
        }
    }

    public GameObject GetBullet_Jin(Vector3 pos)
    {
        GameObject res = null;

        for (int i = 0; i < bullets_Jin.Count; i++)
        {
            if (bullets_Jin[i].activeSelf == false)
            {
                res = bullets_Jin[i];
                break;
            }
        }
        if (res == null)
        {
            GameObject bullet = Instantiate(BulletPrefab_Jin[0]);
            bullet.transform.parent = gameObject.transform;
            bullets_Jin.Add(bullet);
            res = bullet;
        }
        res.SetActive(true);
        res.transform.position = pos;
        return res;
    }


    /// <summary>
    /// Money pickups are pooled the same way, with 30 made in Start whatever hero is chosen.
    /// </summary>
    private void CreateMoneys(int moneyCount)
    {
        for (int i = 0; i < moneyCount; i++)
        {

            GameObject money = Instantiate(moneyPrefab);
            money.transform.parent = gameObject.transform;
            money.SetActive(false);
            moneys.Add(money);
        }
    }

    /// <summary>
    /// Returns a money object at pos. Reuse happens only once the pickup script or another caller
    /// deactivates it.
    /// </summary>
    public GameObject GetMoney(Vector3 pos)
    {
        GameObject res = null;

        for (int i = 0; i < moneys.Count; i++)
        {
            if (moneys[i].activeSelf == false)
            {
                res = moneys[i];
                break;
            }
        }
        if (res == null)
        {
            GameObject money = Instantiate(moneyPrefab);
            money.transform.parent = gameObject.transform;
            moneys.Add(money);
            res = money;
        }
        res.SetActive(true);
        res.transform.position = pos;
        return res;
    }



    /// <summary>
    /// Item drop pools use ItemPrefab indices 0, 1 and 2 for GetItem, GetItem2 and GetItem3 in
    /// turn. Each gets 3 objects in Start.
    /// </summary>
    private void CreateItem(int ItemCount)
    {
        for (int i = 0; i < ItemCount; i++)
        {
            GameObject item = Instantiate(ItemPrefab[0]);
            item.transform.parent = gameObject.transform;
            item.SetActive(false);
            Item_Sd.Add(item);
        }
    }




    /// <summary>
    /// Returns an ItemPrefab[0] drop at pos, growing Item_Sd when all its entries are active.
    /// </summary>
    public GameObject GetItem(Vector3 pos)
    {
        GameObject res = null;

        for (int i = 0; i < Item_Sd.Count; i++)
        {
            if (Item_Sd[i].activeSelf == false)
            {
                res = Item_Sd[i];
                break;
            }
        }
        if (res == null)
        {
            GameObject item = Instantiate(ItemPrefab[0]);
            item.transform.parent = gameObject.transform;
            Item_Sd.Add(item);
            res = item;
        }
        res.SetActive(true);
        res.transform.position = pos;
        return res;
    }


    /// <summary>
    /// Pool for ItemPrefab[1]. Start builds it after the ItemPrefab[2] pool; the order does not
    /// matter, because the pools share nothing.
    /// </summary>
    private void CreateItem2(int ItemCount)
    {
        for (int i = 0; i < ItemCount; i++)
        {


            GameObject item = Instantiate(ItemPrefab[1]);
            item.transform.parent = gameObject.transform;
            item.SetActive(false);
            Item_Sd2.Add(item);
        }
    }

    public GameObject GetItem2(Vector3 pos)
    {
        GameObject res = null;

        for (int i = 0; i < Item_Sd2.Count; i++)
        {
            if (Item_Sd2[i].activeSelf == false)
            {
                res = Item_Sd2[i];
                break;
            }
        }
        if (res == null)
        {
            GameObject item = Instantiate(ItemPrefab[1]);
            item.transform.parent = gameObject.transform;
            Item_Sd2.Add(item);
            res = item;
        }
        res.SetActive(true);
        res.transform.position = pos;
        return res;
    }

    /// <summary>
    /// Pool for ItemPrefab[2], filled with 3 inactive copies.
    /// </summary>
    private void CreateItem3(int ItemCount)
    {
        for (int i = 0; i < ItemCount; i++)
        {

            GameObject item = Instantiate(ItemPrefab[2]);
            item.transform.parent = gameObject.transform;
            item.SetActive(false);
            Item_Sd3.Add(item);
        }

    }


    public GameObject GetItem3(Vector3 pos)
    {
        GameObject res = null;

        for (int i = 0; i < Item_Sd3.Count; i++)
        {
            if (Item_Sd3[i].activeSelf == false)
            {
                res = Item_Sd3[i];
                break;
            }
        }
        if (res == null)
        {
            GameObject item = Instantiate(ItemPrefab[2]);
            item.transform.parent = gameObject.transform;
            Item_Sd3.Add(item);
            res = item;
        }
        res.SetActive(true);
        res.transform.position = pos;
        return res;
    }



    /// <summary>
    /// Left-side pet 2 shots use PetBulletPreFab_02[0]; the right side uses index 1 in a separate
    /// list.
    /// </summary>
    private void CreatePetBullet2_left(int bulletCount)
    {
        for (int i = 0; i < bulletCount; i++)
        {

            GameObject petBullet = Instantiate(PetBulletPreFab_02[0]);
            petBullet.transform.parent = gameObject.transform;
            petBullet.SetActive(false);
            petBullets_02.Add(petBullet);
        }
    }

    public GameObject GetPetBullet2_left(Vector3 pos)
    {
        GameObject res = null;

        for (int i = 0; i < petBullets_02.Count; i++)
        {
            if (petBullets_02[i].activeSelf == false)
            {
                res = petBullets_02[i];
                break;
            }
        }
        if (res == null)
        {
            GameObject petBullet = Instantiate(PetBulletPreFab_02[0]);
            petBullet.transform.parent = gameObject.transform;
            petBullets_02.Add(petBullet);
            res = petBullet;
        }
        res.SetActive(true);
        res.transform.position = pos;
        return res;
    }

    /// <summary>
    /// Right-side pet 2 pool, kept apart from the left so each side reuses only its own prefab.
    /// </summary>
    private void CreatePetBullet2_right(int bulletCount)
    {
        for (int i = 0; i < bulletCount; i++)
        {

            GameObject petBullet = Instantiate(PetBulletPreFab_02[1]);
            petBullet.transform.parent = gameObject.transform;
            petBullet.SetActive(false);
            petBullets_02_right.Add(petBullet);
        }
    }

    public GameObject GetPetBullet2_right(Vector3 pos)
    {
        GameObject res = null;

        for (int i = 0; i < petBullets_02_right.Count; i++)
        {
            if (petBullets_02_right[i].activeSelf == false)
            {
                res = petBullets_02_right[i];
                break;
            }
        }
        if (res == null)
        {
            GameObject petBullet = Instantiate(PetBulletPreFab_02[1]);
            petBullet.transform.parent = gameObject.transform;
            petBullets_02_right.Add(petBullet);
            res = petBullet;
        }
        res.SetActive(true);
        res.transform.position = pos;
        return res;
    }

    /// <summary>
    /// Pet 3 pools mirror pet 2: index 1 goes to the right list and index 0 to the left.
    /// </summary>
    private void CreatePetBullet3_right(int bulletCount)
    {
        for (int i = 0; i < bulletCount; i++)
        {

            GameObject petBullet = Instantiate(PetBulletPrefab_03[1]);
            petBullet.transform.parent = gameObject.transform;
            petBullet.SetActive(false);
            petBullets_03_right.Add(petBullet);
        }
    }

    public GameObject GetPetBullet3_right(Vector3 pos)
    {
        GameObject res = null;

        for (int i = 0; i < petBullets_03_right.Count; i++)
        {
            if (petBullets_03_right[i].activeSelf == false)
            {
                res = petBullets_03_right[i];
                break;
            }
        }
        if (res == null)
        {
            GameObject petBullet = Instantiate(PetBulletPrefab_03[1]);
            petBullet.transform.parent = gameObject.transform;
            petBullets_03_right.Add(petBullet);
            res = petBullet;
        }
        res.SetActive(true);
        res.transform.position = pos;
        return res;
    }

    private void CreatePetBullet3_left(int bulletCount)
    {
        for (int i = 0; i < bulletCount; i++)
        {

            GameObject petBullet = Instantiate(PetBulletPrefab_03[0]);
            petBullet.transform.parent = gameObject.transform;
            petBullet.SetActive(false);
            petBullets_03.Add(petBullet);
        }
    }

    public GameObject GetPetBullet3_left(Vector3 pos)
    {
        GameObject res = null;

        for (int i = 0; i < petBullets_03.Count; i++)
        {
            if (petBullets_03[i].activeSelf == false)
            {
                res = petBullets_03[i];
                break;
            }
        }
        if (res == null)
        {
            GameObject petBullet = Instantiate(PetBulletPrefab_03[0]);
            petBullet.transform.parent = gameObject.transform;
            petBullets_03.Add(petBullet);
            res = petBullet;
        }
        res.SetActive(true);
        res.transform.position = pos;
        return res;
    }

    /// <summary>
    /// The P pools read index 1 of each hero's main prefab array; the three-object prewarm happens
    /// only for the chosen hero.
    /// </summary>
    private void CreateBullets_BlackP(int bulletCount)
    {
        for (int i = 0; i < bulletCount; i++)
        {

            GameObject bullet_BlackP = Instantiate(BulletPrefab_Black[1]);
            bullet_BlackP.transform.parent = gameObject.transform;
            bullet_BlackP.SetActive(false);
            bullets_BlackP.Add(bullet_BlackP);
        }
    }

    public GameObject GetBullet_BlackP(Vector3 pos)
    {
        GameObject res = null;

        for (int i = 0; i < bullets_BlackP.Count; i++)
        {
            if (bullets_BlackP[i].activeSelf == false)
            {
                res = bullets_BlackP[i];
                break;
            }
        }
        if (res == null)
        {
            GameObject bullet_BlackP = Instantiate(BulletPrefab_Black[1]);
            bullet_BlackP.transform.parent = gameObject.transform;
            bullets_BlackP.Add(bullet_BlackP);
            res = bullet_BlackP;
        }
        res.SetActive(true);
        res.transform.position = pos;
        return res;
    }

    private void CreateBullets_KanaP(int bulletCount)
    {
        for (int i = 0; i < bulletCount; i++)
        {

            GameObject bullet_KanaP = Instantiate(BulletPrefab_Kana[1]);
            bullet_KanaP.transform.parent = gameObject.transform;
            bullet_KanaP.SetActive(false);
            bullets_KanaP.Add(bullet_KanaP);
        }
    }

    public GameObject GetBullet_KanaP(Vector3 pos)
    {
        GameObject res = null;

        for (int i = 0; i < bullets_KanaP.Count; i++)
        {
            if (bullets_KanaP[i].activeSelf == false)
            {
                res = bullets_KanaP[i];
                break;
            }
        }
        if (res == null)
        {
            GameObject bullet_KanaP = Instantiate(BulletPrefab_Kana[1]);
            bullet_KanaP.transform.parent = gameObject.transform;
            bullets_KanaP.Add(bullet_KanaP);
            res = bullet_KanaP;
        }
        res.SetActive(true);
        res.transform.position = pos;
        return res;
    }

    private void CreateBullets_TrionP(int bulletCount)
    {
        for (int i = 0; i < bulletCount; i++)
        {

            GameObject bullet_TrionP = Instantiate(BulletPrefab_Trion[1]);
            bullet_TrionP.transform.parent = gameObject.transform;
            bullet_TrionP.SetActive(false);
            bullets_TrionP.Add(bullet_TrionP);
        }
    }

    public GameObject GetBullet_TrionP(Vector3 pos)
    {
        GameObject res = null;

        for (int i = 0; i < bullets_TrionP.Count; i++)
        {
            if (bullets_TrionP[i].activeSelf == false)
            {
                res = bullets_TrionP[i];
                break;
            }
        }
        if (res == null)
        {
            GameObject bullet_TrionP = Instantiate(BulletPrefab_Trion[1]);
            bullet_TrionP.transform.parent = gameObject.transform;
            bullets_TrionP.Add(bullet_TrionP);
            res = bullet_TrionP;
        }
        res.SetActive(true);
        res.transform.position = pos;
        return res;
    }

    private void CreateBullets_CtuanP(int bulletCount)
    {
        for (int i = 0; i < bulletCount; i++)
        {

            GameObject bullet_CtuanP = Instantiate(BulletPrefab_Ctuan[1]);
            bullet_CtuanP.transform.parent = gameObject.transform;
            bullet_CtuanP.SetActive(false);
            bullets_CtuanP.Add(bullet_CtuanP);
        }
    }

    public GameObject GetBullet_CtuanP(Vector3 pos)
    {
        GameObject res = null;

        for (int i = 0; i < bullets_CtuanP.Count; i++)
        {
            if (bullets_CtuanP[i].activeSelf == false)
            {
                res = bullets_CtuanP[i];
                break;
            }
        }
        if (res == null)
        {
            GameObject bullet_CtuanP = Instantiate(BulletPrefab_Ctuan[1]);
            bullet_CtuanP.transform.parent = gameObject.transform;
            bullets_CtuanP.Add(bullet_CtuanP);
            res = bullet_CtuanP;
        }
        res.SetActive(true);
        res.transform.position = pos;
        return res;
    }

    private void CreateBullets_JinP(int bulletCount)
    {
        for (int i = 0; i < bulletCount; i++)
        {

            GameObject bullet_JinP = Instantiate(BulletPrefab_Jin[1]);
            bullet_JinP.transform.parent = gameObject.transform;
            bullet_JinP.SetActive(false);
            bullets_JinP.Add(bullet_JinP);
        }
    }

    public GameObject GetBullet_JinP(Vector3 pos)
    {
        GameObject res = null;

        for (int i = 0; i < bullets_JinP.Count; i++)
        {
            if (bullets_JinP[i].activeSelf == false)
            {
                res = bullets_JinP[i];
                break;
            }
        }
        if (res == null)
        {
            GameObject bullet_JinP = Instantiate(BulletPrefab_Jin[1]);
            bullet_JinP.transform.parent = gameObject.transform;
            bullets_JinP.Add(bullet_JinP);
            res = bullet_JinP;
        }
        res.SetActive(true);
        res.transform.position = pos;
        return res;
    }

    /// <summary>
    /// Fills bullets_FinalTrion with inactive copies of TrionSkillAni. Start does not call it, so
    /// that pool is filled only by GetFinalTrion.
    /// </summary>
    private void CreateFinalTrion(int bulletCount)
    {
        for (int i = 0; i < bulletCount; i++)
        {

            GameObject bullet_FinalTrion = Instantiate(TrionSkillAni);
            bullet_FinalTrion.transform.parent = gameObject.transform;
            bullet_FinalTrion.SetActive(false);
            bullets_FinalTrion.Add(bullet_FinalTrion);
        }
    }

    /// <summary>
    /// Returns a copy of TrionSkillAni at pos, creating one on each call until an earlier copy has
    /// been deactivated.
    /// </summary>
    public GameObject GetFinalTrion(Vector3 pos)
    {
        GameObject res = null;

        for (int i = 0; i < bullets_FinalTrion.Count; i++)
        {
            if (bullets_FinalTrion[i].activeSelf == false)
            {
                res = bullets_FinalTrion[i];
                break;
            }
        }
        if (res == null)
        {
            GameObject bullet_FinalTrion = Instantiate(TrionSkillAni);
            bullet_FinalTrion.transform.parent = gameObject.transform;
            bullets_FinalTrion.Add(bullet_FinalTrion);
            res = bullet_FinalTrion;
        }
        res.SetActive(true);
        res.transform.position = pos;
        return res;
    }




    /// <summary>
    /// Stops game time and movement together. With timeScale at 0, Time.deltaTime is 0, so the
    /// item, final-skill and doubling timers driven from Update also stop.
    /// </summary>
    public void PauseMenu()
    {
        pauseMenu.gameObject.SetActive(true);
        // timeScale is global, so this pause also affects every other script that uses scaled
        // time.
        Time.timeScale = 0;
        Move.instance.canMove = false;
    }

    /// <summary>
    /// Reverses PauseMenu by hiding the menu, restoring normal speed and re-enabling movement.
    /// </summary>
    public void UnPauseMenu()
    {
        pauseMenu.gameObject.SetActive(false);
        Time.timeScale = 1;
        Move.instance.canMove = true;
    }

    /// <summary>
    /// Restores time and movement like UnPauseMenu but leaves pauseMenu as it is, for a caller that
    /// hides or replaces the menu itself.
    /// </summary>
    public void UnMenu()
    {
        Time.timeScale = 1;
        Move.instance.canMove = true;
        
    }








    /// <summary>
    /// Called every frame from Update. The five hero branches are identical: once FSkillTimer
    /// reaches FSkillDil, the timer is pinned at 30 and the skill is marked ready; below that, the
    /// ready flag and skillSel_Right are cleared. The timer then grows by deltaTime and sets the
    /// bar. For an actorChoice outside 0 to 4, the flag and selector are left alone, but the timer
    /// still grows.
    /// </summary>
    private void CheckFinalSkillBar()
    {
        if (CharactorChange.instance.actorChoice == 0)
        {
            // Example: 10 seconds after FinalSkillClick reset the timer, FSkillTimer is about 10,
            // so the else branch runs and the bar shows about 0.33.
            if (FSkillTimer >= FSkillDil)
            {
               
                
               // Pinning holds the timer near 30 while the skill waits; it can pass 30 only by the
               // deltaTime added below in the same frame.
               FSkillTimer = 30;
                IsFSkillActive = true;
                GameManager.instance.skillSel_Right.SetActive(true);
            }
            else
            {
                IsFSkillActive = false;
                GameManager.instance.skillSel_Right.SetActive(false);
            }
        }
        else if (CharactorChange.instance.actorChoice == 1)
        {
            if (FSkillTimer >= FSkillDil)
            {
                
                
                FSkillTimer = 30;
                IsFSkillActive = true;
                GameManager.instance.skillSel_Right.SetActive(true);
            }
            else
            {
                IsFSkillActive = false;
                GameManager.instance.skillSel_Right.SetActive(false);
            }
        }
        else if (CharactorChange.instance.actorChoice == 2)
        {
            if (FSkillTimer >= FSkillDil)
            {
                
                FSkillTimer = 30;
                IsFSkillActive = true;
                GameManager.instance.skillSel_Right.SetActive(true);
            }
            else
            {
                IsFSkillActive = false;
                GameManager.instance.skillSel_Right.SetActive(false);
            }
        }
        else if (CharactorChange.instance.actorChoice == 3)
        {
            if (FSkillTimer >= FSkillDil)
            {
                
                FSkillTimer = 30;
                IsFSkillActive = true;
                GameManager.instance.skillSel_Right.SetActive(true);
            }
            else
            {
                IsFSkillActive = false;
                GameManager.instance.skillSel_Right.SetActive(false);
            }
        }
        else if (CharactorChange.instance.actorChoice == 4)
        {
            if (FSkillTimer >= FSkillDil)
            {
                
                FSkillTimer = 30;
                IsFSkillActive = true;
                GameManager.instance.skillSel_Right.SetActive(true);

            }
            else
            {
                IsFSkillActive = false;
                GameManager.instance.skillSel_Right.SetActive(false);

            }
        }
          
        // Adding after the check means the ready state shows one frame after the threshold is
        // crossed.
        FSkillTimer += Time.deltaTime;
        // The fill is the timer divided by a fixed 30. While ready it is just above 1 (30 plus one
        // frame), and it drops to 0 when a click resets the timer.
        FinalSkillBar.fillAmount = FSkillTimer * 1.0f / 30;

        

    }


    


    /// <summary>
    /// Called each frame only when the play type is 0 and an item is chosen. When ItemTimer reaches
    /// ItemDil, a count of 0 restarts the wait at 0 with the item inactive, and a positive count
    /// pins both timers at 60 and marks the item ready. Both timers then grow by deltaTime and
    /// drive ItemBar. An ItemChoiced outside 0 to 5 keeps the item inactive.
    /// </summary>
    private void CheckItemBar()
    {
        if (ItemEq.instance.ItemChoiced == 0)
        {
            IsItemActive = false;
            ItemEffect.SetActive(false);
            ItemTimer = 0;
            ItemBar_min = 0;
        }
        else if (ItemEq.instance.ItemChoiced == 1)
        {
            // Nothing changes below the threshold, so the ready flag keeps its last value while
            // the timer counts up.
            if (ItemTimer >= ItemDil)
            {
                // With no uses left the item never becomes ready; the bar refills and restarts
                // every ItemDil seconds.
                if (ItemEq.instance.repaired == 0)
                {
                    ItemTimer = 0;
                    ItemBar_min = 0;
                    IsItemActive = false;
                    ItemEffect.SetActive(false);
                }
                else
                {
                    // Pinning both timers at 60 keeps the bar full while the item waits. Each
                    // later frame repeats this, because 60 is still at least ItemDil with its
                    // default value.
                    ItemTimer = 60;
                    ItemBar_min = 60;
                    IsItemActive = true;
                    ItemEffect.SetActive(true);

                }

                
            }
        }

        else if (ItemEq.instance.ItemChoiced == 2)
        {
            if (ItemTimer >= ItemDil)
            {
                if (ItemEq.instance.powerUp == 0)
                {
                    ItemTimer = 0;
                    ItemBar_min = 0;
                    IsItemActive = false;
                    ItemEffect.SetActive(false);
                }
                else
                {
                    ItemTimer = 60;
                    ItemBar_min = 60;
                    IsItemActive = true;
                    ItemEffect.SetActive(true);

                }
            }

        }

        else if (ItemEq.instance.ItemChoiced == 3)
        {
            if (ItemTimer >= ItemDil)
            {
                if (ItemEq.instance.forceUp == 0)
                {
                    ItemTimer = 0;
                    ItemBar_min = 0;
                    IsItemActive = false;
                    ItemEffect.SetActive(false);
                }
                else
                {
                    ItemTimer = 60;
                    ItemBar_min = 60;
                    ItemEffect.SetActive(true);
                    IsItemActive = true;

                }
            }

        }

        else if (ItemEq.instance.ItemChoiced == 4)
        {
            if (ItemTimer >= ItemDil)
            {
                if (ItemEq.instance.fuelUp == 0)
                {
                    ItemTimer = 0;
                    ItemBar_min = 0;
                    IsItemActive = false;
                    ItemEffect.SetActive(false);
                }
                else
                {
                    ItemTimer = 60;
                    ItemBar_min = 60;
                    ItemEffect.SetActive(true);
                    IsItemActive = true;

                }
            }

        }
        else if (ItemEq.instance.ItemChoiced == 5)
        {
            if (ItemTimer >= ItemDil)
            {
                if (ItemEq.instance.doubleUp == 0)
                {
                    ItemTimer = 0;
                    ItemBar_min = 0;
                    IsItemActive = false;
                    ItemEffect.SetActive(false);
                }
                else
                {
                    ItemTimer = 60;
                    ItemBar_min = 60;
                    IsItemActive = true;
                    ItemEffect.SetActive(true);

                }
            }

        }
        else
        {
            IsItemActive = false;
            ItemEffect.SetActive(false);
        }

        // Both timers advance together, but ItemClick and the 0 branch reset them together, so
        // they normally hold the same value.
        ItemTimer += Time.deltaTime;
        ItemBar_min += Time.deltaTime;
        // The fill is divided by a fixed 60. Example: 15 seconds after use the fill is 0.25, and
        // it reaches 1 at 60 seconds.
        ItemBar.fillAmount = ItemBar_min * 1.0f / 60;

    }





    /// <summary>
    /// Does nothing unless CheckFinalSkillBar has marked the skill ready. Resetting FSkillTimer to
    /// 0 makes the next CheckFinalSkillBar frame clear IsFSkillActive and skillSel_Right, so a
    /// second press right after is ignored. Heroes 0, 1 and 3 fire the Animator trigger "Skill",
    /// hero 4 fires "Skill2", and hero 2 activates TrionSkillAni directly.
    /// </summary>
    public void FinalSkillClick()
    {
        if (IsFSkillActive)
        {
            // Reset before the hero branches, so any actorChoice, including one outside 0 to 4,
            // starts a new charge.
            FSkillTimer = 0;
            if (CharactorChange.instance.actorChoice == 0)
            {
                Player.instance.GetComponent<Animator>().SetTrigger("Skill");
                FSkillTimer = 0;
            }
            else if (CharactorChange.instance.actorChoice == 1)
            {
                Player.instance.GetComponent<Animator>().SetTrigger("Skill");
                FSkillTimer = 0;
            }
            else if (CharactorChange.instance.actorChoice == 2)
            {
				// This activates the assigned TrionSkillAni object itself, not a pooled copy from
				// GetFinalTrion.
				TrionSkillAni.SetActive (true);
                FSkillTimer = 0;
			} 
            else if (CharactorChange.instance.actorChoice == 3)
            {
                Player.instance.GetComponent<Animator>().SetTrigger("Skill");
                FSkillTimer = 0;
            }
            else if (CharactorChange.instance.actorChoice == 4)
            {
                // Hero 4 uses a different trigger name, which must exist in that hero's Animator.
                Player.instance.GetComponent<Animator>().SetTrigger("Skill2");
                FSkillTimer = 0;
            }
        }


    }


    /// <summary>
    /// Spends one use of the chosen item when CheckItemBar has marked it ready. The first step
    /// resets both timers. Each item then applies its effect, lowers its count by one, updates its
    /// label and saves the count. A count of 2 or more also clears the ready flag and effect. A
    /// count of 1 or less instead shows Blackitem, since this use is the last. With ItemChoiced 0
    /// the timers reset and nothing else happens.
    /// </summary>
    public void ItemClick()
    {



        // Clearing both timers here starts the next cooldown even on the last-use branches, which
        // do not clear them again.
        if (IsItemActive)
        {
            ItemTimer = 0;
            ItemBar_min = 0;

            if (ItemEq.instance.ItemChoiced == 0)
            {
            }
            else if (ItemEq.instance.ItemChoiced == 1)
            {
                // Both branches restore the base the same way; they differ only in the cleanup
                // after the count is lowered.
                if (ItemEq.instance.repaired >= 2)
                {
                    
					// Sets baseEnegy to 3, turns on spaceship objects 0 to 2 and turns off 3 to 5,
					// so the spaceship array needs at least six entries.
					GameManager.instance.baseEnegy = 3;
                    GameManager.instance.spaceship[0].SetActive(true);
                    GameManager.instance.spaceship[1].SetActive(true);
                    GameManager.instance.spaceship[2].SetActive(true);
                    GameManager.instance.spaceship[5].SetActive(false);
                    GameManager.instance.spaceship[4].SetActive(false);
                    GameManager.instance.spaceship[3].SetActive(false);


                    // The count is lowered in memory and saved at once with PlayerPrefsElite, so a
                    // use is kept even if the session ends early.
                    ItemEq.instance.repaired -= 1;
                    ItemLvs[0].text = "" + ItemEq.instance.repaired;
                    // The same key names are read back in Start with PlayerPrefs.GetInt.
                    PlayerPrefsElite.SetInt("repaired", ItemEq.instance.repaired, 2);

                    SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.itemSnd);
                    ItemAni.GetComponent<Animator>().SetTrigger("BaseE");
                    IsItemActive = false;
                    ItemEffect.SetActive(false);
                    ItemTimer = 0;
                    ItemBar_min = 0;
                }
                else if (ItemEq.instance.repaired <= 1)
                {
                    
					// Last use: the same restore as above, followed by Blackitem to mark the item
					// as spent.
					GameManager.instance.baseEnegy = 3;
                    GameManager.instance.spaceship[0].SetActive(true);
                    GameManager.instance.spaceship[1].SetActive(true);
                    GameManager.instance.spaceship[2].SetActive(true);

                    GameManager.instance.spaceship[5].SetActive(false);
                    GameManager.instance.spaceship[4].SetActive(false);
                    GameManager.instance.spaceship[3].SetActive(false);


                    ItemEffect.SetActive(false);

                    ItemEq.instance.repaired -= 1;
                    ItemLvs[0].text = "" + ItemEq.instance.repaired;
                    PlayerPrefsElite.SetInt("repaired", ItemEq.instance.repaired, 2);


                    // Blackitem is turned on only here and in the other last-use branches; the
                    // shown code never turns it off.
                    Blackitem.SetActive(true);
                    ItemAni.GetComponent<Animator>().SetTrigger("BaseE");
                    SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.itemSnd);

                }
            }
            else if (ItemEq.instance.ItemChoiced == 2)
            {
                if (ItemEq.instance.powerUp >= 2)
                {
                    // Raises the current attack by 20 percent, compounding with earlier boosts.
                    // Example: 10 becomes 12, and a second use later gives 14.4. UpgradeHero
                    // resets player_Atk to the base power, which drops any such boost.
                    Player.instance.player_Atk += (Player.instance.player_Atk * 0.2f);
                    ItemEq.instance.powerUp -= 1;
                    ItemLvs[1].text = "" + ItemEq.instance.powerUp;
                    PlayerPrefsElite.SetInt("powerUp", ItemEq.instance.powerUp, 2);
                    ItemAni.GetComponent<Animator>().SetTrigger("Power");
                    SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.itemSnd);
                    IsItemActive = false;
                    ItemEffect.SetActive(false);
                    ItemTimer = 0;
                    ItemBar_min = 0;
                }
                else if (ItemEq.instance.powerUp <= 1)
                {
                    
                    Player.instance.player_Atk += (Player.instance.player_Atk * 0.2f);
                    ItemEq.instance.powerUp -= 1;
                    ItemLvs[1].text = "" + ItemEq.instance.powerUp;
                    PlayerPrefsElite.SetInt("powerUp", ItemEq.instance.powerUp, 2);
                    ItemAni.GetComponent<Animator>().SetTrigger("Power");
                    SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.itemSnd);
                    ItemEffect.SetActive(false);
                    Blackitem.SetActive(true);


                }
            }
            else if (ItemEq.instance.ItemChoiced == 3)
            {
                if (ItemEq.instance.forceUp >= 2)
                {
                    // Sets the player's shieldBar_min to 100 rather than adding to it, so repeated
                    // uses do not stack.
                    Player.instance.shieldBar_min = 100;
                    ItemEq.instance.forceUp -= 1;
                    ItemLvs[2].text = "" + ItemEq.instance.forceUp;
                    PlayerPrefsElite.SetInt("forceUp", ItemEq.instance.forceUp, 2);
                    ItemAni.GetComponent<Animator>().SetTrigger("Shield");
                    SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.itemSnd);
                    IsItemActive = false;
                    ItemEffect.SetActive(false);
                    ItemTimer = 0;
                    ItemBar_min = 0;

                }
                else if (ItemEq.instance.forceUp <= 1)
                {
                    Player.instance.shieldBar_min = 100;
                    ItemEq.instance.forceUp -= 1;
                    ItemLvs[2].text = "" + ItemEq.instance.forceUp;
                    PlayerPrefsElite.SetInt("forceUp", ItemEq.instance.forceUp, 2);

                    ItemAni.GetComponent<Animator>().SetTrigger("Shield");
                    SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.itemSnd);
                    ItemEffect.SetActive(false);
                    Blackitem.SetActive(true);
                }
            }
            else if (ItemEq.instance.ItemChoiced == 4)
            {
                if (ItemEq.instance.fuelUp >= 2)
                {
                    
                    // Sets GameManager.skillBar_min to 120 and marks its skill active, giving the
                    // GameManager skill bar a set starting value.
                    GameManager.instance.skillBar_min = 120;
                    GameManager.instance.isSkillActive = true;
                    ItemEq.instance.fuelUp -= 1;
                    ItemLvs[3].text = "" + ItemEq.instance.fuelUp;
                    PlayerPrefsElite.SetInt("fuelUp", ItemEq.instance.fuelUp, 2);
                    ItemAni.GetComponent<Animator>().SetTrigger("LaserBeam");
                    SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.itemSnd);
                    IsItemActive = false;
                    ItemEffect.SetActive(false);
                    ItemTimer = 0;
                    ItemBar_min = 0;

                }
                else if (ItemEq.instance.fuelUp <= 1)
                {
                    
                    GameManager.instance.skillBar_min = 120;
                    GameManager.instance.isSkillActive = true;
                    ItemEq.instance.fuelUp -= 1;
                    ItemLvs[3].text = "" + ItemEq.instance.fuelUp;
                    PlayerPrefsElite.SetInt("fuelUp", ItemEq.instance.fuelUp, 2);
                    ItemAni.GetComponent<Animator>().SetTrigger("LaserBeam");
                    SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.itemSnd);
                    ItemEffect.SetActive(false);
                    Blackitem.SetActive(true);
                }

            }
            else if (ItemEq.instance.ItemChoiced == 5)
            {

                if (ItemEq.instance.doubleUp >= 2)
                {
                    // Doubles the current attack and starts the 30-second window tracked by
                    // DoubleCheck. Example: 12 becomes 24, and DoubleCheck later halves it back to
                    // 12.
                    Player.instance.player_Atk += Player.instance.player_Atk;
                    // Restarting DoubleTimer at 0 means a second use during an active window
                    // extends it, and the attack doubles again while only one halving follows.
                    // Example: 10, then 20, then 40, falls back only to 20.
                    instance.IsDoubleActive = true;
                    if (instance.IsDoubleActive)
                    {
                        instance.DoubleTimer = 0;
                    }
                    GameManager.instance.isSkillActive = true;
                    ItemEq.instance.doubleUp -= 1;
                    ItemLvs[4].text = "" + ItemEq.instance.doubleUp;
                    PlayerPrefsElite.SetInt("doubleUp", ItemEq.instance.doubleUp, 2);
                    ItemAni.GetComponent<Animator>().SetTrigger("Power");
                    SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.itemSnd);
                    IsItemActive = false;
                    ItemEffect.SetActive(false);
                    ItemTimer = 0;
                    ItemBar_min = 0;
                }
                else if (ItemEq.instance.doubleUp <= 1)
                {
                    Player.instance.player_Atk += Player.instance.player_Atk;
                    instance.IsDoubleActive = true;
                    if (instance.IsDoubleActive)
                    {
                        instance.DoubleTimer = 0;
                    }
                    GameManager.instance.isSkillActive = true;
                    ItemEq.instance.doubleUp -= 1;
                    ItemLvs[4].text = "" + ItemEq.instance.doubleUp;
                    PlayerPrefsElite.SetInt("doubleUp", ItemEq.instance.doubleUp, 2);
                    ItemAni.GetComponent<Animator>().SetTrigger("Power");
                    SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.itemSnd);

                    ItemEffect.SetActive(false);
                    Blackitem.SetActive(true);

                }

            }
        }
        else
        {
            // Debug output only; a press before the item is ready changes no state.
            print("Not yet!");
        }
    }


    /// <summary>
    /// Called every frame from Update. While a doubling is active, it counts seconds. Once
    /// DoubleDil is reached, it clears the flag and halves player_Atk, undoing one doubling from
    /// ItemClick.
    /// </summary>
    public void DoubleCheck()
    {
        if (IsDoubleActive)
        {
            // The check runs before the add, so the halving happens on the first frame where the
            // accumulated time has already reached DoubleDil.
            if (DoubleTimer >= DoubleDil)
            {
                DoubleTimer = 0;
                IsDoubleActive = false;
                
                // Halves whatever player_Atk is at that moment. Example: 10 doubled to 20, then
                // raised 20 percent to 24 by item 2, ends at 12.
                Player.instance.player_Atk -= (Player.instance.player_Atk * 0.5f);
               
            }
            // After the halving this still adds one frame's time to DoubleTimer; the next
            // ItemClick for item 5 sets it back to 0.
            DoubleTimer += Time.deltaTime;


        }
    }









    /// <summary>
    /// Upgrades the current hero by one level, or caps it. Below level 99 it subtracts the current
    /// cost from money, raises power by the hero's step (3, 2, 4, 2 or 1.5), raises the cost by
    /// 200, adds one level, refreshes the labels, saves everything and sets player_Atk to the new
    /// power. This method does not compare money to the cost; Update does that each frame by
    /// toggling heroUpBlock. An actorChoice outside 0 to 4 changes nothing.
    /// </summary>
    public void UpgradeHero()
    {
        if (CharactorChange.instance.actorChoice == 0)
        {
            // At level 99 or above, the press sets the level to 100 and the cost to 0 without
            // changing money. It saves these values, turns on heroUpBlock and keeps power
            // unchanged. Update then keeps the block on, because the level equals 100.
            if (MenuChange.instance.blackLV >= 99)
            {

                // Power is kept as it is, and the line after clears the cost so the label shows 0.
                CharacterChoice.instance.blackPower = CharacterChoice.instance.blackPower;
                CharacterChoice.instance.blackLVMoney = 0;
                MenuChange.instance.blackLV = 100;
                heroUplabel.text = "" + CharacterChoice.instance.blackLVMoney;
                heroLevelUplabel.text = "LV " + MenuChange.instance.blackLV;
                PlayerPrefsElite.SetInt("blackLVMoney", CharacterChoice.instance.blackLVMoney);
                PlayerPrefs.SetFloat("blackPower", CharacterChoice.instance.blackPower);
                PlayerPrefsElite.SetInt("blackLV", MenuChange.instance.blackLV);
                Player.instance.player_Atk = CharacterChoice.instance.blackPower;
                heroUpBlock.SetActive(true);
            }
            else
            {
                // Example: at level 5 with cost 900, money drops by 900, power goes from 15 to 18,
                // cost goes from 900 to 1100 and the level becomes 6. These match the rebuild in
                // Start for level 6.
                GameManager.instance.money -= CharacterChoice.instance.blackLVMoney;
                // Setting player_Atk to this power afterwards replaces any item boost or doubling
                // in effect.
                CharacterChoice.instance.blackPower += 3;
                CharacterChoice.instance.blackLVMoney += 200;
                MenuChange.instance.blackLV += 1;
                GameManager.instance.moneylabel.text = "" + GameManager.instance.money;
                
                heroUplabel.text = "" + CharacterChoice.instance.blackLVMoney;
                heroLevelUplabel.text = "LV " + MenuChange.instance.blackLV;
                PlayerPrefsElite.SetInt("blackLV", MenuChange.instance.blackLV);
                PlayerPrefsElite.SetInt("money", GameManager.instance.money);
                PlayerPrefsElite.SetInt("blackLVMoney", CharacterChoice.instance.blackLVMoney);
                PlayerPrefsElite.SetFloat("blackPower", CharacterChoice.instance.blackPower);
                Player.instance.player_Atk = CharacterChoice.instance.blackPower;
            }
        }
        else if (CharactorChange.instance.actorChoice == 1)
        {
            // Same cap for hero 1: the level is set to 100 and the cost to 0, and money is not
            // touched.
            if (MenuChange.instance.kanaLv >= 99)
            {

                CharacterChoice.instance.kanaPower = CharacterChoice.instance.kanaPower;
                CharacterChoice.instance.kanaLVMoney = 0;
                MenuChange.instance.kanaLv = 100;
                PlayerPrefsElite.SetInt("kanaLVMoney", CharacterChoice.instance.kanaLVMoney);
                PlayerPrefs.SetFloat("kanaPower", CharacterChoice.instance.kanaPower);
                PlayerPrefsElite.SetInt("kanaLv", MenuChange.instance.kanaLv);
                heroUplabel.text = "" + CharacterChoice.instance.kanaLVMoney;
                heroUpBlock.SetActive(true);
               
                Player.instance.player_Atk = CharacterChoice.instance.kanaPower;
                heroLevelUplabel.text = "LV " + MenuChange.instance.kanaLv;
            }
            else
            {
                // Example for hero 1: level 4, cost 700 and power 8 become level 5, cost 900 and
                // power 10.
                GameManager.instance.money -= CharacterChoice.instance.kanaLVMoney;
                CharacterChoice.instance.kanaPower += 2;
                CharacterChoice.instance.kanaLVMoney += 200;
                MenuChange.instance.kanaLv += 1;
                GameManager.instance.moneylabel.text = "" + GameManager.instance.money;
                
                Player.instance.player_Atk = CharacterChoice.instance.kanaPower;
                PlayerPrefsElite.SetInt("kanaLv", MenuChange.instance.kanaLv);
                PlayerPrefsElite.SetInt("money", GameManager.instance.money);
                PlayerPrefsElite.SetInt("kanaLVMoney", CharacterChoice.instance.kanaLVMoney);
                PlayerPrefsElite.SetFloat("kanaPower", CharacterChoice.instance.kanaPower);
                heroUplabel.text = "" + CharacterChoice.instance.kanaLVMoney;
                heroLevelUplabel.text = "LV " + MenuChange.instance.kanaLv;
            }
        }
        else if (CharactorChange.instance.actorChoice == 2)
        {
            // Hero 2 cap, with the same effect as the others: level 100, cost 0 and the upgrade
            // blocked.
            if (MenuChange.instance.trionLv >= 99)
            {

                CharacterChoice.instance.trionPower = CharacterChoice.instance.trionPower;
                CharacterChoice.instance.trionLVMoney = 0;
                MenuChange.instance.trionLv = 100;
                Player.instance.player_Atk = CharacterChoice.instance.trionPower;
                PlayerPrefsElite.SetInt("trionLVMoney", CharacterChoice.instance.trionLVMoney);
                PlayerPrefs.SetFloat("trionPower", CharacterChoice.instance.trionPower);
                PlayerPrefsElite.SetInt("trionLv", MenuChange.instance.trionLv);
                heroLevelUplabel.text = "LV " + MenuChange.instance.trionLv;
                heroUpBlock.SetActive(true);
                heroUplabel.text = "" + CharacterChoice.instance.trionLVMoney;
            }
            else
            {
                GameManager.instance.money -= CharacterChoice.instance.trionLVMoney;
                CharacterChoice.instance.trionPower += 4;
                CharacterChoice.instance.trionLVMoney += 200;
                MenuChange.instance.trionLv += 1;
                GameManager.instance.moneylabel.text = "" + GameManager.instance.money;
                Player.instance.player_Atk = CharacterChoice.instance.trionPower;
                PlayerPrefsElite.SetInt("trionLv", MenuChange.instance.trionLv);
                PlayerPrefsElite.SetInt("money", GameManager.instance.money);
                PlayerPrefsElite.SetInt("trionLVMoney", CharacterChoice.instance.trionLVMoney);
                PlayerPrefsElite.SetFloat("trionPower", CharacterChoice.instance.trionPower);
                heroUplabel.text = "" + CharacterChoice.instance.trionLVMoney;
                heroLevelUplabel.text = "LV " + MenuChange.instance.trionLv;
            }
        }
        else if (CharactorChange.instance.actorChoice == 3)
        {
            // Hero 3 cap; any later press stays in this branch, because the level is now 100.
            if (MenuChange.instance.ctuanLv >= 99)
            {

                CharacterChoice.instance.ctuanPower = CharacterChoice.instance.ctuanPower;
                CharacterChoice.instance.ctuanLVMoney = 0;
                MenuChange.instance.ctuanLv = 100;
                Player.instance.player_Atk = CharacterChoice.instance.ctuanPower;
                PlayerPrefsElite.SetInt("ctuanLVMoney", CharacterChoice.instance.ctuanLVMoney);
                PlayerPrefs.SetFloat("ctuanPower", CharacterChoice.instance.ctuanPower);
                PlayerPrefsElite.SetInt("ctuanLv", MenuChange.instance.ctuanLv);
                heroLevelUplabel.text = "LV " + MenuChange.instance.ctuanLv;
                heroUpBlock.SetActive(true);
                heroUplabel.text = "" + CharacterChoice.instance.ctuanLVMoney;
            }
            else
            {
                GameManager.instance.money -= CharacterChoice.instance.ctuanLVMoney;
                CharacterChoice.instance.ctuanPower += 2;
                CharacterChoice.instance.ctuanLVMoney += 200;
                MenuChange.instance.ctuanLv += 1;
                GameManager.instance.moneylabel.text = "" + GameManager.instance.money;
                Player.instance.player_Atk = CharacterChoice.instance.ctuanPower;
                PlayerPrefsElite.SetInt("ctuanLv", MenuChange.instance.ctuanLv);
                PlayerPrefsElite.SetInt("money", GameManager.instance.money);
                PlayerPrefsElite.SetInt("ctuanLVMoney", CharacterChoice.instance.ctuanLVMoney);
                PlayerPrefsElite.SetFloat("ctuanPower", CharacterChoice.instance.ctuanPower);
                heroUplabel.text = "" + CharacterChoice.instance.ctuanLVMoney;
                heroLevelUplabel.text = "LV " + MenuChange.instance.ctuanLv;
            }
        }
        else if (CharactorChange.instance.actorChoice == 4)
        {
            // Hero 4 cap. Its normal step below raises power by 1.5, so power stays fractional.
            if (MenuChange.instance.jinLv >= 99)
            {
                CharacterChoice.instance.jinPower = CharacterChoice.instance.jinPower;
                CharacterChoice.instance.jinLVMoney = 0;
                MenuChange.instance.jinLv = 100;
                Player.instance.player_Atk = CharacterChoice.instance.jinPower;
                PlayerPrefsElite.SetInt("jinLVMoney", CharacterChoice.instance.jinLVMoney);
                PlayerPrefs.SetFloat("jinPower", CharacterChoice.instance.jinPower);
                PlayerPrefsElite.SetInt("jinLv", MenuChange.instance.jinLv);
                heroUpBlock.SetActive(true);
                heroUplabel.text = "" + CharacterChoice.instance.jinLVMoney;
                heroLevelUplabel.text = "LV " + MenuChange.instance.jinLv;

            }
            else
            {
                GameManager.instance.money -= CharacterChoice.instance.jinLVMoney;
                CharacterChoice.instance.jinPower += 1.5f;
                CharacterChoice.instance.jinLVMoney += 200;
                MenuChange.instance.jinLv += 1;
                GameManager.instance.moneylabel.text = "" + GameManager.instance.money;
                Player.instance.player_Atk = CharacterChoice.instance.jinPower;
                PlayerPrefsElite.SetInt("jinLv", MenuChange.instance.jinLv);
                PlayerPrefsElite.SetInt("money", GameManager.instance.money);
                PlayerPrefsElite.SetInt("jinLVMoney", CharacterChoice.instance.jinLVMoney);
                PlayerPrefsElite.SetFloat("jinPower", CharacterChoice.instance.jinPower);
                heroUplabel.text = "" + CharacterChoice.instance.jinLVMoney;
                heroLevelUplabel.text = "LV " + MenuChange.instance.jinLv;
            }
        }
    }








    /// <summary>
    /// Per-frame driver. It runs the item cooldown only in play type 0 with an item chosen, then
    /// sets heroUpBlock for the current hero, then advances the final-skill charge and the doubling
    /// window. All three timers use Time.deltaTime, so they stop while PauseMenu holds timeScale at
    /// 0.
    /// </summary>
    void Update()
    {


        // Play types 1 and 2 and an ItemChoiced of 0 skip the cooldown, so IsItemActive keeps its
        // starting false and ItemClick only prints.
        if (PlayMode.instance.PlayType == 0 && ItemEq.instance.ItemChoiced > 0)
        {
            CheckItemBar();
        }

        // heroUpBlock is on at level 100 or when money is below the next cost, and off otherwise.
        // Example: money 850 with cost 900 blocks the upgrade, and money 900 allows it. For an
        // actorChoice outside 0 to 4, the block keeps its last state.
        if (CharactorChange.instance.actorChoice == 0)
        {
            // The check uses equality with 100, so a saved level above 100 falls through to the
            // money test. Below 99 the level changes one at a time through UpgradeHero, which
            // makes 100 the only cap value it sets.
            if (MenuChange.instance.blackLV == 100)
            {
                heroUpBlock.SetActive(true);
            }

            else if (GameManager.instance.money < CharacterChoice.instance.blackLVMoney)
            {
                heroUpBlock.SetActive(true);
            }
            else if (GameManager.instance.money >= CharacterChoice.instance.blackLVMoney)
            {
                heroUpBlock.SetActive(false);
            }

        }
        else if (CharactorChange.instance.actorChoice == 1)
        {
            if (MenuChange.instance.kanaLv == 100)
            {
                heroUpBlock.SetActive(true);
            }

            else if (GameManager.instance.money < CharacterChoice.instance.kanaLVMoney)
            {
                heroUpBlock.SetActive(true);
            }
            else if (GameManager.instance.money >= CharacterChoice.instance.kanaLVMoney)
            {
                heroUpBlock.SetActive(false);
            }

        }
        else if (CharactorChange.instance.actorChoice == 2)
        {
            if (MenuChange.instance.trionLv == 100)
            {
                heroUpBlock.SetActive(true);
            }

            else if (GameManager.instance.money < CharacterChoice.instance.trionLVMoney)
            {
                heroUpBlock.SetActive(true);
            }
            else if (GameManager.instance.money >= CharacterChoice.instance.trionLVMoney)
            {
                heroUpBlock.SetActive(false);
            }

        }
        else if (CharactorChange.instance.actorChoice == 3)
        {
            if (MenuChange.instance.ctuanLv == 100)
            {
                heroUpBlock.SetActive(true);
            }

            else if (GameManager.instance.money < CharacterChoice.instance.ctuanLVMoney)
            {
                heroUpBlock.SetActive(true);
            }
            else if (GameManager.instance.money >= CharacterChoice.instance.ctuanLVMoney)
            {
                heroUpBlock.SetActive(false);
            }

        }
        else if (CharactorChange.instance.actorChoice == 4)
        {
            if (MenuChange.instance.jinLv == 100)
            {
                heroUpBlock.SetActive(true);
            }

            else if (GameManager.instance.money < CharacterChoice.instance.jinLVMoney)
            {
                heroUpBlock.SetActive(true);
            }
            else if (GameManager.instance.money >= CharacterChoice.instance.jinLVMoney)
            {
                heroUpBlock.SetActive(false);
            }

        }
        // Runs after the upgrade check each frame, so a FinalSkillClick made between frames is
        // seen in the next frame's charge update.
        CheckFinalSkillBar();

        // Called every frame but does nothing unless item 5 has started a doubling.
        DoubleCheck();
    }

}
