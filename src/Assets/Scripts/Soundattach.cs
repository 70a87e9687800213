/*
 * Voice-line triggers for character skills and the boss, each playing one clip on SoundManager's
 * shared myAudio source. Each method checks MenuChange.instance.Lang and plays the same clip for
 * values 0, 2 and 3. Lang 1 and any other value fall through with no sound. The class keeps no
 * state, so callers need SoundManager.instance to have finished Start and MenuChange.instance to
 * be set.
 */
using UnityEngine;

public class Soundattach : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    /// <summary>
    /// Plays SoundManager's choskill clip.
    /// </summary>
    public void Linalaser()
    {
        // 한국어
        if (MenuChange.instance.Lang == 0)
        {
            // The clip is identical in every handled language, so the branches only decide which
            // Lang values get a sound at all.
            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.choskill);
        }

        //영어
        else if(MenuChange.instance.Lang==2)
        {
            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.choskill);
        }

        else if(MenuChange.instance.Lang==3)
        {
            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.choskill);
        }
        
    }

    /// <summary>
    /// Same Lang gating as Linalaser, playing blackSkill.
    /// </summary>
    public void BlackSkillSnd()
    {
        if (MenuChange.instance.Lang == 0)
        {
            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.blackSkill);
        }

        else if (MenuChange.instance.Lang == 2)
        {
            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.blackSkill);
        }

        else if (MenuChange.instance.Lang == 3)
        {
            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.blackSkill);
        }
    }

    /// <summary>
    /// Same Lang gating, playing kanaSkill.
    /// </summary>
    public void KanaSkillSnd()
    {
        if (MenuChange.instance.Lang == 0)
        {
            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.kanaSkill);
        }

        else if (MenuChange.instance.Lang == 2)
        {
            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.kanaSkill);
        }

        else if (MenuChange.instance.Lang == 3)
        {
            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.kanaSkill);
        }
    }

    /// <summary>
    /// Same Lang gating, playing trionSkill.
    /// </summary>
    public void TrionSkillSnd()
    {
        if (MenuChange.instance.Lang == 0)
        {
            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.trionSkill);
        }

        else if (MenuChange.instance.Lang == 2)
        {
            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.trionSkill);
        }

        else if (MenuChange.instance.Lang == 3)
        {
            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.trionSkill);
        }
    }

    /// <summary>
    /// Same Lang gating, playing ctuanSkill.
    /// </summary>
    public void CtuanSkillSnd()
    {
        if (MenuChange.instance.Lang == 0)
        {
            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.ctuanSkill);
        }

        else if (MenuChange.instance.Lang == 2)
        {
            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.ctuanSkill);
        }

        else if (MenuChange.instance.Lang == 3)
        {
            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.ctuanSkill);
        }
    }

    /// <summary>
    /// Same Lang gating, playing jinSkill.
    /// </summary>
    public void JinSkillSnd()
    {
        if (MenuChange.instance.Lang == 0)
        {
            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.jinSkill);
        }

        else if (MenuChange.instance.Lang == 2)
        {
            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.jinSkill);
        }

        else if (MenuChange.instance.Lang == 3)
        {
            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.jinSkill);
        }
    }



    /// <summary>
    /// Plays bossVoice under the same Lang gating as the skill methods; with Lang 1 the call does
    /// nothing.
    /// </summary>
    public void BossSnd()
    {
        if (MenuChange.instance.Lang == 0)
        {
            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.bossVoice);
        }

        else if (MenuChange.instance.Lang == 2)
        {
            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.bossVoice);
        }

        else if (MenuChange.instance.Lang == 3)
        {
            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.bossVoice);
        }
    }
    // Update is called once per frame
    void Update()
    {

    }
}
