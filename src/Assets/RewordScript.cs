/*
 * Tracks a set of one-time diamond rewards, each with a state stored under a "rewardNumN" key: 0
 * shows the claim button, 1 shows the get object with its notice, and 2 shows the finished object.
 * Awake loads the states and MenuChange's daily-quest counters from PlayerPrefs. Start then moves
 * the stage rewards whose reachStage threshold has been met to state 1, and sets each reward's
 * four UI objects to match its state. Each public RewardLine method marks its reward as 2, adds
 * diamonds to MenuChange.instance, refreshes the diamond label and saves both values through
 * PlayerPrefsElite.
 */
using UnityEngine;
using UnityEngine.UI;

public class RewordScript : MonoBehaviour
{

    //보상 오브젝트
    public GameObject[] rewardBtn;
    public GameObject[] rewardGet;
    public GameObject[] rewardFin;
    public GameObject[] rewardNotice;

    //보상 수령 여부
    public int rewardNum0;
    public int rewardNum1;
    public int rewardNum2;
    public int rewardNum3;
    public int rewardNum4;
    public int rewardNum5;
    public int rewardNum6;
    public int rewardNum7;
    public int rewardNum8;
    public int rewardNum9;
    public int rewardNum10;

    /// <summary>
    /// Set by the first instance that runs Awake; later instances leave it pointing at that first
    /// one.
    /// </summary>
    public static RewordScript instance;

    // Use this for initialization
    void Awake()
    {
        //싱글톤 패턴으로 변경.
        if (RewordScript.instance == null)
        {
            RewordScript.instance = this;
        }

        //보상 수령 여부 불러오기
        RewordScript.instance.rewardNum0 = PlayerPrefs.GetInt("rewardNum0");
        // The loads go through instance, not this, so a second copy writes into the first copy's
        // fields rather than its own. PlayerPrefs.GetInt returns 0 for a key never saved, so a new
        // player starts every reward in state 0.
        RewordScript.instance.rewardNum1 = PlayerPrefs.GetInt("rewardNum1");
        RewordScript.instance.rewardNum2 = PlayerPrefs.GetInt("rewardNum2");
        RewordScript.instance.rewardNum3 = PlayerPrefs.GetInt("rewardNum3");
        RewordScript.instance.rewardNum4 = PlayerPrefs.GetInt("rewardNum4");
        RewordScript.instance.rewardNum5 = PlayerPrefs.GetInt("rewardNum5");
        RewordScript.instance.rewardNum6 = PlayerPrefs.GetInt("rewardNum6");
        RewordScript.instance.rewardNum7 = PlayerPrefs.GetInt("rewardNum7");
        RewordScript.instance.rewardNum8 = PlayerPrefs.GetInt("rewardNum8");
        RewordScript.instance.rewardNum9 = PlayerPrefs.GetInt("rewardNum9");
        RewordScript.instance.rewardNum10 = PlayerPrefs.GetInt("rewardNum10");

        //데일리 퀘스트 관련
        MenuChange.instance.killMon = PlayerPrefs.GetInt("killMon");
        // MenuChange.instance must already be assigned when this Awake runs, because these
        // counters are written straight into it. The reachStage loaded here is the value Start
        // compares against the stage thresholds.
        MenuChange.instance.killBoss = PlayerPrefs.GetInt("killBoss");
        MenuChange.instance.reachStage = PlayerPrefs.GetInt("reachStage");
    }

