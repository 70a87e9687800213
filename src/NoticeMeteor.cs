/*
 * Warns of incoming enemies. When a collider tagged Enemy, Enemy1, Enemy2 or Enemy3 enters, it
 * plays the warning sound, shows noticeArea and hides it again 0.4 seconds later.
 */
using UnityEngine;

public class NoticeMeteor : MonoBehaviour
{
    public GameObject noticeArea;

    // Use this for initialization
    void Start ()
    {
		
	}

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Enemy")
        {

            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.warning);

            noticeArea.SetActive(true);
            // Invoke finds WaitForSecond by its name, so the string must match the method name.
            // Each hit schedules its own hide, so repeated hits turn the area off 0.4 s after the
            // first.
            Invoke("WaitForSecond", 0.4f);
        }
        else if (col.gameObject.tag == "Enemy1")
        {

            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.warning);

            noticeArea.SetActive(true);
            Invoke("WaitForSecond", 0.4f);
        }
        else if (col.gameObject.tag == "Enemy2")
        {

            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.warning);

            noticeArea.SetActive(true);
            Invoke("WaitForSecond", 0.4f);
        }
        else if (col.gameObject.tag == "Enemy3")
        {

            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.warning);

            noticeArea.SetActive(true);
            Invoke("WaitForSecond", 0.4f);
        }
    }

    /// <summary>
    /// Reached only through the delayed Invoke calls in OnTriggerEnter2D.
    /// </summary>
    void WaitForSecond()
    {
        noticeArea.SetActive(false);
    }

    // Update is called once per frame
    void Update ()
    {
		
	}
}
