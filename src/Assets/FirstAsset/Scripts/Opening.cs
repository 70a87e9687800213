/*
 * Plays an opening story sequence. Start marks the opening as seen, both on the shared StartS
 * instance and through PlayerPrefsElite, then fills the dialog labels with text for the language
 * index held in StartS. PageNumgi steps through four page states by switching GameObjects on and
 * off, using pageNumber as its cursor. ButtonSound plays a click, and Update opens the exit panel
 * when Escape is pressed.
 */
using UnityEngine;

public class Opening : MonoBehaviour
{
    /// <summary>
    /// Shown on the second PageNumgi call together with page_3_2, and hidden again on the third
    /// call.
    /// </summary>
    public GameObject page_3;
    public GameObject page_1_2;
    public GameObject page_2_2;
    public GameObject page_3_2;
    public GameObject page_4_2;
    public GameObject button1;
    public GameObject button2;

    public GameObject Logo1;
    /// <summary>
    /// Counts PageNumgi calls since Start. Values 0 to 3 each pick one page transition, and from 4
    /// onward a call changes nothing but the counter.
    /// </summary>
    public int pageNumber;

    public AudioClip BtnSound;
    public AudioSource myAudio;

    //다국어를 지원하기 위해서, 대화창 텍스트들을 배열로 지정. 
    [SerializeField]
    public UILabel[] dialogs;

    /// <summary>
    /// Panel that Update turns on when Escape is pressed; nothing in this class turns it off again.
    /// </summary>
    public GameObject Exit;

