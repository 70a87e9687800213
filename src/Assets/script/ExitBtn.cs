/*
 * Drives an exit dialog. Start caches the AudioSource and fills the two labels with a quit
 * question and a hint, chosen by PlayMode.instance.PlayType and MenuChange.instance.Lang. Pressing
 * Escape shows the Exit object. The two public methods quit the application and play the button
 * sound.
 */
using UnityEngine;

public class ExitBtn : MonoBehaviour {

    public GameObject Exit;
    public AudioClip BtnSound;

    /// <summary>
    /// Overwritten in Start by GetComponent, so any Inspector value is replaced; ButtonSound needs
    /// an AudioSource on this same object.
    /// </summary>
    public AudioSource myAudio;

    public UILabel Exit3;

    public UILabel information;

	// Use this for initialization
	void Start () {
        myAudio = GetComponent<AudioSource>();
        // PlayType 0, 1 and 2 each select their own hint text, while the question text depends
        // only on Lang. Lang 0 and 4 give identical texts in every branch. A PlayType or Lang
        // outside these values leaves both labels as they were.
        if (PlayMode.instance.PlayType == 0)
        {
            if (MenuChange.instance.Lang == 0)
            {

                Exit3.text = "정말로 게임을 \n종료하시겠습니까?";
                information.text = "운석이 베이스에 닿기전에\n파괴해야 합니다!";

            }
            else if (MenuChange.instance.Lang == 1)
            {

                Exit3.text = "本当にゲームを \n終了しますか。";
                information.text = "隕石がベースに届く前に破壊しなければなりません!";

            }
            else if (MenuChange.instance.Lang == 2)
            {

                Exit3.text = "Do you really \n want to quit game?";
                information.text = "You have to destroy the meteor \nbefore it crashes the Space Ship";

            }
            else if (MenuChange.instance.Lang == 3)
            {

                Exit3.text = "真的结束吗?\n        ";
                information.text = "陨石到达之前,基地要破坏!";

            }
            else if (MenuChange.instance.Lang == 4)
            {

                Exit3.text = "정말로 게임을 \n종료하시겠습니까?";
                information.text = "운석이 베이스에 닿기전에\n파괴해야 합니다!";

            }
        }
        else if (PlayMode.instance.PlayType == 1)
        {
            if (MenuChange.instance.Lang == 0)
            {

                Exit3.text = "정말로 게임을 \n종료하시겠습니까?";
                information.text = "마크가 있는 보스는 \n 노란색은 가짜공격, 파란색은 진짜공격입니다.";

            }
            else if (MenuChange.instance.Lang == 1)
            {

                Exit3.text = "本当にゲームを \n終了しますか。";
                information.text = "マークがあるボスは黄色は偽の攻撃、青色は本物攻撃です。!";

            }
            else if (MenuChange.instance.Lang == 2)
            {

                Exit3.text = "Do you really \n want to quit game?";
                information.text = "If the boss have a mark \nyellow color atk is false blue color atk is true!";

            }
            else if (MenuChange.instance.Lang == 3)
            {

                Exit3.text = "真的结束吗?\n        ";
                information.text = "标志的老板是假的、蓝色、黄色的攻击。攻击是真的!";

            }
            else if (MenuChange.instance.Lang == 4)
            {

                Exit3.text = "정말로 게임을 \n종료하시겠습니까?";
                information.text = "마크가 있는 보스는 \n 노란색은 가짜공격, 파란색은 진짜공격입니다.";

            }

        }
        else if (PlayMode.instance.PlayType == 2)
        {
            if (MenuChange.instance.Lang == 0)
            {

                Exit3.text = "정말로 게임을 \n종료하시겠습니까?";
                information.text = "적이 기지에 들어가기 전에\n제거해야 합니다!";

            }
            else if (MenuChange.instance.Lang == 1)
            {

                Exit3.text = "本当にゲームを \n終了しますか。";
                information.text = "敵が基地に入る前に除去しなければなりません!";

            }
            else if (MenuChange.instance.Lang == 2)
            {

                Exit3.text = "Do you really \n want to quit game?";
                information.text = "You have to defeat the enemies \nbefore they pass the gate!";

            }
            else if (MenuChange.instance.Lang == 3)
            {

                Exit3.text = "真的结束吗?\n        ";
                information.text = "敌人基地之前,要消除!";

            }
            else if (MenuChange.instance.Lang == 4)
            {

                Exit3.text = "정말로 게임을 \n종료하시겠습니까?";
                information.text = "적이 기지에 들어가기 전에\n제거해야 합니다!";

            }

        }
	}

    /// <summary>
    /// In the Editor Application.Quit does nothing; in a built player it closes the application.
    /// </summary>
    public void ExitBtn2()
    {
        Application.Quit();
    }
    public void ButtonSound()
    {
        // PlayOneShot lets clicks made in quick succession overlap rather than cutting off the
        // clip already playing.
        myAudio.PlayOneShot(BtnSound);
    }
	// Update is called once per frame
	void Update () {

        // Escape only shows the Exit object; nothing here hides it again, and pressing Escape
        // while it is shown changes nothing.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Exit.SetActive(true);
        }

	}
}
