/*
 * Picks one boss from the children of the Boss transform and shows it. Awake finds that transform;
 * Start hides every child while listing it in myBosses, then reads the saved PlayType. In play
 * type 1 a single boss appears through ShowBossToo seven seconds later. In types 0 and 2, Update
 * calls Cooling each frame, which advances GameManager.BossTimer and shows a new boss whenever the
 * timer passes waitTime. Both paths pick a random index whose range grows with StageLevel, or
 * index 30 past level 99, then show the warning, boss bar and ReMoveAll objects and reset the
 * timer.
 */
using UnityEngine;
using System.Collections.Generic;

public class Boss : MonoBehaviour {

    public static Boss instance;
 
    public Transform bosses;
    /// <summary>
    /// This list is filled once in Start in child order, so a boss index is the child's position
    /// under the Boss transform.
    /// </summary>
    public List<GameObject> myBosses = new List<GameObject>();

    public UILabel bossName;

    /// <summary>
    /// Cooling lets the timer advance at stage 100 only while this is 0.
    /// </summary>
    public int Lastboss;
    public int randN;

    void Awake()
    {
        // This must run before Start, which fills myBosses from this child.
        bosses = transform.FindChild("Boss");
      
        if (instance == null)
        {
            instance = this;
        }
       
    }

    void Start()
    {        
        MakeBoss(bosses, myBosses);
        // The mode is read after MakeBoss, so the list is filled before the Invoke or an
        // Update-driven spawn uses it.
        PlayMode.instance.PlayType = PlayerPrefs.GetInt("PlayType");

        if(PlayMode.instance.PlayType == 1)
        {
            // The boss appears once, seven seconds after Start.
            Invoke("ShowBossToo", 7.0f);
        }
    }

   

    public void MakeBoss(Transform BossGroup, List<GameObject> bossList)
    {
        foreach (Transform boss in BossGroup)
        {
            bossList.Add(boss.gameObject);
            // Every boss starts hidden; ShowBoss later activates exactly one.
            boss.gameObject.SetActive(false);
        }
    }
    public void ShowBoss(List<GameObject> bosslist, int bossNumber)
    {
        // Hiding every boss first leaves only the chosen one active; bossNumber must be below
        // bosslist.Count.
        for (int i = 0; i < bosslist.Count; i++)
        {
            bosslist[i].SetActive(false);
         
        }
        bosslist[bossNumber].SetActive(true);           
    }

    public GameObject BossMoneySET;

    public void ShowBossToo()
    {
        // Random.Range with ints excludes the upper bound. At StageLevel 25 the range is 0 to 15,
        // so sixteen bosses can be picked; from 60 to 99, indices 0 to 28 can be picked.
        if(GameManager.instance.StageLevel <= 99)
        {
            if (GameManager.instance.StageLevel < 10)
            {
                randN = Random.Range(0, 10);
            }
            else if(GameManager.instance.StageLevel < 20)
            {
                randN = Random.Range(0, 13);
            }
            else if(GameManager.instance.StageLevel < 30)
            {
                randN = Random.Range(0, 16);
            }
            else if (GameManager.instance.StageLevel < 40)
            {
                randN = Random.Range(0, 19);
            }
            else if (GameManager.instance.StageLevel < 50)
            {
                randN = Random.Range(0, 22);
            }
            else if (GameManager.instance.StageLevel < 60)
            {
                randN = Random.Range(0, 25);
            }
            else if (GameManager.instance.StageLevel <= 99)
            {
                randN = Random.Range(0, 29);
            }

            GameManager.instance.Boss_warning.GetComponentInChildren<Animator>().SetTrigger("Warning");
            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.BossWarning);

            Boss.instance.ShowBoss(Boss.instance.myBosses, randN);
            GameManager.instance.BossBar.gameObject.SetActive(true);
            GameManager.instance.ReMoveAll.SetActive(true);
            GameManager.instance.BossTimer = 0.0f;       
        }
        else if(GameManager.instance.StageLevel > 99)
        {
            GameManager.instance.Boss_warning.GetComponentInChildren<Animator>().SetTrigger("Warning");
            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.BossWarning);

