/*
 * Pays out when a projectile touches this object. OnTriggerEnter2D calls
 * ObjectManager.instance.GetMoney at this object's position for colliders tagged Bullet, PetLaser,
 * PlayerLaser or Laser, and ignores any other tag. Delete2 only deactivates the object.
 */
using UnityEngine;

public class Delete : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    public void Delete2()
    {
        gameObject.SetActive(false);
    }
 void OnTriggerEnter2D(Collider2D col)
    {

        if(col.gameObject.tag == "Bullet")
        {
            ObjectManager.instance.GetMoney(transform.position);
        }
        else
    if(col.gameObject.tag == "PetLaser")
        {
            ObjectManager.instance.GetMoney(transform.position);
        }else
    if(col.gameObject.tag == "PlayerLaser")
        {
            ObjectManager.instance.GetMoney(transform.position);
        }
        else
    if(col.gameObject.tag == "Laser")
        {
            ObjectManager.instance.GetMoney(transform.position);
        }
    }
    // Update is called once per frame
    void Update()
    {

    }
}