    void Start()
    {
        // Start resets the page cursor, so each time this component starts, the sequence begins at
        // its first transition.
        pageNumber = 0;
        // Replaces any inspector value with the AudioSource on this same GameObject. If there is
        // none, this is null and ButtonSound will throw.
        myAudio = GetComponent<AudioSource>();

        StartS.instance.Opening1 = 1;

        // Stores the seen-flag under the key "Opening1" through PlayerPrefsElite, keeping it
        // beyond the in-memory flag set on StartS just above.
        PlayerPrefsElite.SetInt("Opening1", 1, 2);

        //languageTest = 0 한국, 1 일본, 2 영어, 3 중국

        //한국어
        if (StartS.instance.languageTest == 0)
        {
            dialogs[0].text = "내 이름은 블랙!";

            dialogs[1].text = "채널 화이트 소속 프로그래머이자\n콜로니의 정비를 맡고 있었지";
            dialogs[2].text = "직업상 맡은 업무를 하곤 있지만\n방송국 내부의 수상한 낌새에\n의문을 가지고 리나와 함께\n비밀 조직을 결성했어";
            dialogs[3].text = "그렇게 시간이 흐른 후 \n우연히 해킹에 성공하여 발견한 자료";
            dialogs[4].text = "방송국과 어느 조직 간의 \n비밀문서 \"Z 파일\"";
            dialogs[5].text = "그 안에 드러난 무시무시한 계획들을\n저지하기 위해 방송국을 탈출한 지도\n어느새 수 개월이 지났어";
            dialogs[6].text = "그 조직의 정체를 알기위해\n수 많은 행성들을 오가며,\n많은 동료들도 만났지!";
            dialogs[7].text = "그렇게 아르케 행성 화산지대에 있던 킬러로봇 \n생산 공장을 파괴한 우리들은 서쪽 우주 연합에 \n쫓기게 되었어";
            dialogs[8].text = "(블랙)\n음!!? 아앗! 리나 빨리 제자리로 돌아가! \n저건 적들의 우주선이야! 연합군에서 \n눈치 챘나 봐!";
            dialogs[9].text = "(리나)\n아앗! 어디로 가야하죠?\n";
            dialogs[10].text = "(카나)\n이 행성에서 멀지 않은 곳에 물의 행성으로\n 유명한 리오스라는 행성이 있는데 거기에 숨으면\n 한동안은 찾지 못할 거야. ";
            dialogs[11].text = "(블랙)\n오! 좋은 방법이야! 그럼 리나! 최대 속도로\n리오스로 이동한다!";
            dialogs[12].text = "(리나)\n네! 기동합니다!!";

        }
        //일본어
        else if (StartS.instance.languageTest == 1)
        {
            dialogs[0].text = "おれの名前はブラック";

            dialogs[1].text = "チャンネルホワイト所属のプログラマーでありコロニーの整備を引き受けていた";
            dialogs[2].text = "職業上の仕事をしたりあるが放送局内部の変な気配に疑問を持ってリナと共に秘密組織を結成した";
            dialogs[3].text = "そんなに時間が流れた後たまたまハッキングに成功して発見した資料";
            dialogs[4].text = "放送局とどの組織間の秘密文書 [z File]";
            dialogs[5].text = "その中に明らかになった恐ろしい計画を阻止するため、放送局を脱出したももう数ヵ月が経った";
            dialogs[6].text = "その組織の正体を知るために数多くの惑星を行き来しながら多くの仲間も会った!";
            dialogs[7].text = "そんなにアルケー惑星火山地帯にいたキラーロボット生産工場を破壊したおれっちは西宇宙連合に追われようになった";
            dialogs[8].text = "(ブラック)\nうん!!?アァッ!リナ早く自分の席に戻って!あれは敵の宇宙船だよ! 連合軍で気づいたみたい!";
            dialogs[9].text = "(リナ)\nああっ!どこに行けばいいですか";
            dialogs[10].text = "(カナ)\nこの惑星から遠くない所に水の惑星で有名なリオスとは惑星があるのですが、そこに隠れたらしばらくは見つからないだろう";
            dialogs[11].text = "(ブラック)\nお! 良い方法だよ! それでは、りな! 最大速度でリオスに移動する!";
            dialogs[12].text = "(リナ)\nはい! 起動します!!";

        }
        //영어
        else if (StartS.instance.languageTest == 2)
        {
            dialogs[0].text = "I am Black!";

            dialogs[1].text = "I was a Programmer and also mechanic\n at the same time in Channel White before.";
            dialogs[2].text = "someday, Something smells of fish from the station. We were suspicious of that, We organized a group in the end.";
            dialogs[3].text = "at long time later, We hacked into Success and finally found some documents.";
            dialogs[4].text = "it's important a secret document between station and some organization. it's call [Z File]";
            dialogs[5].text = "We Leave from there to set back their terrible plan.";
            dialogs[6].text = "We met a lot of companions while we were looking for enemies vital clues around many planets.";
            dialogs[7].text = "we are being chased by enemies right now. because We destroyed their killer machin factory.";
            dialogs[8].text = "(Black)\n um!!? Lina! get back to your seat! I Think We have been Detected by Enemy!";
            dialogs[9].text = "(Lina)\n really? where should we go?";
            dialogs[10].text = "(Kana)\n there's some place which is safe! it's called planets Lios. enemies will not find us!";
            dialogs[11].text = "(Black)\n Oh! that's good idea! Let's move to Lios at the maximum speed!!";
            dialogs[12].text = "(Lina)\n Okay! SpaceShip is Moving!";


        }
        else if (StartS.instance.languageTest == 3)
        {
            // Only indexes 0 to 3 have a branch. Any other languageTest value leaves the labels
            // with whatever text they already had in the scene.
            dialogs[0].text = "我的名字是黑色!";

            dialogs[1].text = "频道的,也是白色的程序员,维修区了";
            dialogs[2].text = "工作的职业,但是电视台内部的可疑的迹象,怀疑李娜一起组成了秘密组织";
            dialogs[3].text = "那么时间后,黑客成功,偶然发现的资料";
            dialogs[4].text = "电视台和任何组织之间的秘密文件文件Z";
            dialogs[5].text = "里面暴露的可怕的计划,为阻止电视台的领导摆脱了数月不知什么时候";
            dialogs[6].text = "该组织的身份,为了了解许多行星之间,很多同事也遇到了吧!";
            dialogs[7].text = "那么,原本行星火山的机器人杀手的生产工厂,我们在宇宙中西部联合了被追赶";
            dialogs[8].text = "(黑色)\n 快回到原位,李娜n! 那是敌人的飞船! 多国部队中察觉吧!";
            dialogs[9].text = "(李娜)\n 我们去哪里呢?";
            dialogs[10].text = "(佳奈)\n 在行星不远的地方,水的行星的行星有了里奥斯,躲在那里找不到就有很长一段时间。";
            dialogs[11].text = "(黑色)\n 哦! 好办法! 那么,李娜! 最大速度移动。•李奥士";
            dialogs[12].text = "(李娜)\n 是! 启动!!";
        }

    }

    /// <summary>
    /// Example: the first call swaps page_1_2 for page_2_2. The second shows page_3 and page_3_2,
    /// the third hides both and shows page_4_2, and the fourth hides page_4_2 and button1 and shows
    /// Logo1.
    /// </summary>
    public void PageNumgi()
    {

        if (pageNumber == 0)
        {
            page_1_2.SetActive(false);
            page_2_2.SetActive(true);

        }
        else if (pageNumber == 1)
        {
            page_3.SetActive(true);
            page_2_2.SetActive(false);
            page_3_2.SetActive(true);

        }
        else if (pageNumber == 2)
        {
            page_3_2.SetActive(false);
            page_3.SetActive(false);
            page_4_2.SetActive(true);

        }
        else if (pageNumber == 3)
        {
            page_4_2.SetActive(false);
            button1.SetActive(false);
            Logo1.SetActive(true);
        }

        // This runs on every call, even when no branch matched, so any call after the fourth has
        // no visible effect.
        pageNumber++;
    }

    public void ButtonSound()
    {
        // PlayOneShot does not stop a click that is still playing, so quick presses overlap.
        myAudio.PlayOneShot(BtnSound);

    }

    private void Update()
    {
        // GetKeyDown is true only on the frame the key goes down, so holding Escape just sets the
        // panel active once.
        if (Input.GetKeyDown(KeyCode.Escape))//Esc 누르면 종료 창 표시. 
        {
            Exit.SetActive(true);
        }
    }
}