    // Use this for initialization
    void Start()
    {


        //보상버튼 활성 비활성
        if (rewardNum0 == 0)
        {
            // Every reward uses the same mapping: state 0 shows rewardBtn alone, state 1 shows
            // rewardGet together with rewardNotice, and state 2 shows rewardFin alone.
            rewardBtn[0].SetActive(true);
            rewardGet[0].SetActive(false);
            rewardFin[0].SetActive(false);
            rewardNotice[0].SetActive(false);
        }
        else if (rewardNum0 == 1)
        {
            rewardBtn[0].SetActive(false);
            rewardGet[0].SetActive(true);
            rewardFin[0].SetActive(false);
            rewardNotice[0].SetActive(true);
        }
        else if (rewardNum0 == 2)
        {
            rewardBtn[0].SetActive(false);
            rewardGet[0].SetActive(false);
            rewardFin[0].SetActive(true);
            rewardNotice[0].SetActive(false);
        }

        if (rewardNum1 == 0)
        {
            rewardBtn[1].SetActive(true);
            rewardGet[1].SetActive(false);
            rewardFin[1].SetActive(false);
            rewardNotice[1].SetActive(false);
        }
        else if (rewardNum1 == 1)
        {
            rewardBtn[1].SetActive(false);
            rewardGet[1].SetActive(true);
            rewardFin[1].SetActive(false);
            rewardNotice[1].SetActive(true);
        }
        else if (rewardNum1 == 2)
        {
            rewardBtn[1].SetActive(false);
            rewardGet[1].SetActive(false);
            rewardFin[1].SetActive(true);
            rewardNotice[1].SetActive(false);
        }

        if (rewardNum2 == 0)
        {
            rewardBtn[2].SetActive(true);
            rewardGet[2].SetActive(false);
            rewardFin[2].SetActive(false);
            rewardNotice[2].SetActive(false);
        }
        else if (rewardNum2 == 1)
        {
            rewardBtn[2].SetActive(false);
            rewardGet[2].SetActive(true);
            rewardFin[2].SetActive(false);
            rewardNotice[2].SetActive(true);
        }
        else if (rewardNum2 == 2)
        {
            rewardBtn[2].SetActive(false);
            rewardGet[2].SetActive(false);
            rewardFin[2].SetActive(true);
            rewardNotice[2].SetActive(false);
        }

        if (rewardNum3 == 0)
        {
            rewardBtn[3].SetActive(true);
            rewardGet[3].SetActive(false);
            rewardFin[3].SetActive(false);
            rewardNotice[3].SetActive(false);
        }
        else if (rewardNum3 == 1)
        {
            rewardBtn[3].SetActive(false);
            rewardGet[3].SetActive(true);
            rewardFin[3].SetActive(false);
            rewardNotice[3].SetActive(true);
        }
        else if (rewardNum3 == 2)
        {
            rewardBtn[3].SetActive(false);
            rewardGet[3].SetActive(false);
            rewardFin[3].SetActive(true);
            rewardNotice[3].SetActive(false);
        }

        //최고단계 클리어 횟수
        if (rewardNum6 < 2 && MenuChange.instance.reachStage >= 10)
        { rewardNum6 = 1; }

        // Stage rewards 6–10 unlock at reachStage 10, 30, 50, 70 and 99, and a reward already at 2
        // stays claimed. For example, reachStage 55 moves rewards 6, 7 and 8 to 1 and leaves 9 and
        // 10 as loaded. The promoted value is kept only in the field and is worked out again from
        // reachStage on each Start.
        if (rewardNum7 < 2 && MenuChange.instance.reachStage >= 30)
        { rewardNum7 = 1; }

        if (rewardNum8 < 2 && MenuChange.instance.reachStage >= 50)
        { rewardNum8 = 1; }

        if (rewardNum9 < 2 && MenuChange.instance.reachStage >= 70)
        { rewardNum9 = 1; }

        if (rewardNum10 < 2 && MenuChange.instance.reachStage >= 99)
        { rewardNum10 = 1; }

        // This runs after the threshold checks above, so a threshold met since the last save
        // already shows rewardGet and the notice on this Start.
        if (rewardNum6 == 0)
        {
            rewardBtn[6].SetActive(true);
            rewardGet[6].SetActive(false);
            rewardFin[6].SetActive(false);
            rewardNotice[6].SetActive(false);
        }
        else if (rewardNum6 == 1)
        {
            rewardBtn[6].SetActive(false);
            rewardGet[6].SetActive(true);
            rewardFin[6].SetActive(false);
            rewardNotice[6].SetActive(true);
        }
        else if (rewardNum6 == 2)
        {
            rewardBtn[6].SetActive(false);
            rewardGet[6].SetActive(false);
            rewardFin[6].SetActive(true);
            rewardNotice[6].SetActive(false);
        }

        if (rewardNum7 == 0)
        {
            rewardBtn[7].SetActive(true);
            rewardGet[7].SetActive(false);
            rewardFin[7].SetActive(false);
            rewardNotice[7].SetActive(false);
        }
        else if (rewardNum7 == 1)
        {
            rewardBtn[7].SetActive(false);
            rewardGet[7].SetActive(true);
            rewardFin[7].SetActive(false);
            rewardNotice[7].SetActive(true);
        }
        else if (rewardNum7 == 2)
        {
            rewardBtn[7].SetActive(false);
            rewardGet[7].SetActive(false);
            rewardFin[7].SetActive(true);
            rewardNotice[7].SetActive(false);
        }

        if (rewardNum8 == 0)
        {
            rewardBtn[8].SetActive(true);
            rewardGet[8].SetActive(false);
            rewardFin[8].SetActive(false);
            rewardNotice[8].SetActive(false);
        }
        else if (rewardNum8 == 1)
        {
            rewardBtn[8].SetActive(false);
            rewardGet[8].SetActive(true);
            rewardFin[8].SetActive(false);
            rewardNotice[8].SetActive(true);
        }
        else if (rewardNum8 == 2)
        {
            rewardBtn[8].SetActive(false);
            rewardGet[8].SetActive(false);
            rewardFin[8].SetActive(true);
            rewardNotice[8].SetActive(false);
        }

        if (rewardNum9 == 0)
        {
            rewardBtn[9].SetActive(true);
            rewardGet[9].SetActive(false);
            rewardFin[9].SetActive(false);
            rewardNotice[9].SetActive(false);
        }
        else if (rewardNum9 == 1)
        {
            rewardBtn[9].SetActive(false);
            rewardGet[9].SetActive(true);
            rewardFin[9].SetActive(false);
            rewardNotice[9].SetActive(true);
        }
        else if (rewardNum9 == 2)
        {
            rewardBtn[9].SetActive(false);
            rewardGet[9].SetActive(false);
            rewardFin[9].SetActive(true);
            rewardNotice[9].SetActive(false);
        }

        if (rewardNum10 == 0)
        {
            rewardBtn[10].SetActive(true);
            rewardGet[10].SetActive(false);
            rewardFin[10].SetActive(false);
            rewardNotice[10].SetActive(false);
        }
        else if (rewardNum10 == 1)
        {
            rewardBtn[10].SetActive(false);
            rewardGet[10].SetActive(true);
            rewardFin[10].SetActive(false);
            rewardNotice[10].SetActive(true);
        }
        else if (rewardNum10 == 2)
        {
            rewardBtn[10].SetActive(false);
            rewardGet[10].SetActive(false);
            rewardFin[10].SetActive(true);
            rewardNotice[10].SetActive(false);
        }

    }

