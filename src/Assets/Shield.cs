/*
 * Handles boss bullets hitting the shield: each hit shows the barrier sound object for one second
 * and, while the shield bar is at least 1, subtracts the boss's attack from it.
 */
using UnityEngine;

public class Shield : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {


    }


    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "BossBullet")
        {
            SoundManager.instance.Barrier.SetActive(true);
            // Invoke finds PlayBarrier by its name string, so renaming that method stops the
            // barrier object from being switched off.
            Invoke("PlayBarrier", 1.0f);

            if (Player.instance.shieldBar_min >= 1)
            {
                Player.instance.shieldBar_min -= Boss_Stat.instance.Boss_Atk;
                GameManager.instance.ShieldPower.GetComponent<Animator>().SetTrigger("Shield");
            }
            else if (Player.instance.shieldBar_min <= 0)
            {
                // A hit can push the bar below zero, for example 3 − 5 = −2; the next hit then
                // clamps it to 0.
                Player.instance.shieldBar_min = 0;
            }
        }
    }
    public void PlayBarrier()
    {
        SoundManager.instance.Barrier.SetActive(false);
    }
    // Update is called once per frame
    void Update()
    {

    }
}