            // Past level 99 the boss is fixed at index 30, so the Boss transform needs at least 31
            // children; waitTime becomes 300 seconds for later spawns.
            Boss.instance.ShowBoss(Boss.instance.myBosses, 30);
            GameManager.instance.BossBar.gameObject.SetActive(true);
            GameManager.instance.ReMoveAll.SetActive(true);
            GameManager.instance.BossTimer = 0.0f;
            GameManager.instance.waitTime = 300.0f;
        }


        //업적발동 
        if(GameManager.instance.killMeteorInBattle >= 100)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_1", 100.0f, (bool success) =>
            {
            });
        }
        if(GameManager.instance.killMeteorInBattle >= 1000)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_2", 100.0f, (bool success) =>
            {
            });
        }
        if(GameManager.instance.killMeteorInBattle >= 2500)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_3", 100.0f, (bool success) =>
            {
            });
        }
        if(GameManager.instance.killMeteorInBattle >= 5000)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_4", 100.0f, (bool success) =>
            {
            });
        }
        //업적발동
    }



    //Cooling
    public void Cooling()                                                                       
    {
        // The comparison is strict, so the spawn happens on the first frame where BossTimer
        // exceeds waitTime, and the reset to 0 starts the next countdown.
        if (GameManager.instance.waitTime < GameManager.instance.BossTimer)                  // waitTime =  소환할 보스 시간
        {
            if (GameManager.instance.StageLevel <= 99)
            {
                if (GameManager.instance.StageLevel < 10)
                {
                    randN = Random.Range(0, 10);
                }
                else if (GameManager.instance.StageLevel < 20)
                {
                    randN = Random.Range(0, 13);
                }
                else if (GameManager.instance.StageLevel < 30)
                {
                    randN = Random.Range(0, 16);
                }
                else if (GameManager.instance.StageLevel < 40)
                {
                    randN = Random.Range(0, 19);
                }
                else if (GameManager.instance.StageLevel < 50)
                {
                    randN = Random.Range(0, 22);
                }
                else if (GameManager.instance.StageLevel < 60)
                {
                    randN = Random.Range(0, 25);
                }
                else if (GameManager.instance.StageLevel <= 99)
                {
                    randN = Random.Range(0, 29);
                }

                GameManager.instance.Boss_warning.GetComponentInChildren<Animator>().SetTrigger("Warning");
                SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.BossWarning);

                Boss.instance.ShowBoss(Boss.instance.myBosses, randN);
                GameManager.instance.BossBar.gameObject.SetActive(true);
                GameManager.instance.ReMoveAll.SetActive(true);
                GameManager.instance.BossTimer = 0.0f;
            }
            else if(GameManager.instance.StageLevel > 99)
            {
                GameManager.instance.Boss_warning.GetComponentInChildren<Animator>().SetTrigger("Warning");
                SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.BossWarning);

                Boss.instance.ShowBoss(Boss.instance.myBosses, 30);
                GameManager.instance.BossBar.gameObject.SetActive(true);
                GameManager.instance.ReMoveAll.SetActive(true);
                GameManager.instance.BossTimer = 0.0f;
                GameManager.instance.waitTime = 300.0f;
            }
        }

        
        // This runs after the spawn check, so the frame that resets the timer already adds its
        // deltaTime. Above level 100 neither block runs and the timer stops advancing here.
        if (GameManager.instance.StageLevel <= 99)
        {           
             GameManager.instance.BossTimer += Time.deltaTime;
        }

        if (Lastboss == 0)   //마지막보스 - > 무리에서 소환
        {
            // With waitTime at 300 after the first level-100 spawn, a later one needs over 300
            // seconds of frames in which Lastboss is still 0.
            if (GameManager.instance.StageLevel == 100)
            {
                GameManager.instance.BossTimer += Time.deltaTime;                                   //마지막 보스 무리에서 소환
            }
        }

    }
    //Cooling



    void Update() {

      
        

        // Play type 1 does not call Cooling; its boss comes only from the Invoke in Start.
        if (PlayMode.instance.PlayType == 0)
        {
            Cooling();                                                                          // 노멀 모드에서,                   
        }
        else if(PlayMode.instance.PlayType == 2)
        {
            Cooling();                                                                          // 서바이벌 모드에서,                  
        }

    }
}