    public void RewardLine0()
    {
        // Marks reward 0 as claimed and adds 2 diamonds. The new total goes to both diamondlabel
        // and the saved "Diamond" key, and the saved state of 2 makes Awake and Start show
        // rewardFin next time. Only rewardNotice and rewardFin are switched here.
        rewardNum0 = 2;
        MenuChange.instance.Diamond += 2;
        MenuChange.instance.diamondlabel.text = "" + MenuChange.instance.Diamond;
        PlayerPrefsElite.SetInt("Diamond", MenuChange.instance.Diamond, 4);
        PlayerPrefsElite.SetInt("rewardNum0", rewardNum0, 4);
        rewardNotice[0].SetActive(false);
        rewardFin[0].SetActive(true);
    }

    public void RewardLine1()
    {
        // Same steps as RewardLine0, applied to reward 1 and worth 2 diamonds.
        rewardNum1 = 2;
        MenuChange.instance.Diamond += 2;
        MenuChange.instance.diamondlabel.text = "" + MenuChange.instance.Diamond;
        PlayerPrefsElite.SetInt("Diamond", MenuChange.instance.Diamond, 4);
        PlayerPrefsElite.SetInt("rewardNum1", rewardNum1, 4);
        rewardNotice[1].SetActive(false);
        rewardFin[1].SetActive(true);
    }

