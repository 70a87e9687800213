/*
 * Central audio hub that other scripts reach through a static instance to play clips on a shared
 * source. In Start it caches four AudioSources: its own, plus those on the Boom, Barrier and Laser
 * objects. It then copies the saved effects and background-music settings into MenuChange and
 * BgOnOff, and plays the chosen character's start voice for the current language. Finally it
 * applies the mute state and switches the BgSet indicator objects to match. SfxOff and SfxOn save
 * a new musicSet and re-apply muting, while ButtonSound and PlaySound are one-shot helpers on the
 * main source.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {

    /// <summary>
    /// Set by the first SoundManager to run Awake; Soundattach plays its clips through
    /// instance.myAudio.
    /// </summary>
    public static SoundManager instance;

    public AudioClip sndExplosion;
    public AudioClip sndBarrier;
    public AudioClip sndLina;
    public AudioClip warning;
    public AudioClip BossWarning;
    public AudioClip coinDrop;
    public AudioClip sndLaser;
    public AudioClip boss_bullets;
    public AudioClip bulletSound;
    public AudioClip BtnSound;
    public AudioClip boss_Boom;
    public AudioClip itemSnd;        // item
    public AudioClip LevelUp;
    public AudioClip shotshot;
    public AudioClip linaGameover;
    public AudioClip sndBlackStart;
    public AudioClip BlackDamage;
    public AudioClip blackSkill;
    public AudioClip trionStart;
    public AudioClip trionDam;
    public AudioClip trionSkill;
    public AudioClip kanaDemage;
    public AudioClip KanaStart;
    public AudioClip kanaSkill;
    public AudioClip ctuanStart;
    public AudioClip ctuanDam;
    public AudioClip ctuanSkill;
    public AudioClip jinStart;
    public AudioClip jinDam;
    public AudioClip jinSkill;
    public AudioClip bossVoice;
    public AudioClip japanStart;
    public AudioClip japanLvUp;
    public AudioClip japanBlack;
    public AudioClip japanLina;
    public AudioClip japancana;
    public AudioClip japanctuan;
    public AudioClip japantrion;
    public AudioClip japanjin;
    public AudioClip choskill;
    public GameObject BgSnd;

    /// <summary>
    /// Main one-shot source, public so other scripts can play on it; it is only filled in Start, so
    /// it is null before then.
    /// </summary>
    public AudioSource myAudio;
    AudioSource myBoom;
    AudioSource myBarrier;
    AudioSource myLaser;

    /// <summary>
    /// Objects whose AudioSource components are muted and unmuted together with myAudio.
    /// </summary>
    public GameObject Boom, Barrier, Laser;

    /// <summary>
    /// Needs at least four entries: indexes 0 and 1 reflect the effects setting, 2 and 3 the
    /// background-music setting.
    /// </summary>
    public GameObject[] BgSet;

    private void Awake()
    {
        // A later SoundManager never replaces the first one, so instance keeps pointing at the
        // earliest.
        if (instance == null)
        {
            instance = this;
        }
    }
    void Start () {
        
        // The MenuChange, BgOnOff and CharactorChange instances read below must already be
        // assigned when this Start runs.
        myAudio = GetComponent<AudioSource>();
        myBarrier = Barrier.GetComponent<AudioSource>();
        myBoom = Boom.GetComponent<AudioSource>();
        myLaser = Laser.GetComponent<AudioSource>();


        // PlayerPrefs.GetInt returns 0 for a missing key, so a first run reads musicSet 0 and
        // BgCount 0, which the branches below treat as effects unmuted and background music
        // enabled.
        MenuChange.instance.musicSet = PlayerPrefs.GetInt("musicSet");
        BgOnOff.instance.BgCount = PlayerPrefs.GetInt("BgCount");

        //만약 언어가 한국어라면

        if(MenuChange.instance.Lang==0)
        {
            // actorChoice 0 to 4 selects that character's start clip; any other value plays
            // nothing, and so does a Lang outside 0 to 3.
            if (CharactorChange.instance.actorChoice == 0)
            {
                myAudio.PlayOneShot(sndBlackStart);
            }

            else if (CharactorChange.instance.actorChoice == 1)
            {
                myAudio.PlayOneShot(KanaStart);
            }

            else if (CharactorChange.instance.actorChoice == 2)
            {
                myAudio.PlayOneShot(trionStart);
            }

            else if (CharactorChange.instance.actorChoice == 3)
            {
                myAudio.PlayOneShot(ctuanStart);
            }

            else if (CharactorChange.instance.actorChoice == 4)
            {
                myAudio.PlayOneShot(jinStart);
            }
            // 만약 일어 라면
        }

        else if(MenuChange.instance.Lang==1)
        {
            // Under Lang 1 every character plays the same japanStart clip.
            if (CharactorChange.instance.actorChoice == 0)
            {
                myAudio.PlayOneShot(japanStart);
            }

            else if (CharactorChange.instance.actorChoice == 1)
            {
                myAudio.PlayOneShot(japanStart);
            }

            else if (CharactorChange.instance.actorChoice == 2)
            {
                myAudio.PlayOneShot(japanStart);
            }

            else if (CharactorChange.instance.actorChoice == 3)
            {
                myAudio.PlayOneShot(japanStart);
            }

            else if (CharactorChange.instance.actorChoice == 4)
            {
                myAudio.PlayOneShot(japanStart);
            }
        }

        //만약 언어가 영어라면

        else if(MenuChange.instance.Lang==2)
        {
            if (CharactorChange.instance.actorChoice == 0)
            {
                myAudio.PlayOneShot(sndBlackStart);
            }

            else if (CharactorChange.instance.actorChoice == 1)
            {
                myAudio.PlayOneShot(KanaStart);
            }

            else if (CharactorChange.instance.actorChoice == 2)
            {
                myAudio.PlayOneShot(trionStart);
            }

            else if (CharactorChange.instance.actorChoice == 3)
            {
                myAudio.PlayOneShot(ctuanStart);
            }

            else if (CharactorChange.instance.actorChoice == 4)
            {
                myAudio.PlayOneShot(jinStart);
            }
        }

        // 만약 중국어 라면

        else if(MenuChange.instance.Lang==3)
        {
            if (CharactorChange.instance.actorChoice == 0)
            {
                myAudio.PlayOneShot(sndBlackStart);
            }

            else if (CharactorChange.instance.actorChoice == 1)
            {
                myAudio.PlayOneShot(KanaStart);
            }

            else if (CharactorChange.instance.actorChoice == 2)
            {
                myAudio.PlayOneShot(trionStart);
            }

            else if (CharactorChange.instance.actorChoice == 3)
            {
                myAudio.PlayOneShot(ctuanStart);
            }

            else if (CharactorChange.instance.actorChoice == 4)
            {
                myAudio.PlayOneShot(jinStart);
            }
        }
        // musicSet 0 unmutes all four sources and shows BgSet[1]; 1 mutes them and shows BgSet[0];
        // any other value leaves the sources and indicators as set in the scene.
        if(MenuChange.instance.musicSet==0)
        {
            myAudio.mute = false;
            myBarrier.mute = false;
            myBoom.mute = false;
            myLaser.mute = false;

            BgSet[0].SetActive(false);
            BgSet[1].SetActive(true);
        }

        else if (MenuChange.instance.musicSet == 1)
        {
            myAudio.mute = true;
            myBarrier.mute = true;
            myBoom.mute = true;
            myLaser.mute = true;

            BgSet[0].SetActive(true);
            BgSet[1].SetActive(false);
        }

        // BgCount 0 enables BgSnd and shows BgSet[3]; 1 disables BgSnd and shows BgSet[2]; any
        // other value changes nothing.
        if(BgOnOff.instance.BgCount==0)
        {
            BgSnd.SetActive(true);

            BgSet[2].SetActive(false);
            BgSet[3].SetActive(true);
        }

        else if (BgOnOff.instance.BgCount == 1)
        {
            BgSnd.SetActive(false);

            BgSet[2].SetActive(true);
            BgSet[3].SetActive(false);
        }
    }

    public void SfxOff(bool isOn)
    {
        // Records musicSet 1 on MenuChange and saves it under the musicSet key before the sources
        // are touched.
        MenuChange.instance.musicSet = 1;
        PlayerPrefsElite.SetInt("musicSet", 1, 4);
        if (MenuChange.instance.musicSet == 1)
        {
            // Each of the four sources gets mute set to the inverse of isOn.
            myAudio.mute = !isOn;
            myBarrier.mute = !isOn;
            myBoom.mute = !isOn;
            myLaser.mute = !isOn;

            
        }

    }

    public void SfxOn(bool isOn)
    {
        // Records musicSet 0 on MenuChange and saves it under the musicSet key, then sets each
        // source's mute directly to isOn.
        MenuChange.instance.musicSet = 0;
        PlayerPrefsElite.SetInt("musicSet", 0, 4);
        if (MenuChange.instance.musicSet == 0)
        {
            myAudio.mute = isOn;
            myBarrier.mute = isOn;
            myBoom.mute = isOn;
            myLaser.mute = isOn;

            
        }
    }

    public void ButtonSound()
    {
        // Plays on myAudio, so it is silent while myAudio is muted.
        myAudio.PlayOneShot(BtnSound);

    }

    public void PlaySound()
    {
        // Uses myAudio only; the Boom, Barrier and Laser sources are not involved.
        myAudio.PlayOneShot(sndExplosion);    // my audio

    }
    // Update is called once per frame
    void Update () {
		
	}
}
