/*
 * Deactivates its own object once more than shootDelay seconds have accumulated while canExplsion
 * is true, then resets the timer for the next activation.
 */
using UnityEngine;

public class Explosion : MonoBehaviour {

    public bool canExplsion = false;
    private float shootTimer = 0;
    public float shootDelay = 1;

    void Start()
    {
    }


    void ShootControl()
    {
        if (canExplsion)
        {
            if (shootTimer > shootDelay)
            {
                gameObject.SetActive(false);

                shootTimer = 0;
            }

            shootTimer += Time.deltaTime;
        }
    }

    void Update()
    {
        ShootControl();
    }
}