    public void RewardLine2()
    {
        // Same steps as RewardLine0, applied to reward 2 and worth 2 diamonds.
        rewardNum2 = 2;
        MenuChange.instance.Diamond += 2;
        MenuChange.instance.diamondlabel.text = "" + MenuChange.instance.Diamond;
        PlayerPrefsElite.SetInt("Diamond", MenuChange.instance.Diamond, 4);
        PlayerPrefsElite.SetInt("rewardNum2", rewardNum2, 4);
        rewardNotice[2].SetActive(false);
        rewardFin[2].SetActive(true);
    }

    public void RewardLine3()
    {
        // Same steps as RewardLine0, applied to reward 3 and worth 2 diamonds.
        rewardNum3 = 2;
        MenuChange.instance.Diamond += 2;
        MenuChange.instance.diamondlabel.text = "" + MenuChange.instance.Diamond;
        PlayerPrefsElite.SetInt("Diamond", MenuChange.instance.Diamond, 4);
        PlayerPrefsElite.SetInt("rewardNum3", rewardNum3, 4);
        rewardNotice[3].SetActive(false);
        rewardFin[3].SetActive(true);
    }

    public void RewardLine6()
    {
        // Claim for the reachStage 10 reward, worth 2 diamonds; Start only moves this reward to
        // state 1 once that stage is reached.
        rewardNum6 = 2;
        MenuChange.instance.Diamond += 2;
        MenuChange.instance.diamondlabel.text = "" + MenuChange.instance.Diamond;
        PlayerPrefsElite.SetInt("Diamond", MenuChange.instance.Diamond, 4);
        PlayerPrefsElite.SetInt("rewardNum6", rewardNum6, 4);
        rewardNotice[6].SetActive(false);
        rewardFin[6].SetActive(true);
    }

    public void RewardLine7()
    {
        // Claim for the reachStage 30 reward, worth 10 diamonds; for example, a total of 40
        // becomes 50 on both the label and the saved key.
        rewardNum7 = 2;
        MenuChange.instance.Diamond += 10;
        MenuChange.instance.diamondlabel.text = "" + MenuChange.instance.Diamond;
        PlayerPrefsElite.SetInt("Diamond", MenuChange.instance.Diamond, 4);
        PlayerPrefsElite.SetInt("rewardNum7", rewardNum7, 4);
        rewardNotice[7].SetActive(false);
        rewardFin[7].SetActive(true);
    }

    public void RewardLine8()
    {
        // Claim for the reachStage 50 reward, worth 20 diamonds.
        rewardNum8 = 2;
        MenuChange.instance.Diamond += 20;
        MenuChange.instance.diamondlabel.text = "" + MenuChange.instance.Diamond;
        PlayerPrefsElite.SetInt("Diamond", MenuChange.instance.Diamond, 4);
        PlayerPrefsElite.SetInt("rewardNum8", rewardNum8, 4);
        rewardNotice[8].SetActive(false);
        rewardFin[8].SetActive(true);
    }

    public void RewardLine9()
    {
        // Claim for the reachStage 70 reward, worth 50 diamonds.
        rewardNum9 = 2;
        MenuChange.instance.Diamond += 50;
        MenuChange.instance.diamondlabel.text = "" + MenuChange.instance.Diamond;
        PlayerPrefsElite.SetInt("Diamond", MenuChange.instance.Diamond, 4);
        PlayerPrefsElite.SetInt("rewardNum9", rewardNum9, 4);
        rewardNotice[9].SetActive(false);
        rewardFin[9].SetActive(true);
    }

    public void RewardLine10()
    {
        // Claim for the reachStage 99 reward, worth 99 diamonds.
        rewardNum10 = 2;
        MenuChange.instance.Diamond += 99;
        MenuChange.instance.diamondlabel.text = "" + MenuChange.instance.Diamond;
        PlayerPrefsElite.SetInt("Diamond", MenuChange.instance.Diamond, 4);
        PlayerPrefsElite.SetInt("rewardNum10", rewardNum10, 4);
        rewardNotice[10].SetActive(false);
        rewardFin[10].SetActive(true);
    }
    // Update is called once per frame
    void Update()
    {

    }
}
