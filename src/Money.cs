/*
 * A coin that falls steadily down the screen. When a 2D collider tagged Player enters its trigger,
 * it plays the coin sound, hides itself and credits getMoney2 to GameManager.
 */
using UnityEngine;

public class Money : MonoBehaviour
{
    public static Money instance;
    public int getMoney2;
    float moveSpeed = 4.0f;

	void Awake ()
    {
		// Only the first instance to wake is kept in the static field.
		if(instance == null)
        {
            instance = this;
        }
    }

    // Use this for initialization
    void Start ()
    {
		
	}

    private void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Player")
        {
            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.coinDrop);

            gameObject.SetActive(false);

            GameManager.instance.AddMoney(getMoney2);
            // The same amount also goes to a second running total.
            GameManager.instance.getCoinReal += getMoney2;
        }

    }

    // Update is called once per frame
    void Update ()
    {
        // At 4 units per second and 60 frames per second, each frame moves it about 0.067 units
        // down.
        float moveY = moveSpeed * Time.deltaTime;
        transform.Translate(0.0f, -moveY, 0.0f);

    }
}
