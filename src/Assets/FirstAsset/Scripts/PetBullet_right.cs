using UnityEngine;

public class PetBullet_right : MonoBehaviour
{
    float shootTimer;
    float shootDelay = 0.2f;

    // Use this for initialization
    void Start()
    {

    }

    void ShootControl()
    {
        if (shootTimer > shootDelay)
        {
            //slot2번을 선택하면 레이저. 
            if (MenuChange.instance.petChoice == 1)
            {

                ObjectManager.instance.GetPetBullet2_right(transform.position);

            }

            //slot3번을 선택하면 에란겔 무기. 
            else if (MenuChange.instance.petChoice == 2)
            {

                ObjectManager.instance.GetPetBullet3_right(transform.position);

            }


            shootTimer = 0;
        }
        shootTimer += Time.deltaTime;
    }

    // Update is called once per frame
    void Update()
    {
        ShootControl();
    }
}
