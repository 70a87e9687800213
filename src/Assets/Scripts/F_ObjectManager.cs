/*
 * Keeps pools of inactive copies of shot, pet shot, item, coin and skill effect prefabs under this
 * object and hands them out on request. It also runs the pause menu, the final skill gauge and the
 * timed attack boost. Start reads the saved character powers, then builds only the pools that
 * match the chosen character and pet, plus the item and coin pools that every run gets. Each Get
 * method takes the first inactive copy in its list, or creates and appends a new one when none is
 * free, then activates it and moves it to the given position. Update advances the skill gauge and
 * the boost timer every frame, and both stop advancing while PauseMenu holds the time scale at
 * zero.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Other scripts reach the pools and timers through the static instance. A copy handed out stays in
/// use until something deactivates it, because this class never switches a copy off after handing
/// it out.
/// </summary>
public class F_ObjectManager : MonoBehaviour {

	
    /// <summary>
    /// Set in Awake by the first instance that wakes. Any later instance leaves it pointing at that
    /// first one.
    /// </summary>
    public static F_ObjectManager instance;
    /// <summary>
    /// Indexes 0, 1 and 2 feed the three item pools, so the array needs at least three entries.
    /// </summary>
    public GameObject[] ItemPrefab;
    public GameObject moneyPrefab;

    //플레이어공격
    public GameObject[] BulletPrefab_Black;
    /// <summary>
    /// In this and the other per-character arrays, index 0 is the character's own shot and index 1
    /// is that character's pet shot. Both are read for the chosen character, so its array needs two
    /// entries. The Ctuan sub arrays below only use index 0.
    /// </summary>
    public GameObject[] BulletPrefab_Kana;
    public GameObject[] BulletPrefab_Trion;
    public GameObject[] BulletPrefab_Ctuan;
    public GameObject[] BulletPrefab_Ctuan_Sub;
    public GameObject[] BulletPrefab_Ctuan_Sub2;
    public GameObject[] BulletPrefab_Jin;

    //펫공격
    public GameObject[] BulletPrefab_BlackP;
    public GameObject[] BulletPrefab_KanaP;
    public GameObject[] BulletPrefab_TrionP;
    public GameObject[] BulletPrefab_CtuanP;
    public GameObject[] BulletPrefab_JinP;


    public GameObject ItemAni;

    /// <summary>
    /// Index 0 builds the left pet shots and index 1 the right ones. Pet 2 uses this array and pet
    /// 3 uses the next one.
    /// </summary>
    public GameObject[] PetBulletPreFab_02;
    public GameObject[] PetBulletPrefab_03;

    public GameObject pauseMenu;

    public float SkillPower;

    /// <summary>
    /// Seconds the attack boost lasts before DoubleCheck ends it.
    /// </summary>
    public float DoubleDil = 30f;
    /// <summary>
    /// Gauge value at which the final skill becomes usable. CheckFinalSkillBar compares FSkillTimer
    /// with it, but it draws the bar against a fixed 30.
    /// </summary>
    public float FSkillDil = 30f;

    /// <summary>
    /// Copy of the laser power chosen in Start, kept apart from ItemEq and hidden from the
    /// Inspector.
    /// </summary>
    [HideInInspector]
    public float TestLaserPower;

    /// <summary>
    /// Item pools, three copies each at start. Item_Sd uses ItemPrefab[0], Item_Sd2 uses [1] and
    /// Item_Sd3 uses [2].
    /// </summary>
    List<GameObject> Item_Sd2 = new List<GameObject>();
    List<GameObject> Item_Sd = new List<GameObject>();
    List<GameObject> Item_Sd3 = new List<GameObject>();

    //플레이어공격 캐릭터 리스트
    List<GameObject> bullets_Jin = new List<GameObject>();
    /// <summary>
    /// One pool per shot type. Each list holds both free and in-use copies, told apart only by
    /// activeSelf.
    /// </summary>
    List<GameObject> bullets_Ctuan_Sub2 = new List<GameObject>();
    List<GameObject> bullets_Ctuan_Sub = new List<GameObject>();
    List<GameObject> bullets_Ctuan = new List<GameObject>();
    List<GameObject> bullets_Trion = new List<GameObject>();
    List<GameObject> bullets_Kana = new List<GameObject>();
    /// <summary>
    /// Pool for the Black character's own shot, built from BulletPrefab_Black[0].
    /// </summary>
    List<GameObject> bullets = new List<GameObject>(); //플레이어 공격

    /// <summary>
    /// Public, so other scripts can read the coin copies directly. Whether a coin is free is still
    /// decided only by activeSelf.
    /// </summary>
    public List<GameObject> moneys = new List<GameObject>();
    List<GameObject> petBullets_02 = new List<GameObject>();
    List<GameObject> petBullets_03 = new List<GameObject>();

    /// <summary>
    /// Right-side pet shot pools, paired with the left-side lists above and built only for the
    /// chosen pet.
    /// </summary>
    List<GameObject> petBullets_02_right = new List<GameObject>();
    List<GameObject> petBullets_03_right = new List<GameObject>();

    //펫공격 캐릭터 리스트
    List<GameObject> bullets_BlackP = new List<GameObject>();
    /// <summary>
    /// Pet shot pools per character. Only the chosen character's list gets its three starting
    /// copies.
    /// </summary>
    List<GameObject> bullets_KanaP = new List<GameObject>();
    List<GameObject> bullets_TrionP = new List<GameObject>();
    List<GameObject> bullets_CtuanP = new List<GameObject>();
    List<GameObject> bullets_JinP = new List<GameObject>();

    /// <summary>
    /// Seconds of the attack boost so far. It only grows while IsDoubleActive is true.
    /// </summary>
    public float DoubleTimer;
    /// <summary>
    /// While true, DoubleCheck runs the boost timer. DoubleCheck clears the flag and halves the
    /// attack once DoubleDil seconds have passed.
    /// </summary>
    public bool IsDoubleActive;

    /// <summary>
    /// Pool of copies of TrionSkillAni, filled through CreateFinalTrion and GetFinalTrion.
    /// </summary>
    List<GameObject> bullets_FinalTrion = new List<GameObject>();

    public GameObject TrionSkillAni;
    /// <summary>
    /// Filled each frame to FSkillTimer divided by 30.
    /// </summary>
    public UISprite FinalSkillBar;
    //스킬게이지
    public float FSkillTimer;
    /// <summary>
    /// True while the gauge is full. FinalSkillClick does nothing unless it is set, and
    /// CheckFinalSkillBar recomputes it every frame.
    /// </summary>
    public bool IsFSkillActive;
    /// <summary>
    /// One icon per character, indexed like actorChoice 0 to 4. Start shows only the chosen one, so
    /// the array needs five entries.
    /// </summary>
    public GameObject[] FinalSkillIcon;


    public UILabel[] adLabels;

    /// <summary>
    /// Unity runs Awake on the scene's objects before any of their Start methods, so other scripts
    /// can use instance from their own Start.
    /// </summary>
    private void Awake() {
        if (instance == null) {
            instance = this;
        }

    }

    void Start () {
        // PlayerPrefs.GetFloat returns 0 for a key that was never saved, so a character with no
        // saved power starts at 0 attack.
        CharacterChoice.instance.blackPower = PlayerPrefs.GetFloat("blackPower");
        CharacterChoice.instance.kanaPower = PlayerPrefs.GetFloat("kanaPower");
        CharacterChoice.instance.trionPower = PlayerPrefs.GetFloat("trionPower");
        CharacterChoice.instance.ctuanPower = PlayerPrefs.GetFloat("ctuanPower");
        CharacterChoice.instance.jinPower = PlayerPrefs.GetFloat("jinPower");

        // PlayType 0 takes the saved laser power and 1 forces 0.5. Any other value leaves whatever
        // ItemEq already held.
        if (PlayMode.instance.PlayType == 0) {
            ItemEq.instance.laserBeamPower = PlayerPrefs.GetFloat("laserBeamPower");
        }
        else if(PlayMode.instance.PlayType == 1) {
            ItemEq.instance.laserBeamPower = 0.5f;
        }
        TestLaserPower = ItemEq.instance.laserBeamPower;
        // actorChoice 0 to 4 picks the hero. The hero object is shown, its shot pool (10) and pet
        // shot pool (3) are built, its saved power becomes the player's attack, and only its icon
        // is shown. A value outside 0 to 4 does none of this, and later Get calls then create
        // copies one per request.
        if (CharactorChange.instance.actorChoice == 0) {
            GameManager.instance.hero_List[0].SetActive(true);
            CreateBullets(10); //풀 10개 생성
            CreateBullets_BlackP(3);
            Player.instance.player_Atk = CharacterChoice.instance.blackPower;
            FinalSkillIcon[0].SetActive(true);
            FinalSkillIcon[1].SetActive(false);
            FinalSkillIcon[2].SetActive(false);
            FinalSkillIcon[3].SetActive(false);
            FinalSkillIcon[4].SetActive(false);
        }
        else if (CharactorChange.instance.actorChoice == 1) {
            GameManager.instance.hero_List[1].SetActive(true);
            CreateBullets_Kana(10); //풀 10개 생성
            CreateBullets_KanaP(3);
            Player.instance.player_Atk = CharacterChoice.instance.kanaPower;
            FinalSkillIcon[0].SetActive(false);
            FinalSkillIcon[1].SetActive(true);
            FinalSkillIcon[2].SetActive(false);
            FinalSkillIcon[3].SetActive(false);
            FinalSkillIcon[4].SetActive(false);
        }
        else if (CharactorChange.instance.actorChoice == 2) {
            GameManager.instance.hero_List[2].SetActive(true);
            CreateBullets_Trion(10); //풀 10개 생성
            CreateBullets_TrionP(3);
            Player.instance.player_Atk = CharacterChoice.instance.trionPower;
            FinalSkillIcon[0].SetActive(false);
            FinalSkillIcon[1].SetActive(false);
            FinalSkillIcon[2].SetActive(true);
            FinalSkillIcon[3].SetActive(false);
            FinalSkillIcon[4].SetActive(false);
        }
        else if (CharactorChange.instance.actorChoice == 3) {
            GameManager.instance.hero_List[3].SetActive(true);
            // Ctuan is the only character with extra pools: six copies each of two sub shots, on
            // top of the usual ten shots and three pet shots.
            CreateBullets_Ctuan(10); //풀 10개 생성
            CreateBullets_Ctuan_Sub(6); //풀 6개 생성
            CreateBullets_Ctuan_Sub2(6); //풀 6개 생성
            CreateBullets_CtuanP(3);
            Player.instance.player_Atk = CharacterChoice.instance.ctuanPower;
            FinalSkillIcon[0].SetActive(false);
            FinalSkillIcon[1].SetActive(false);
            FinalSkillIcon[2].SetActive(false);
            FinalSkillIcon[3].SetActive(true);
            FinalSkillIcon[4].SetActive(false);
        }
        else if (CharactorChange.instance.actorChoice == 4) {
            GameManager.instance.hero_List[4].SetActive(true);
            CreateBullets_Jin(10); //풀 10개 생성
            CreateBullets_JinP(3);
            Player.instance.player_Atk = CharacterChoice.instance.jinPower;
            FinalSkillIcon[0].SetActive(false);
            FinalSkillIcon[1].SetActive(false);
            FinalSkillIcon[2].SetActive(false);
            FinalSkillIcon[3].SetActive(false);
            FinalSkillIcon[4].SetActive(true);
        }


        // petChoice 1 builds the pet 2 pools and 2 builds the pet 3 pools, ten copies per side.
        // Any other value builds no pet pools, and a later pet Get call grows its list from empty.
        if (MenuChange.instance.petChoice == 1) {
            CreatePetBullet2_left(10);
            CreatePetBullet2_right(10);
        }
        else if (MenuChange.instance.petChoice == 2) {
            CreatePetBullet3_left(10);
            CreatePetBullet3_right(10); //풀 10개 생성

        }

        // Item and coin pools are built no matter which character or pet was chosen.
        CreateItem(3); //풀 3개 생성
        CreateItem3(3);
        CreateItem2(3);
        CreateMoneys(30); //풀 30개 생성
    }

    #region 캐릭터 공격
    // 1. 총알 풀 초기화
    void CreateBullets(int bulletCount) {
        // Builds bulletCount inactive copies parented under this object. A count of 0 or less
        // builds nothing, and the list then grows only through GetBullet.
        for (int i = 0; i < bulletCount; i++) {
            GameObject bullet = Instantiate(BulletPrefab_Black[0]); //프리팹으로 생성
            bullet.transform.parent = transform; //부모 자식으로 유니티 정리
            bullet.SetActive(false); //생성 후 비활성 시킴
            bullets.Add(bullet); //리스트에 추가
        }
    }
    /// <summary>
    /// Returns a live Black shot at pos. It reuses the first inactive pooled copy, or instantiates
    /// a new one when all are in use, so the call never returns null while the prefab exists.
    /// </summary>
    public GameObject GetBullet(Vector3 pos) {
        GameObject selectedBullet = null;
        for (int i = 0; i < bullets.Count; i++) {
            // The scan stops at the first inactive copy, so lower indexes are reused first. The
            // cost grows with the list length on every call.
            if (bullets[i].activeSelf == false) {
                selectedBullet = bullets[i];
                break;
            }
        }
        // Reached only when every copy is active. For example, with the 10 copies from Start all
        // in flight, an 11th request adds an 11th copy, and the list keeps that size from then on.
        if (selectedBullet == null) {
            GameObject newBullet = Instantiate(BulletPrefab_Black[0]);
            newBullet.transform.parent = transform;
            bullets.Add(newBullet);
            selectedBullet = newBullet;
        }
        // Activation happens before the move, so any OnEnable on the copy runs while it still sits
        // at its previous position.
        selectedBullet.SetActive(true);
        selectedBullet.transform.position = pos;
        return selectedBullet;
    }

    /// <summary>
    /// Same pattern as CreateBullets, filling the Kana pool from BulletPrefab_Kana[0].
    /// </summary>
    void CreateBullets_Kana(int bulletCount) {
        for (int i = 0; i < bulletCount; i++) {
            GameObject bullet = Instantiate(BulletPrefab_Kana[0]); //프리팹으로 생성
            bullet.transform.parent = transform; //부모 자식으로 유니티 정리
            bullet.SetActive(false); //생성 후 비활성 시킴
            bullets_Kana.Add(bullet); //리스트에 추가
        }
    }
    /// <summary>
    /// Same reuse-or-grow logic as GetBullet, over the Kana pool.
    /// </summary>
    public GameObject GetBullet_Kana(Vector3 pos) {
        GameObject selectedBullet = null;
        for (int i = 0; i < bullets_Kana.Count; i++) {
            if (bullets_Kana[i].activeSelf == false) {
                selectedBullet = bullets_Kana[i];
                break;
            }
        }
        if (selectedBullet == null) {
            GameObject newBullet = Instantiate(BulletPrefab_Kana[0]);
            newBullet.transform.parent = transform;
            bullets_Kana.Add(newBullet);
            selectedBullet = newBullet;
        }
        selectedBullet.SetActive(true);
        selectedBullet.transform.position = pos;
        return selectedBullet;
    }

    /// <summary>
    /// Builds the Trion shot pool from BulletPrefab_Trion[0].
    /// </summary>
    void CreateBullets_Trion(int bulletCount) {
        for (int i = 0; i < bulletCount; i++) {
            GameObject bullet = Instantiate(BulletPrefab_Trion[0]); //프리팹으로 생성
            bullet.transform.parent = transform; //부모 자식으로 유니티 정리
            bullet.SetActive(false); //생성 후 비활성 시킴
            bullets_Trion.Add(bullet); //리스트에 추가
        }
    }
    /// <summary>
    /// Reuse-or-grow over the Trion shot pool. New copies come from the same prefab index as the
    /// starting ones.
    /// </summary>
    public GameObject GetBullet_Trion(Vector3 pos) {
        GameObject selectedBullet = null;
        for (int i = 0; i < bullets_Trion.Count; i++) {
            if (bullets_Trion[i].activeSelf == false) {
                selectedBullet = bullets_Trion[i];
                break;
            }
        }
        if (selectedBullet == null) {
            GameObject newBullet = Instantiate(BulletPrefab_Trion[0]);
            newBullet.transform.parent = transform;
            bullets_Trion.Add(newBullet);
            selectedBullet = newBullet;
        }
        selectedBullet.SetActive(true);
        selectedBullet.transform.position = pos;
        return selectedBullet;
    }

    /// <summary>
    /// Builds the main Ctuan shot pool. Start gives it ten copies, while the two sub pools get six
    /// each.
    /// </summary>
    void CreateBullets_Ctuan(int bulletCount) {
        for (int i = 0; i < bulletCount; i++) {
            GameObject bullet = Instantiate(BulletPrefab_Ctuan[0]); //프리팹으로 생성
            bullet.transform.parent = transform; //부모 자식으로 유니티 정리
            bullet.SetActive(false); //생성 후 비활성 시킴
            bullets_Ctuan.Add(bullet); //리스트에 추가
        }
    }
    /// <summary>
    /// Reuse-or-grow over the main Ctuan shot pool.
    /// </summary>
    public GameObject GetBullet_Ctuan(Vector3 pos) {
        GameObject selectedBullet = null;
        for (int i = 0; i < bullets_Ctuan.Count; i++) {
            if (bullets_Ctuan[i].activeSelf == false) {
                selectedBullet = bullets_Ctuan[i];
                break;
            }
        }
        if (selectedBullet == null) {
            GameObject newBullet = Instantiate(BulletPrefab_Ctuan[0]);
            newBullet.transform.parent = transform;
            bullets_Ctuan.Add(newBullet);
            selectedBullet = newBullet;
        }
        selectedBullet.SetActive(true);
        selectedBullet.transform.position = pos;
        return selectedBullet;
    }

    /// <summary>
    /// Builds the first Ctuan sub shot pool from BulletPrefab_Ctuan_Sub[0].
    /// </summary>
    void CreateBullets_Ctuan_Sub(int bulletCount) {
        for (int i = 0; i < bulletCount; i++) {
            GameObject bullet = Instantiate(BulletPrefab_Ctuan_Sub[0]); //프리팹으로 생성
            bullet.transform.parent = transform; //부모 자식으로 유니티 정리
            bullet.SetActive(false); //생성 후 비활성 시킴
            bullets_Ctuan_Sub.Add(bullet); //리스트에 추가
        }
    }
    /// <summary>
    /// Reuse-or-grow over the first Ctuan sub pool. It grows past its six starting copies when more
    /// than six are live at once.
    /// </summary>
    public GameObject GetBullet_Ctuan_Sub(Vector3 pos) {
        GameObject selectedBullet = null;
        for (int i = 0; i < bullets_Ctuan_Sub.Count; i++) {
            if (bullets_Ctuan_Sub[i].activeSelf == false) {
                selectedBullet = bullets_Ctuan_Sub[i];
                break;
            }
        }
        if (selectedBullet == null) {
            GameObject newBullet = Instantiate(BulletPrefab_Ctuan_Sub[0]);
            newBullet.transform.parent = transform;
            bullets_Ctuan_Sub.Add(newBullet);
            selectedBullet = newBullet;
        }
        selectedBullet.SetActive(true);
        selectedBullet.transform.position = pos;
        return selectedBullet;
    }

    /// <summary>
    /// Builds the second Ctuan sub shot pool from BulletPrefab_Ctuan_Sub2[0].
    /// </summary>
    void CreateBullets_Ctuan_Sub2(int bulletCount) {
        for (int i = 0; i < bulletCount; i++) {
            GameObject bullet = Instantiate(BulletPrefab_Ctuan_Sub2[0]); //프리팹으로 생성
            bullet.transform.parent = transform; //부모 자식으로 유니티 정리
            bullet.SetActive(false); //생성 후 비활성 시킴
            bullets_Ctuan_Sub2.Add(bullet); //리스트에 추가
        }
    }
    /// <summary>
    /// Reuse-or-grow over the second Ctuan sub pool.
    /// </summary>
    public GameObject GetBullet_Ctuan_Sub2(Vector3 pos) {
        GameObject selectedBullet = null;
        for (int i = 0; i < bullets_Ctuan_Sub2.Count; i++) {
            if (bullets_Ctuan_Sub2[i].activeSelf == false) {
                selectedBullet = bullets_Ctuan_Sub2[i];
                break;
            }
        }
        if (selectedBullet == null) {
            GameObject newBullet = Instantiate(BulletPrefab_Ctuan_Sub2[0]);
            newBullet.transform.parent = transform;
            bullets_Ctuan_Sub2.Add(newBullet);
            selectedBullet = newBullet;
        }
        selectedBullet.SetActive(true);
        selectedBullet.transform.position = pos;
        return selectedBullet;
    }

    /// <summary>
    /// Builds the Jin shot pool from BulletPrefab_Jin[0].
    /// </summary>
    void CreateBullets_Jin(int bulletCount) {
        for (int i = 0; i < bulletCount; i++) {
            GameObject bullet = Instantiate(BulletPrefab_Jin[0]); //프리팹으로 생성
            bullet.transform.parent = transform; //부모 자식으로 유니티 정리
            bullet.SetActive(false); //생성 후 비활성 시킴
            bullets_Jin.Add(bullet); //리스트에 추가
        }
    }
    /// <summary>
    /// Reuse-or-grow over the Jin shot pool.
    /// </summary>
    public GameObject GetBullet_Jin(Vector3 pos) {
        GameObject selectedBullet = null;
        for (int i = 0; i < bullets_Jin.Count; i++) {
            if (bullets_Jin[i].activeSelf == false) {
                selectedBullet = bullets_Jin[i];
                break;
            }
        }
        if (selectedBullet == null) {
            GameObject newBullet = Instantiate(BulletPrefab_Jin[0]);
            newBullet.transform.parent = transform;
            bullets_Jin.Add(newBullet);
            selectedBullet = newBullet;
        }
        selectedBullet.SetActive(true);
        selectedBullet.transform.position = pos;
        return selectedBullet;
    }
    #endregion

    #region 동전
    // 동전 초기화
    void CreateMoneys(int moneyCount) {
        // Builds the coin pool. Start asks for 30, the largest starting pool in this class.
        for (int i = 0; i < moneyCount; i++) {
            GameObject money = Instantiate(moneyPrefab); //프리팹으로 생성
            money.transform.parent = transform; //부모 자식으로 유니티 정리
            money.SetActive(false); //생성 후 비활성 시킴
            moneys.Add(money); //리스트에 추가
        }
    }
    /// <summary>
    /// Returns a live coin at pos. It reuses the first inactive one, or adds a new coin to moneys
    /// when all 30 or more are out.
    /// </summary>
    public GameObject GetMoney(Vector3 pos) {
        GameObject selectedMoney = null;
        for (int i = 0; i < moneys.Count; i++) {
            if (moneys[i].activeSelf == false) {
                selectedMoney = moneys[i];
                break;
            }
        }
        if (selectedMoney == null) {
            GameObject newMoney = Instantiate(moneyPrefab);
            newMoney.transform.parent = transform;
            moneys.Add(newMoney);
            selectedMoney = newMoney;
        }
        selectedMoney.SetActive(true);
        selectedMoney.transform.position = pos;
        return selectedMoney;
    }
    #endregion

    #region 아이템
    // 아이템 초기화
    void CreateItem(int ItemCount) {
        // Builds the pool for the first item type from ItemPrefab[0].
        for (int i = 0; i < ItemCount; i++) {
            GameObject ItemSd = Instantiate(ItemPrefab[0]); //프리팹으로 생성
            ItemSd.transform.parent = transform; //부모 자식으로 유니티 정리
            ItemSd.SetActive(false); //생성 후 비활성 시킴
            Item_Sd.Add(ItemSd); //리스트에 추가
        }
    }
    /// <summary>
    /// Reuse-or-grow over the first item pool.
    /// </summary>
    public GameObject GetItem(Vector3 pos) {
        GameObject selectedItemSd = null;
        for (int i = 0; i < Item_Sd.Count; i++) {
            if (Item_Sd[i].activeSelf == false) {
                selectedItemSd = Item_Sd[i];
                break;
            }
        }
        if (selectedItemSd == null) {
            GameObject newItemSd = Instantiate(ItemPrefab[0]);
            newItemSd.transform.parent = transform;
            Item_Sd.Add(newItemSd);
            selectedItemSd = newItemSd;
        }
        selectedItemSd.SetActive(true);
        selectedItemSd.transform.position = pos;
        return selectedItemSd;
    }

    /// <summary>
    /// Builds the pool for the second item type from ItemPrefab[1]. Start calls it after
    /// CreateItem3, but the order does not matter because each pool has its own list.
    /// </summary>
    void CreateItem2(int ItemCount) {
        for (int i = 0; i < ItemCount; i++) {
            GameObject ItemSd2 = Instantiate(ItemPrefab[1]); //프리팹으로 생성
            ItemSd2.transform.parent = transform; //부모 자식으로 유니티 정리
            ItemSd2.SetActive(false); //생성 후 비활성 시킴
            Item_Sd2.Add(ItemSd2); //리스트에 추가
        }
    }
    /// <summary>
    /// Reuse-or-grow over the second item pool.
    /// </summary>
    public GameObject GetItem2(Vector3 pos) {
        GameObject selectedItemSd2 = null;
        for (int i = 0; i < Item_Sd2.Count; i++) {
            if (Item_Sd2[i].activeSelf == false) {
                selectedItemSd2 = Item_Sd2[i];
                break;
            }
        }
        if (selectedItemSd2 == null) {
            GameObject newItemSd2 = Instantiate(ItemPrefab[1]);
            newItemSd2.transform.parent = transform;
            Item_Sd2.Add(newItemSd2);
            selectedItemSd2 = newItemSd2;
        }
        selectedItemSd2.SetActive(true);
        selectedItemSd2.transform.position = pos;
        return selectedItemSd2;
    }

    /// <summary>
    /// Builds the pool for the third item type from ItemPrefab[2].
    /// </summary>
    void CreateItem3(int ItemCount) {
        for (int i = 0; i < ItemCount; i++) {
            GameObject ItemSd3 = Instantiate(ItemPrefab[2]); //프리팹으로 생성
            ItemSd3.transform.parent = transform; //부모 자식으로 유니티 정리
            ItemSd3.SetActive(false); //생성 후 비활성 시킴
            Item_Sd3.Add(ItemSd3); //리스트에 추가
        }
    }
    /// <summary>
    /// Reuse-or-grow over the third item pool.
    /// </summary>
    public GameObject GetItem3(Vector3 pos) {
        GameObject selectedItemSd3 = null;
        for (int i = 0; i < Item_Sd3.Count; i++) {
            if (Item_Sd3[i].activeSelf == false) {
                selectedItemSd3 = Item_Sd3[i];
                break;
            }
        }
        if (selectedItemSd3 == null) {
            GameObject newItemSd3 = Instantiate(ItemPrefab[2]);
            newItemSd3.transform.parent = transform;
            Item_Sd3.Add(newItemSd3);
            selectedItemSd3 = newItemSd3;
        }
        selectedItemSd3.SetActive(true);
        selectedItemSd3.transform.position = pos;
        return selectedItemSd3;
    }
    #endregion

    #region 펫2
    // 펫 2 
    void CreatePetBullet2_left(int bulletCount) {
        // Builds pet 2's left shots from PetBulletPreFab_02[0] into petBullets_02.
        for (int i = 0; i < bulletCount; i++) {
            GameObject petBullet = Instantiate(PetBulletPreFab_02[0]); //프리팹으로 생성
            petBullet.transform.parent = transform; //부모 자식으로 유니티 정리
            petBullet.SetActive(false); //생성 후 비활성 시킴
            petBullets_02.Add(petBullet); //리스트에 추가
        }
    }
    /// <summary>
    /// Reuse-or-grow over pet 2's left shots. When petChoice was not 1 the list starts empty, so
    /// each call creates a copy until some are deactivated.
    /// </summary>
    public GameObject GetPetBullet2_left(Vector3 pos) {
        GameObject selectedPetBullet = null;
        for (int i = 0; i < petBullets_02.Count; i++) {
            if (petBullets_02[i].activeSelf == false) {
                selectedPetBullet = petBullets_02[i];
                break;
            }
        }
        if (selectedPetBullet == null) {
            GameObject newPetBullet = Instantiate(PetBulletPreFab_02[0]);
            newPetBullet.transform.parent = transform;
            petBullets_02.Add(newPetBullet);
            selectedPetBullet = newPetBullet;
        }
        selectedPetBullet.SetActive(true);
        selectedPetBullet.transform.position = pos;
        return selectedPetBullet;
    }
    /// <summary>
    /// Builds pet 2's right shots from PetBulletPreFab_02[1] into their own list, kept apart from
    /// the left ones.
    /// </summary>
    void CreatePetBullet2_right(int bulletCount) {
        for (int i = 0; i < bulletCount; i++) {
            GameObject petBullet = Instantiate(PetBulletPreFab_02[1]); //프리팹으로 생성
            petBullet.transform.parent = transform; //부모 자식으로 유니티 정리
            petBullet.SetActive(false); //생성 후 비활성 시킴
            petBullets_02_right.Add(petBullet); //리스트에 추가
        }
    }
    /// <summary>
    /// Reuse-or-grow over pet 2's right shots.
    /// </summary>
    public GameObject GetPetBullet2_right(Vector3 pos) {
        GameObject selectedPetBullet = null;
        for (int i = 0; i < petBullets_02_right.Count; i++) {
            if (petBullets_02_right[i].activeSelf == false) {
                selectedPetBullet = petBullets_02_right[i];
                break;
            }
        }
        if (selectedPetBullet == null) {
            GameObject newPetBullet = Instantiate(PetBulletPreFab_02[1]);
            newPetBullet.transform.parent = transform;
            petBullets_02_right.Add(newPetBullet);
            selectedPetBullet = newPetBullet;
        }
        selectedPetBullet.SetActive(true);
        selectedPetBullet.transform.position = pos;
        return selectedPetBullet;
    }
    #endregion

    #region 펫3
    /// <summary>
    /// Builds pet 3's right shots from PetBulletPrefab_03[1].
    /// </summary>
    void CreatePetBullet3_right(int bulletCount) {
        for (int i = 0; i < bulletCount; i++) {
            GameObject petBullet = Instantiate(PetBulletPrefab_03[1]); //프리팹으로 생성
            petBullet.transform.parent = transform; //부모 자식으로 유니티 정리
            petBullet.SetActive(false); //생성 후 비활성 시킴
            petBullets_03_right.Add(petBullet); //리스트에 추가
        }
    }
    /// <summary>
    /// Reuse-or-grow over pet 3's right shots.
    /// </summary>
    public GameObject GetPetBullet3_right(Vector3 pos) {
        GameObject selectedPetBullet = null;
        for (int i = 0; i < petBullets_03_right.Count; i++) {
            if (petBullets_03_right[i].activeSelf == false) {
                selectedPetBullet = petBullets_03_right[i];
                break;
            }
        }
        if (selectedPetBullet == null) {
            GameObject newPetBullet = Instantiate(PetBulletPrefab_03[1]);
            newPetBullet.transform.parent = transform;
            petBullets_03_right.Add(newPetBullet);
            selectedPetBullet = newPetBullet;
        }
        selectedPetBullet.SetActive(true);
        selectedPetBullet.transform.position = pos;
        return selectedPetBullet;
    }

    /// <summary>
    /// Builds pet 3's left shots from PetBulletPrefab_03[0] into petBullets_03.
    /// </summary>
    void CreatePetBullet3_left(int bulletCount) {
        for (int i = 0; i < bulletCount; i++) {
            GameObject petBullet = Instantiate(PetBulletPrefab_03[0]); //프리팹으로 생성
            petBullet.transform.parent = transform; //부모 자식으로 유니티 정리
            petBullet.SetActive(false); //생성 후 비활성 시킴
            petBullets_03.Add(petBullet); //리스트에 추가
        }
    }
    /// <summary>
    /// Reuse-or-grow over pet 3's left shots.
    /// </summary>
    public GameObject GetPetBullet3_left(Vector3 pos) {
        GameObject selectedPetBullet = null;
        for (int i = 0; i < petBullets_03.Count; i++) {
            if (petBullets_03[i].activeSelf == false) {
                selectedPetBullet = petBullets_03[i];
                break;
            }
        }
        if (selectedPetBullet == null) {
            GameObject newPetBullet = Instantiate(PetBulletPrefab_03[0]);
            newPetBullet.transform.parent = transform;
            petBullets_03.Add(newPetBullet);
            selectedPetBullet = newPetBullet;
        }
        selectedPetBullet.SetActive(true);
        selectedPetBullet.transform.position = pos;
        return selectedPetBullet;
    }
    #endregion
    #region 캐릭터 공격 펫
    //펫 공격
    // 1. 총알 풀 초기화
    void CreateBullets_BlackP(int bulletCount) {
        // Builds the Black character's pet shot pool from index 1 of BulletPrefab_Black, the same
        // array its own shot uses at index 0.
        for (int i = 0; i < bulletCount; i++) {
            GameObject bulletP = Instantiate(BulletPrefab_Black[1]); //프리팹으로 생성
            bulletP.transform.parent = transform; //부모 자식으로 유니티 정리
            bulletP.SetActive(false); //생성 후 비활성 시킴
            bullets_BlackP.Add(bulletP); //리스트에 추가
        }
    }
    /// <summary>
    /// Reuse-or-grow over the Black pet shot pool. Start gives it only three copies, so a fourth
    /// live shot adds a copy.
    /// </summary>
    public GameObject GetBullet_BlackP(Vector3 pos) {
        GameObject selectedBullet = null;
        for (int i = 0; i < bullets_BlackP.Count; i++) {
            if (bullets_BlackP[i].activeSelf == false) {
                selectedBullet = bullets_BlackP[i];
                break;
            }
        }
        if (selectedBullet == null) {
            GameObject newBulletP = Instantiate(BulletPrefab_Black[1]);
            newBulletP.transform.parent = transform;
            bullets_BlackP.Add(newBulletP);
            selectedBullet = newBulletP;
        }
        selectedBullet.SetActive(true);
        selectedBullet.transform.position = pos;
        return selectedBullet;
    }

    /// <summary>
    /// Builds the Kana pet shot pool from BulletPrefab_Kana[1].
    /// </summary>
    void CreateBullets_KanaP(int bulletCount) {
        for (int i = 0; i < bulletCount; i++) {
            GameObject bulletP = Instantiate(BulletPrefab_Kana[1]); //프리팹으로 생성
            bulletP.transform.parent = transform; //부모 자식으로 유니티 정리
            bulletP.SetActive(false); //생성 후 비활성 시킴
            bullets_KanaP.Add(bulletP); //리스트에 추가
        }
    }
    /// <summary>
    /// Reuse-or-grow over the Kana pet shot pool.
    /// </summary>
    public GameObject GetBullet_KanaP(Vector3 pos) {
        GameObject selectedBullet = null;
        for (int i = 0; i < bullets_KanaP.Count; i++) {
            if (bullets_KanaP[i].activeSelf == false) {
                selectedBullet = bullets_KanaP[i];
                break;
            }
        }
        if (selectedBullet == null) {
            GameObject newBulletP = Instantiate(BulletPrefab_Kana[1]);
            newBulletP.transform.parent = transform;
            bullets_KanaP.Add(newBulletP);
            selectedBullet = newBulletP;
        }
        selectedBullet.SetActive(true);
        selectedBullet.transform.position = pos;
        return selectedBullet;
    }

    /// <summary>
    /// Builds the Trion pet shot pool from BulletPrefab_Trion[1].
    /// </summary>
    void CreateBullets_TrionP(int bulletCount) {
        for (int i = 0; i < bulletCount; i++) {
            GameObject bulletP = Instantiate(BulletPrefab_Trion[1]); //프리팹으로 생성
            bulletP.transform.parent = transform; //부모 자식으로 유니티 정리
            bulletP.SetActive(false); //생성 후 비활성 시킴
            bullets_TrionP.Add(bulletP); //리스트에 추가
        }
    }
    /// <summary>
    /// Reuse-or-grow over the Trion pet shot pool.
    /// </summary>
    public GameObject GetBullet_TrionP(Vector3 pos) {
        GameObject selectedBullet = null;
        for (int i = 0; i < bullets_TrionP.Count; i++) {
            if (bullets_TrionP[i].activeSelf == false) {
                selectedBullet = bullets_TrionP[i];
                break;
            }
        }
        if (selectedBullet == null) {
            GameObject newBulletP = Instantiate(BulletPrefab_Trion[1]);
            newBulletP.transform.parent = transform;
            bullets_TrionP.Add(newBulletP);
            selectedBullet = newBulletP;
        }
        selectedBullet.SetActive(true);
        selectedBullet.transform.position = pos;
        return selectedBullet;
    }

    /// <summary>
    /// Builds the Ctuan pet shot pool from BulletPrefab_Ctuan[1].
    /// </summary>
    void CreateBullets_CtuanP(int bulletCount) {
        for (int i = 0; i < bulletCount; i++) {
            GameObject bulletP = Instantiate(BulletPrefab_Ctuan[1]); //프리팹으로 생성
            bulletP.transform.parent = transform; //부모 자식으로 유니티 정리
            bulletP.SetActive(false); //생성 후 비활성 시킴
            bullets_CtuanP.Add(bulletP); //리스트에 추가
        }
    }
    /// <summary>
    /// Reuse-or-grow over the Ctuan pet shot pool.
    /// </summary>
    public GameObject GetBullet_CtuanP(Vector3 pos) {
        GameObject selectedBullet = null;
        for (int i = 0; i < bullets_CtuanP.Count; i++) {
            if (bullets_CtuanP[i].activeSelf == false) {
                selectedBullet = bullets_CtuanP[i];
                break;
            }
        }
        if (selectedBullet == null) {
            GameObject newBulletP = Instantiate(BulletPrefab_Ctuan[1]);
            newBulletP.transform.parent = transform;
            bullets_CtuanP.Add(newBulletP);
            selectedBullet = newBulletP;
        }
        selectedBullet.SetActive(true);
        selectedBullet.transform.position = pos;
        return selectedBullet;
    }

    /// <summary>
    /// Builds the Jin pet shot pool from BulletPrefab_Jin[1].
    /// </summary>
    void CreateBullets_JinP(int bulletCount) {
        for (int i = 0; i < bulletCount; i++) {
            GameObject bulletP = Instantiate(BulletPrefab_Jin[1]); //프리팹으로 생성
            bulletP.transform.parent = transform; //부모 자식으로 유니티 정리
            bulletP.SetActive(false); //생성 후 비활성 시킴
            bullets_JinP.Add(bulletP); //리스트에 추가
        }
    }
    /// <summary>
    /// Reuse-or-grow over the Jin pet shot pool.
    /// </summary>
    public GameObject GetBullet_JinP(Vector3 pos) {
        GameObject selectedBullet = null;
        for (int i = 0; i < bullets_JinP.Count; i++) {
            if (bullets_JinP[i].activeSelf == false) {
                selectedBullet = bullets_JinP[i];
                break;
            }
        }
        if (selectedBullet == null) {
            GameObject newBulletP = Instantiate(BulletPrefab_Jin[1]);
            newBulletP.transform.parent = transform;
            bullets_JinP.Add(newBulletP);
            selectedBullet = newBulletP;
        }
        selectedBullet.SetActive(true);
        selectedBullet.transform.position = pos;
        return selectedBullet;
    }
    #endregion

    #region 최후스킬
    /// <summary>
    /// Builds copies of TrionSkillAni, parented under this object and inactive, into the final
    /// skill pool.
    /// </summary>
    void CreateFinalTrion(int bulletCount) {
        for (int i = 0; i < bulletCount; i++) {
            GameObject bullet = Instantiate(TrionSkillAni); //프리팹으로 생성
            bullet.transform.parent = transform; //부모 자식으로 유니티 정리
            bullet.SetActive(false); //생성 후 비활성 시킴
            bullets_FinalTrion.Add(bullet); //리스트에 추가
        }
    }
    /// <summary>
    /// Reuse-or-grow over the final skill pool, cloning TrionSkillAni whenever no copy is free.
    /// </summary>
    public GameObject GetFinalTrion(Vector3 pos) {
        GameObject selectedBullet = null;
        for (int i = 0; i < bullets_FinalTrion.Count; i++) {
            if (bullets_FinalTrion[i].activeSelf == false) {
                selectedBullet = bullets_FinalTrion[i];
                break;
            }
        }
        if (selectedBullet == null) {
            GameObject newBullet = Instantiate(TrionSkillAni);
            newBullet.transform.parent = transform;
            bullets_FinalTrion.Add(newBullet);
            selectedBullet = newBullet;
        }
        selectedBullet.SetActive(true);
        selectedBullet.transform.position = pos;
        return selectedBullet;
    }
    #endregion


    

    //일시정지 메뉴
    public void PauseMenu() {
        // A time scale of 0 makes Time.deltaTime 0, so the gauge and boost timers in Update stop
        // while paused. Movement is blocked separately through Move.
        pauseMenu.gameObject.SetActive(true);
        Time.timeScale = 0;
        Move.instance.canMove = false;
    }
    //일시정지 메뉴해제
    public void UnPauseMenu() {
        // Sets the time scale to 1 outright, not back to whatever it was before the pause.
        pauseMenu.gameObject.SetActive(false);
        Time.timeScale = 1;
        Move.instance.canMove = true;
    }
    //시간 정상으로 변경함
    public void UnMenu() {
        // Same as UnPauseMenu, but leaves pauseMenu shown or hidden as it is.
        Time.timeScale = 1;
        Move.instance.canMove = true;
    }

    /// <summary>
    /// Runs every frame from Update. It decides whether the final skill is ready, shows or hides
    /// the skill selector to match, then advances and draws the gauge. All five character branches
    /// do the same thing. For any other actorChoice, neither flag nor selector changes, but the
    /// gauge still fills.
    /// </summary>
    void CheckFinalSkillBar() {
        if (CharactorChange.instance.actorChoice == 0) {
            // Once the timer reaches FSkillDil it is pinned to 30. With the default FSkillDil of
            // 30, at 60 fps the timer sits near 30.016 after this frame's increment, and the bar
            // reads about 1.0005.
            if (FSkillTimer >= FSkillDil) {
                FSkillTimer = 30f;
                IsFSkillActive = true;
                GameManager.instance.skillSel_Right.SetActive(true);
            } else {
                IsFSkillActive = false;
                GameManager.instance.skillSel_Right.SetActive(false);
            }
        } else if (CharactorChange.instance.actorChoice == 1) {
            if (FSkillTimer >= FSkillDil) {
                FSkillTimer = 30f;
                IsFSkillActive = true;
                GameManager.instance.skillSel_Right.SetActive(true);
            } else {
                IsFSkillActive = false;
                GameManager.instance.skillSel_Right.SetActive(false);
            }
        } else if (CharactorChange.instance.actorChoice == 2) {
            if (FSkillTimer >= FSkillDil) {
                FSkillTimer = 30f;
                IsFSkillActive = true;
                GameManager.instance.skillSel_Right.SetActive(true);
            } else {
                IsFSkillActive = false;
                GameManager.instance.skillSel_Right.SetActive(false);
            }
        } else if (CharactorChange.instance.actorChoice == 3) {
            if (FSkillTimer >= FSkillDil) {
                FSkillTimer = 30f;
                IsFSkillActive = true;
                GameManager.instance.skillSel_Right.SetActive(true);
            } else {
                IsFSkillActive = false;
                GameManager.instance.skillSel_Right.SetActive(false);
            }

        }
        else if (CharactorChange.instance.actorChoice == 4) {
            if (FSkillTimer >= FSkillDil) {
                FSkillTimer = 30f;
                IsFSkillActive = true;
                GameManager.instance.skillSel_Right.SetActive(true);
            }
            else {
                IsFSkillActive = false;
                GameManager.instance.skillSel_Right.SetActive(false);
            }

        }
        // The increment comes after the ready check, so the frame that crosses FSkillDil only
        // shows as ready on the next frame.
        FSkillTimer += Time.deltaTime;
        // Divides by a fixed 30, not by FSkillDil. For example, FSkillDil of 20 makes the bar read
        // about 0.67 when the skill becomes ready, and then jump to 1 as the timer is pinned to
        // 30.
        FinalSkillBar.fillAmount = FSkillTimer * 1 / 30;
    }

    /// <summary>
    /// Fires the chosen character's final skill only while the gauge is full. It then empties the
    /// gauge, so the next CheckFinalSkillBar sees 0 and clears IsFSkillActive and the selector.
    /// </summary>
    public void FinalSkillClick() {
        if (IsFSkillActive) {
            // Emptying the timer here makes the later per-branch resets repeat the same value. For
            // an actorChoice outside 0 to 4, this is the only effect of the click.
            FSkillTimer = 0;
            if (CharactorChange.instance.actorChoice == 0) {
                Player.instance.GetComponent<Animator>().SetTrigger("Skill");
                FSkillTimer = 0;
            }
            else if (CharactorChange.instance.actorChoice == 1) {
                Player.instance.GetComponent<Animator>().SetTrigger("Skill");
                FSkillTimer = 0;
            }
            else if (CharactorChange.instance.actorChoice == 2) {
                // Trion shows the TrionSkillAni object itself instead of setting an Animator
                // trigger.
                TrionSkillAni.SetActive(true);
                FSkillTimer = 0;
            } else if (CharactorChange.instance.actorChoice == 3) {
                Player.instance.GetComponent<Animator>().SetTrigger("Skill");
                FSkillTimer = 0;
            } else if (CharactorChange.instance.actorChoice == 4) {
                // Jin uses the "Skill2" trigger, while characters 0, 1 and 3 use "Skill".
                Player.instance.GetComponent<Animator>().SetTrigger("Skill2");
                FSkillTimer = 0;
            }
        }
    }

    /// <summary>
    /// Runs every frame from Update while the boost is on. It ends the boost once DoubleTimer
    /// reaches DoubleDil by halving the player's attack, so starting the boost elsewhere is
    /// expected to double it.
    /// </summary>
    public void DoubleCheck() {
        if (IsDoubleActive) {
            if(DoubleTimer >= DoubleDil) {
				DoubleTimer = 0;
				IsDoubleActive = false;
				// Subtracting half leaves half. For example, an attack of 40 becomes 20, which
				// undoes a doubling from 20 to 40.
				Player.instance.player_Atk -= Player.instance.player_Atk * 0.5f;
            }
            // Advances after the check, so the frame that reaches DoubleDil ends the boost on the
            // following frame.
            DoubleTimer += Time.deltaTime;
        }
    }


    // Update is called once per frame
    void Update () {
        // The gauge is updated before the boost timer. Both use Time.deltaTime, so neither moves
        // while the time scale is 0.
        CheckFinalSkillBar();
        DoubleCheck();
    }
}
