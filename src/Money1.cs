/*
 * A coin pickup that reacts to particle collisions instead of a trigger. When a Player-tagged
 * object is involved, it plays the coin sound, hides this object and credits getMoney2 to
 * GameManager.
 */
using UnityEngine;

public class Money1 : MonoBehaviour
{
    public static Money1 instance;
    public int getMoney2;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
    }

    // Use this for initialization
    void Start ()
    {
		
	}

    void OnParticleCollision(GameObject col)
    {
        if (col.gameObject.tag == "Player")
        {
            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.coinDrop);

            // The object is hidden before it is credited, and it is not destroyed.
            gameObject.SetActive(false);

            GameManager.instance.AddMoney(getMoney2);
            GameManager.instance.getCoinReal += getMoney2;
        }

    }

    // Update is called once per frame
    void Update ()
    {
		
	}
}
