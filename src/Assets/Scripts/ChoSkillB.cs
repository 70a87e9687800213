using UnityEngine;



public class ChoSkillB : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        
    }

   

    void OnTriggerEnter2D(Collider2D col)
    {
       
      if(col.gameObject.tag == "EnemyAttack")
        {
            col.gameObject.SetActive(false);

        }
      else
    if(col.gameObject.tag == "BossBullet")
        {
            col.gameObject.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
