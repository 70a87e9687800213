/*
 * Runs one battle scene. On Start it fills the UI labels with text chosen by
 * MenuChange.instance.Lang, loads saved progress from PlayerPrefs, shows a one-time tutorial for
 * the play type and activates the chosen pet. Three seconds later StartGame lets the player shoot
 * and turns on spawning. Every frame Update redraws the base-health ship sprites, the skill and
 * shield fill bars, and watches for Escape. When baseEnegy reaches zero, CheckHp freezes time and
 * calls Result, which clamps the kill counts, saves the stats and opens the result window;
 * ResultScene saves the same way and then loads the Loading scene.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {

	public float waitTime = 60;
	
	private GameObject player;
	
	public GameObject Player2;
	
	public GameObject skillSel_Left;
	
	public GameObject skillSel_Right;
	
	public GameObject ExitBtn;
	
	public GameObject BaseCamp;

	/// <summary>
	/// CheckHp switches these by base health: entries 0 to 2 at full health, 4 and 5 at two, and 3
	/// alone at one, so the array needs at least six entries.
	/// </summary>
	public GameObject[] spaceship;
	
	/// <summary>
	/// Once skill_Timer passes this value, CheckSkillBar sets it back to zero; with 100 that takes
	/// about 100 seconds of scaled time.
	/// </summary>
	public float skill_Delay = 100f;
	
	/// <summary>
	/// Base health, counted down from 3. CheckHp treats 4 as 3 and ends the battle at zero or
	/// below.
	/// </summary>
	public int baseEnegy = 3;
	
	public GameObject ShieldPower;
	
	public GameObject puaseBtn;
	
	public GameObject Boss_warning;
	
	public GameObject[] hero_List;
	
	public GameObject[] petList;
	
	public GameObject ResultWindow;
	
	public float BossTimer = 0;
	
	/*----스킬 변수----*/
	public float skill_Damage;
	
	public GameObject skilledPower;
	
	public float skill_Timer = 0;
	
	public UISprite skillBar;
	
	public UISprite shieldBar;
	
	public UISprite BossBar;
	
	public GameObject ReMoveAll;
	
	/*-----skilbar변수----*/
	public bool isSkillActive = false;
	
	/// <summary>
	/// Seconds of scaled time gathered toward the skill. The bar shows this value times 0.01, so it
	/// is full after 100 seconds.
	/// </summary>
	public float skillBar_min;
	
	/// <summary>
	/// Loaded from PlayerPrefs in Start, raised by AddMoney and written back by Result and
	/// ResultScene.
	/// </summary>
	public int money = 0;
	
	public UILabel moneylabel;
	
	public UILabel levellabel;
	
	
	
	public GameObject LevelUp_L;
	
	public GameObject enemyBar; //적 HP체력바
	
	public static GameManager instance;
	
	public UILabel Exit3;
	
	public UILabel Exit4;
	
	public UILabel Exit5;
	
	public int StageLevel;
	
	/// <summary>
	/// Only the first GameManager to wake becomes the shared instance; a later one leaves the
	/// reference alone but is not destroyed.
	/// </summary>
	void Awake()
	{
		if(instance ==null)
		{
			instance = this;
		}
	}
	
	/// <summary>
	/// Shown as the coin total on the result window. This class reads it but never sets it.
	/// </summary>
	public int getCoinReal;
	
	public UILabel spaceshipHp;
	public UILabel resultTime;
	public UILabel getCoin_left;
	public UILabel stageL_left;
	public UILabel getCoin_right;
	public UILabel stageL_right;

	public UILabel[] TutoLable;
	public GameObject Tutorial2;
	public GameObject Tutorial3;
	/// <summary>
	/// Each is 0 until its tutorial has been shown once. TutoNum covers play types 0 and 1, and
	/// TutoNumB covers play type 2.
	/// </summary>
	public int TutoNum;
	public int TutoNumB;

	/// <summary>
	/// Seeded in Start from the saved totals, so the counts carry over between battles; they are
	/// capped at 200 monsters and 50 bosses when saved.
	/// </summary>
	public int killMonInBattle;
	public int killBossInBattle;
	public int killMeteorInBattle;
	
	/// <summary>
	/// While true, Update holds the player's shield at 100. Onclick sets it, and ChoSkillHpfull
	/// clears it four seconds later.
	/// </summary>
	public bool choskillHp = false;

	// Use this for initialization
	private void Start () {
		// Language indexes 0 and 4 get the same Korean text, 1 Japanese, 2 English and 3 Chinese.
		// Any other index leaves the labels as they are in the scene.
		if(MenuChange.instance.Lang == 0)
		{
			spaceshipHp.text = "우주선 HP";
			Exit3.text = "정말로 게임을 \n종료하시겠습니까?";
			Exit4.text = "정말로 게임을 \n종료하시겠습니까?";
			Exit5.text = "베이스 캠프로 \n돌아가시겠습니까?";
			
			stageL_left.text = "스테이지 레벨";
			getCoin_left.text = "획득 코인";
			
			TutoLable[0].text = "리나";
			TutoLable[1].text =  "들리시나요??\n전투 시작전에 간단하게 브리핑 하겠습니다!\n하지만.. 튜토리얼 긴거 싫어 하시죠? 간단하게 시작해볼게요!";
			TutoLable[2].text =  "간단하게 이미지로 빠르게 보여 드릴게요! \n자 그럼 갑니다! 눈 크게 뜨고 보세요!";
			// Only TutoLable[3] depends on the play type: one line for types up to 1 and another
			// for type 2. Other play types leave the label unchanged.
			if(PlayMode.instance.PlayType <= 1)
			{	
				TutoLable[3].text =  "잘 보셨나요? \n그리고 제일 중요한 건 운석들로 부터 베이스를 지키는 것이랍니다! 힘내주세요! 저도 지원 사격 하겠어요!";
			}
			else if(PlayMode.instance.PlayType == 2)
			{
				TutoLable[3].text = "잘 보셨나요? \n그리고 제일 중요한 건 적으로 부터 우주선을 지는 것이랍니다! 힘내주세요! 저도 지원 사격 하겠어요!";
			}
			TutoLable[4].text =  "마지막으로 저 마크를 주의 해 주세요! 보스들은 각자 자신만의 기술들을 가지고 있는데 저 마크가 표시 되는 보스들은 공격 할때 왼쪽은 환영 공격 오른쪽은 진짜 공격 이에요! 참고해주세요!";
			TutoLable[5].text =  "그럼! 이것으로 튜토리얼을 마치겠습니다! \n화이팅!";
			TutoLable[6].text =  "그리고 영웅 방어막에 대해서 설명 드리겠습니다! 적군이나 운석에게 맞았을 경우 영웅의 방어막 에너지가 떨어집니다!";
			TutoLable[7].text =  "그리고 에너지가 모두 소진 되었을 때에는 몇초간 스턴이 걸립니다. 단 보스에게 맞았을 경우는 일정 높은 확률로 게임오버됩니다! ";
		}
		else if(MenuChange.instance.Lang == 1)
		{
			spaceshipHp.text = "Base HP";
			Exit3.text = "本当にゲームを \n終了しますか。";
			Exit4.text = "本当にゲームを \n終了しますか。";
			Exit5.text = "ベースキャンプへ帰られますか?";
			
			stageL_left.text = "ステージ レベル";
			getCoin_left.text = "獲得コイン";
			
			TutoLable[0].text = "リナ";
			TutoLable[1].text =  "聞こえますか? 戦闘が始まる前に簡単にブリーフィングします! しかし、。 テュートリアル長いの嫌いですか? 簡単に始めてみます!";
			TutoLable[2].text =  "簡単にイメージに急速に見せるから! じゃあ,行きます! 目大きく開けてみてください!";
			if(PlayMode.instance.PlayType <= 1)
			{
				TutoLable[3].text =  "よく見ましたか? そして一番大切なことは隕石でからベースを守ることなんですよ! 頑張ってください! 私も、支援射撃します!";
			}
			else if(PlayMode.instance.PlayType == 2)
			{
				TutoLable[3].text = "よく見ましたか? そして一番大切なことは敵から宇宙船を負うのですよ! 頑張ってください! 私も、支援射撃します!";
			}
			TutoLable[4].text =  "最後にあのマークを注意してください! ボスは各自自分だけの技術を持っているがあのマークが表示されているボスたちは攻撃して左は歓迎攻撃の右側は本当に攻撃です! 参考してくださいね!";
			TutoLable[5].text =  "それでは!これでテュートリアルを終わります! 元気出してください";
			TutoLable[6].text =  "そして英雄の防御膜について説明します! 敵軍や隕石にあたっていた場合英雄の防御幕エネルギーが落ちました!";
			TutoLable[7].text =  "そしてエネルギーが消耗した時には数秒間スターンがかかります。 ただしボスにあたっていた場合は、一定高い確率でゲームオーバーされます! ";
		}
		else if(MenuChange.instance.Lang == 2)
		{
			Exit3.text = "Do you really \n want to quit game?";
			Exit4.text = "Do you really \n want to quit game?";
			Exit5.text = "Do you really \n want to go back to Base Camp?";
			
			stageL_left.text = "Stage Level";
			getCoin_left.text = "Get Coin";
			TutoLable[0].text = "Lina";
			TutoLable[1].text =  "Can you hear me? Let me give a briefing Before start battle. But you don't like a long tutorial. do you? Let me put it very simply!";
			TutoLable[2].text =  "Let me show you simple image quickly! Hero you go! keep your eyes wide open!";
			if(PlayMode.instance.PlayType <= 1)
			{
				TutoLable[3].text = "Did you See it well? The most important thing is you have to protect The base against the meteor! I will help in the back!";
			}
			else if(PlayMode.instance.PlayType == 2)
			{
				TutoLable[3].text = "Did you See it well? The most important thing is you have to protect The ship against the enemies! I will help in the back!";
			}
			TutoLable[4].text =  "lastly, Look closely at the center of the Mark! Bosses with this mark have their own special skills when they attck! yellow(false), blue(true)! Be careful with these.";
			TutoLable[5].text =  "then! That is the end of this tutorial for now!";
			TutoLable[6].text =  "and Let me tell you about Hero's Barrier. when you're attacked by enemies and meteor. your barrier enegy will be reduced.";
			TutoLable[7].text =  "and when you've run out of enegy that you get stun a few seconds but when you're attacked by boss. you will game over a high probability! ";
		}
		else if(MenuChange.instance.Lang == 3)
		{
			spaceshipHp.text = "Base HP";
			Exit3.text = "真的结束吗?\n        ";
			Exit4.text = "真的结束吗?\n        ";
			Exit5.text = "回到大本营吗?\n        ";
			
			stageL_left.text = "舞台水平\n           ";
			getCoin_left.text = "获得付款\n          ";
			
			TutoLable[0].text = "Lina";
			TutoLable[1].text =  "你聽見? 戰鬥開始之前簡單地舉行記者會再來! 可是 不喜歡長長的튜토리얼吧? 簡單地開始我!";
			TutoLable[2].text =  "簡單的形象,迅速告訴給大家的! 好啦,那就去! 大睜着眼睛看吧!";
			if(PlayMode.instance.PlayType <= 1)
			{
				TutoLable[3].text = "看得满意吗？ 還有最重要的是隕石,開始把大本營!現在 加油吧! 我也要支持!";
			}
			else if(PlayMode.instance.PlayType == 2)
			{
				TutoLable[3].text = "看得满意吗？ 还有最重要的是,从飞船的东西! 加油吧! 我也要支持!";
			}
			TutoLable[4].text = "最後,我,請注意! 老闆們各自有自己的技術,但那標誌的老闆們表示攻擊時,左側是攻擊右邊是攻擊真正的歡迎!家 請參考!";
			TutoLable[5].text = "那麼,這個!在結束手冊 加油！";
			TutoLable[6].text = "此外,对于英雄防御网,说明! 向敌军或被陨石,英雄的防御网能源下跌!";
			TutoLable[7].text = "还有能源都耗尽时,多少秒钟的时间。在斯特恩 但是,如果被老板一定更高的几率会被游戏!";
		}
		else if(MenuChange.instance.Lang == 4)
		{
			spaceshipHp.text = "Base HP";
			Exit3.text = "정말로 게임을 \n종료하시겠습니까?";
			Exit4.text = "정말로 게임을 \n종료하시겠습니까?";
			Exit5.text = "베이스 캠프로 \n돌아가시겠습니까?";
			
			stageL_left.text = "스테이지 레벨";
			getCoin_left.text = "획득 코인";
			
			TutoLable[0].text = "리나";
			TutoLable[1].text =  "들리시나요??\n전투 시작전에 간단하게 브리핑 하겠습니다!\n하지만.. 튜토리얼 긴거 싫어 하시죠? 간단하게 시작해볼게요!";
			TutoLable[2].text =  "간단하게 이미지로 빠르게 보여 드릴게요! \n자 그럼 갑니다! 눈 크게 뜨고 보세요!";
			if(PlayMode.instance.PlayType <= 1)
			{
				TutoLable[3].text =  "잘 보셨나요? \n그리고 제일 중요한 건 운석들로 부터 베이스를 지키는 것이랍니다! 힘내주세요! 저도 지원 사격 하겠어요!";
			}
			else if(PlayMode.instance.PlayType == 2)
			{
				TutoLable[3].text = "잘 보셨나요? \n그리고 제일 중요한 건 적으로 부터 우주선을 지는 것이랍니다! 힘내주세요! 저도 지원 사격 하겠어요!";
			}
			TutoLable[4].text =  "마지막으로 저 마크를 주의 해 주세요! 보스들은 각자 자신만의 기술들을 가지고 있는데 저 마크가 표시 되는 보스들은 공격 할때 왼쪽은 환영 공격 오른쪽은 진짜 공격 이에요! 참고해주세요!";
			TutoLable[5].text =  "그럼! 이것으로 튜토리얼을 마치겠습니다! \n화이팅!";
			TutoLable[6].text =  "그리고 영웅 방어막에 대해서 설명 드리겠습니다! 적군이나 운석에게 맞았을 경우 영웅의 방어막 에너지가 떨어집니다!";
			TutoLable[7].text =  "그리고 에너지가 모두 소진 되었을 때에는 몇초간 스턴이 걸립니다. 단 보스에게 맞았을 경우는 일정 높은 확률로 게임오버됩니다! ";
		}
		
		
		// PlayerPrefs returns 0 for a key that was never saved, so a first run starts with no
		// tutorial seen, no money, pet 0 and zero kills.
		TutoNum = PlayerPrefs.GetInt("TutoNum");
		TutoNumB = PlayerPrefs.GetInt("TutoNumB");
		MenuChange.instance.adremoved = PlayerPrefs.GetInt("adremoved");
		
		MenuChange.instance.petChoice = PlayerPrefs.GetInt("petChoice");
		
		CharactorChange.instance.actorChoice = PlayerPrefs.GetInt("actorChoice");
		CharactorChange.instance.charactors = PlayerPrefs.GetInt("charactors");

		money = PlayerPrefs.GetInt("money");
		
		MenuChange.instance.killMon = PlayerPrefs.GetInt("killMon");
		MenuChange.instance.killBoss = PlayerPrefs.GetInt("killBoss");
		
		MenuChange.instance.TotalScore = PlayerPrefs.GetInt("TotalScore");
		MenuChange.instance.TotalScoreB = PlayerPrefs.GetInt("TotalScoreB");
		
		// The in-battle counters start from the saved totals instead of zero, so Result saves a
		// running total.
		killBossInBattle = MenuChange.instance.killBoss;
		killMonInBattle = MenuChange.instance.killMon;
		killMeteorInBattle = PlayerPrefs.GetInt("killMeteorInBattle");
		
		moneylabel.text = "" + money;
		levellabel.text = " " + StageLevel;
		
		// Starts the skill bar empty at the beginning of every battle.
		skillBar_min = 0f;
		
		// Cached here because StartGame uses it three seconds later to let the player shoot.
		player = GameObject.FindWithTag("Player");
		
		// Invoke counts scaled time, so a changed timeScale stretches or shortens this delay.
		Invoke("StartGame", 3.0f);

		// The first battle of each kind shows its tutorial and saves 1, so later battles skip it.
		// When the tutorial was already seen, it is hidden and timeScale is set back to 1.
		if(PlayMode.instance.PlayType == 0)
		{
			isSkillActive = false;
			
			if(TutoNum == 0)
			{
				TutoNum = 1;
				Tutorial2.SetActive(true);
				PlayerPrefsElite.SetInt ("TutoNum", 1, 1);
			}
			else if(TutoNum == 1)
			{
				Tutorial2.SetActive(false);
				Time.timeScale = 1;
			}
		}
		else if(PlayMode.instance.PlayType == 1)
		{
			isSkillActive = false;
			
			if(TutoNum == 0)
			{
				TutoNum = 1;
				Tutorial2.SetActive(true);
				PlayerPrefsElite.SetInt ("TutoNum", 1, 1);
			}
			else if(TutoNum == 1)
			{
				Tutorial2.SetActive(false);
				Time.timeScale = 1;
			}
		}
		else if(PlayMode.instance.PlayType == 2)
		{
			if(TutoNumB == 0)
			{
				TutoNumB = 1;
				Tutorial3.SetActive(true);
				PlayerPrefsElite.SetInt ("TutoNumB", 1, 1);
			}
			else if(TutoNumB == 1)
			{
				Tutorial3.SetActive(false);
				Time.timeScale = 1;
			}
		}
		
		// Choices 0 to 9 turn on the matching petList entry and turn off the other nine, then load
		// its petPower from the key whose suffix is the choice plus one. For example, choice 3
		// reads "warFrameUp_4". Choice 10 hides all ten pets, so petList must hold at least ten
		// entries.
		if(MenuChange.instance.petChoice == 0)
		{
			petList[0].SetActive(true);
			petList[1].SetActive(false);
			petList[2].SetActive(false);
			petList[3].SetActive(false);
			petList[4].SetActive(false);
			petList[5].SetActive(false);
			petList[6].SetActive(false);
			petList[7].SetActive(false);
			petList[8].SetActive(false);
			petList[9].SetActive(false);
			
			petList[0].GetComponent<Pet>().petPower = PlayerPrefs.GetFloat ("warFrameUp_1");
		}
		else if(MenuChange.instance.petChoice == 1)
		{
			petList[0].SetActive(false);
			petList[1].SetActive(true);
			petList[2].SetActive(false);
			petList[3].SetActive(false);
			petList[4].SetActive(false);
			petList[5].SetActive(false);
			petList[6].SetActive(false);
			petList[7].SetActive(false);
			petList[8].SetActive(false);
			petList[9].SetActive(false);
			
			petList[1].GetComponent<Pet>().petPower = PlayerPrefs.GetFloat ("warFrameUp_2");
		}
		else if(MenuChange.instance.petChoice == 2)
		{
			petList[0].SetActive(false);
			petList[1].SetActive(false);
			petList[2].SetActive(true);
			petList[3].SetActive(false);
			petList[4].SetActive(false);
			petList[5].SetActive(false);
			petList[6].SetActive(false);
			petList[7].SetActive(false);
			petList[8].SetActive(false);
			petList[9].SetActive(false);
			
			petList[2].GetComponent<Pet>().petPower = PlayerPrefs.GetFloat ("warFrameUp_3");
		}
		else if(MenuChange.instance.petChoice == 3)
		{
			petList[0].SetActive(false);
			petList[1].SetActive(false);
			petList[2].SetActive(false);
			petList[3].SetActive(true);
			petList[4].SetActive(false);
			petList[5].SetActive(false);
			petList[6].SetActive(false);
			petList[7].SetActive(false);
			petList[8].SetActive(false);
			petList[9].SetActive(false);
			
			petList[3].GetComponent<Pet>().petPower = PlayerPrefs.GetFloat ("warFrameUp_4");
		}
		else if(MenuChange.instance.petChoice == 4)
		{
			petList[0].SetActive(false);
			petList[1].SetActive(false);
			petList[2].SetActive(false);
			petList[3].SetActive(false);
			petList[4].SetActive(true);
			petList[5].SetActive(false);
			petList[6].SetActive(false);
			petList[7].SetActive(false);
			petList[8].SetActive(false);
			petList[9].SetActive(false);
			
			petList[4].GetComponent<Pet>().petPower = PlayerPrefs.GetFloat ("warFrameUp_5");
		}
		else if(MenuChange.instance.petChoice == 5)
		{
			petList[0].SetActive(false);
			petList[1].SetActive(false);
			petList[2].SetActive(false);
			petList[3].SetActive(false);
			petList[4].SetActive(false);
			petList[5].SetActive(true);
			petList[6].SetActive(false);
			petList[7].SetActive(false);
			petList[8].SetActive(false);
			petList[9].SetActive(false);
			
			petList[5].GetComponent<Pet>().petPower = PlayerPrefs.GetFloat ("warFrameUp_6");
		}
		else if(MenuChange.instance.petChoice == 6)
		{
			petList[0].SetActive(false);
			petList[1].SetActive(false);
			petList[2].SetActive(false);
			petList[3].SetActive(false);
			petList[4].SetActive(false);
			petList[5].SetActive(false);
			petList[6].SetActive(true);
			petList[7].SetActive(false);
			petList[8].SetActive(false);
			petList[9].SetActive(false);
			
			petList[6].GetComponent<Pet>().petPower = PlayerPrefs.GetFloat ("warFrameUp_7");
		}
		else if(MenuChange.instance.petChoice == 7)
		{
			petList[0].SetActive(false);
			petList[1].SetActive(false);
			petList[2].SetActive(false);
			petList[3].SetActive(false);
			petList[4].SetActive(false);
			petList[5].SetActive(false);
			petList[6].SetActive(false);
			petList[7].SetActive(true);
			petList[8].SetActive(false);
			petList[9].SetActive(false);
			petList[7].GetComponent<Pet>().petPower = PlayerPrefs.GetFloat ("warFrameUp_8");
		}
		else if(MenuChange.instance.petChoice == 8)
		{
			petList[0].SetActive(false);
			petList[1].SetActive(false);
			petList[2].SetActive(false);
			petList[3].SetActive(false);
			petList[4].SetActive(false);
			petList[5].SetActive(false);
			petList[6].SetActive(false);
			petList[7].SetActive(false);
			petList[8].SetActive(true);
			petList[9].SetActive(false);
			petList[8].GetComponent<Pet>().petPower = PlayerPrefs.GetFloat ("warFrameUp_9");
		}
		else if(MenuChange.instance.petChoice == 9)
		{
			petList[0].SetActive(false);
			petList[1].SetActive(false);
			petList[2].SetActive(false);
			petList[3].SetActive(false);
			petList[4].SetActive(false);
			petList[5].SetActive(false);
			petList[6].SetActive(false);
			petList[7].SetActive(false);
			petList[8].SetActive(false);
			petList[9].SetActive(true);
			petList[9].GetComponent<Pet>().petPower = PlayerPrefs.GetFloat ("warFrameUp_10");
		}
		else if(MenuChange.instance.petChoice == 10)
		{
			petList[0].SetActive(false);
			petList[1].SetActive(false);
			petList[2].SetActive(false);
			petList[3].SetActive(false);
			petList[4].SetActive(false);
			petList[5].SetActive(false);
			petList[6].SetActive(false);
			petList[7].SetActive(false);
			petList[8].SetActive(false);
			petList[9].SetActive(false);
		}
	}
	
	/// <summary>
	/// Adds to the running money and refreshes the label. A negative amount lowers the total.
	/// </summary>
	public void AddMoney(int enemyMoney)
	{
		money += enemyMoney;
		moneylabel.text = "" + money;
	}

	/// <summary>
	/// Called through Invoke from Start three seconds after the scene begins. Until then the player
	/// can't shoot and nothing spawns.
	/// </summary>
	void StartGame() {

		player.GetComponent<Player>().canShoot = true;
		SpawnManager.instance.isSpawn = true;
	}
	
	public void UncanMove(){
		Move.instance.canMove = false;
		
	}
	
	/// <summary>
	/// Runs every frame from Update. At health 2 it turns off entries 0 to 2 and turns on 4 and 5,
	/// leaving entry 3 as it was. At zero or below it hides every sprite, sets timeScale to 0 and
	/// schedules Result. At 4 it sets health back to 3, so the next frame shows the full ship.
	/// Values above 4 match no branch and change nothing.
	/// </summary>
	void CheckHp()
	{
		if(baseEnegy == 3)
		{
			spaceship[0].SetActive(true);
			spaceship[1].SetActive(true);
			spaceship[2].SetActive(true);
			spaceship[5].SetActive(false);
			spaceship[4].SetActive(false);
			spaceship[3].SetActive(false);
		}
		else if(baseEnegy == 2)
		{
			spaceship[0].SetActive(false);
			spaceship[1].SetActive(false);
			spaceship[2].SetActive(false);
			spaceship[5].SetActive(true);
			spaceship[4].SetActive(true);
		}
		else if(baseEnegy == 1)
		{
			spaceship[0].SetActive(false);
			spaceship[1].SetActive(false);
			spaceship[2].SetActive(false);
			spaceship[5].SetActive(false);
			spaceship[4].SetActive(false);
			spaceship[3].SetActive(true);
		}
		else if(baseEnegy <= 0)
		{
			spaceship[0].SetActive(false);
			spaceship[1].SetActive(false);
			spaceship[2].SetActive(false);
			spaceship[5].SetActive(false);
			spaceship[4].SetActive(false);
			spaceship[3].SetActive(false);
			
			Time.timeScale = 0;
			
			Invoke("Result", 0f);
		}
		else if(baseEnegy == 4)
		{
			baseEnegy = 3;
		}
	}
	
	/// <summary>
	/// Game-over path. It caps the kill counts at 50 bosses and 200 monsters, then scores the run
	/// as minutes times 1000 plus seconds times 10. For example, 2 minutes 30 seconds gives 2300.
	/// The score replaces the saved best only when it beats the TotalScore loaded in Start.
	/// Everything is saved before the result window opens.
	/// </summary>
	public void Result()
	{
		Move.instance.canMove = false;
		
		
		if(killBossInBattle >= 50)
		{
			killBossInBattle = 50;
		}
		
		if(killMonInBattle >= 200)
		{
			killMonInBattle = 200;
		}

		float TimeTime = Timer.instance.minutes * 1000f + Timer.instance.seconds * 10f; 
		
		int IntTotalScore = (int)TimeTime;

		if(IntTotalScore > MenuChange.instance.TotalScore)
		{
			PlayerPrefsElite.SetInt ("TotalScore", IntTotalScore, 1);
		}
		
		PlayerPrefsElite.SetInt ("reachStage", StageLevel, 1);
		
		PlayerPrefsElite.SetInt ("killMon", killMonInBattle, 1);
		PlayerPrefsElite.SetInt ("killBoss", killBossInBattle, 1);
		
		PlayerPrefsElite.SetInt ("money", money, 1);
		
		PlayerPrefsElite.SetInt ("killMeteorInBattle", killMeteorInBattle, 1);
		PlayerPrefs.Save ();
		
		ResultWindow.SetActive(true);
		
		stageL_right.text = " " + StageLevel;
		getCoin_right.text = " " + getCoinReal;
	}
	
	/// <summary>
	/// Saves the same stats as Result. It sets timeScale back to 1 first so the next scene doesn't
	/// start frozen, and it also stores the score in Timer.instance.TimeTime before loading the
	/// Loading scene asynchronously.
	/// </summary>
	public void ResultScene()
	{
		Move.instance.canMove = false;
		
		Time.timeScale = 1;
		
		if(killBossInBattle >= 50)
		{
			killBossInBattle = 50;
		}
		
		if(killMonInBattle >= 200)
		{
			killMonInBattle = 200;
		}
		
		Timer.instance.TimeTime = Timer.instance.minutes * 1000f + Timer.instance.seconds * 10f; 
		
		float TimeTime = Timer.instance.minutes * 1000f + Timer.instance.seconds * 10f; 
		
		int IntTotalScore = (int)TimeTime;
		
		if(IntTotalScore > MenuChange.instance.TotalScore)
		{
			PlayerPrefsElite.SetInt ("TotalScore", IntTotalScore);
		}	
		
		PlayerPrefsElite.SetInt ("reachStage", StageLevel, 1);
		PlayerPrefsElite.SetInt ("killMon", killMonInBattle, 1);
		PlayerPrefsElite.SetInt ("killBoss", killBossInBattle, 1);
		
		PlayerPrefsElite.SetInt ("money", money, 1);
		
		PlayerPrefsElite.SetInt ("killMeteorInBattle", killMeteorInBattle, 1);
		PlayerPrefs.Save ();
		
		Application.LoadLevelAsync("Loading");
		
	}
	
	
	
	/// <summary>
	/// Runs every frame. When skill_Timer has passed skill_Delay, it only resets the timer.
	/// Otherwise it turns the skill button and isSkillActive on when the bar shown last frame is
	/// full, and off when it is not. Both counters then grow by the scaled frame time, and the bar
	/// fill is skillBar_min times 0.01. For example, after 50 seconds the bar is half full.
	/// </summary>
	void CheckSkillBar() {
		
		if(skill_Timer > skill_Delay)
		{
			skill_Timer = 0;
		}
		else if ( skillBar.fillAmount >= 1f )
		{
			instance.isSkillActive = true;
			skillSel_Left.SetActive(true);
		}
		else if(skillBar.fillAmount < 1f)
		{
			instance.isSkillActive = false;
			skillSel_Left.SetActive(false);
		}
		else if(skillBar_min >= 100f)
		{
			skillBar_min = 100.0f;
		}
		else if(skill_Timer >= 100f)
		{
			skill_Timer = 100.0f;
		}
		
		skill_Timer += Time.deltaTime;
		
		skillBar_min += Time.deltaTime;
		skillBar.fillAmount = skillBar_min * 0.01f;
	}
	
	/// <summary>
	/// Uses the same 0–100 to 0–1 scale as the skill bar, with the value taken from the player's
	/// shield.
	/// </summary>
	void CheckShieldBar() {
		shieldBar.fillAmount = Player.instance.shieldBar_min * 0.01f;
	}
	
	/// <summary>
	/// With the skill ready, it shows the skill object, empties the bar and timer, and holds the
	/// shield full for four seconds. It also slows time to 0.2 until SkillPurse runs. Invoke counts
	/// scaled time, so that 0.5-second delay lasts about 2.5 real seconds. Both formation triggers
	/// are set within this one call.
	/// </summary>
	public void Onclick(){

		if(isSkillActive == false)
		{
			print("Not yet!");
		}
		else if(isSkillActive == true) {
			
			skilledPower.SetActive(true); 
			
			skillBar_min = 0;
			skill_Timer = 0;
			
			choskillHp = true;
			
			Invoke("ChoSkillHpfull", 4.0f);
			
			Time.timeScale = 0.2f;

			Invoke("SkillPurse", 0.5f);
			
			skilledPower.GetComponentInChildren<Animator>().SetTrigger("Formation_1");
			
			// Language 1 plays the Japanese voice clip, and 0, 2 and 3 play the other clip.
			// Language 4 plays no voice.
			if(MenuChange.instance.Lang == 0)
			{
				SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.sndLina);
			}
			else if(MenuChange.instance.Lang == 1)
			{
				SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.japanLina);
			}
			else if(MenuChange.instance.Lang == 2)
			{
				SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.sndLina);
			}
			else if(MenuChange.instance.Lang == 3)
			{
				SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.sndLina);
			}
			
			skilledPower.GetComponentInChildren<Animator>().SetTrigger("Formation_2");
			
			// This runs four seconds of scaled time after the click. The first half second of that
			// passes at the slowed rate.
			Invoke("WaitingFor", 4.0f);

		}
	}
	public void ChoSkillHpfull(){
		choskillHp = false;
	}
	
	
	public void WaitingFor(){
		skilledPower.SetActive(false);
	}
	
	/// <summary>
	/// Ends the slow motion that Onclick started, returning time to normal speed.
	/// </summary>
	public void SkillPurse(){
		Time.timeScale = 1;
	}
	
	/// <summary>
	/// CheckHp runs first, so a game over stops time in the same frame. The bar counters grow by
	/// Time.deltaTime, which is zero while timeScale is 0, so they stop on the result screen. The
	/// shield is held at 100 after CheckShieldBar has run, so the bar shows the held value from the
	/// next frame on.
	/// </summary>
	void Update () {
		CheckHp();
		CheckSkillBar();
		CheckShieldBar();	
		
		if(choskillHp)
		{
			Player.instance.shieldBar_min = 100f;
		}
		
		// Escape stops player movement and opens the exit dialog without changing timeScale.
		if(Input.GetKeyDown (KeyCode.Escape))
		{
			Move.instance.canMove = false;
			
			ExitBtn.SetActive(true);
		}
	}
}
