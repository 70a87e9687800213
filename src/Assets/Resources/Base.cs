/*
 * Reacts to 2D trigger contacts on the base: in play type 0 any of the four enemy tags, and in
 * play type 2 any of the three soldier tags, takes one point from the shared GameManager.baseEnegy
 * and fires the Shock animation. Update watches the same counter and fires Shock1 on EnegyWn while
 * it equals 1. DemageSnd plays a damage clip chosen by the current character choice.
 */
using UnityEngine;

public class Base : MonoBehaviour {

    /// <summary>
    /// Its Animator receives Shock1 from Update, so this object must carry an Animator.
    /// </summary>
    public GameObject EnegyWn;

	// Use this for initialization
	void Start ()
    {
	
	}


    void OnTriggerEnter2D(Collider2D col)
    {
        // Play type 1, or any other value, matches neither branch, so contacts then change
        // nothing.
        if (PlayMode.instance.PlayType == 0)
        {
            if (col.gameObject.tag == "Enemy")
            {

                // The counter is decremented here without a lower bound, so each further matching
                // hit keeps subtracting one.
                GameManager.instance.baseEnegy -= 1;
                gameObject.GetComponent<Animator>().SetTrigger("Shock");
                
            }
            else if(col.gameObject.tag == "Enemy1")
            {
   
                GameManager.instance.baseEnegy -= 1;
                gameObject.GetComponent<Animator>().SetTrigger("Shock");
             
            }
            else if(col.gameObject.tag == "Enemy2")
            {
         
                GameManager.instance.baseEnegy -= 1;
                gameObject.GetComponent<Animator>().SetTrigger("Shock");
           
            }
            else if(col.gameObject.tag == "Enemy3")
            {
         
                GameManager.instance.baseEnegy -= 1;
                gameObject.GetComponent<Animator>().SetTrigger("Shock");
    
            }
        }
        else if (PlayMode.instance.PlayType == 2)
        {
            if (col.gameObject.tag == "Soldier1")
            {
     
                GameManager.instance.baseEnegy -= 1;
                gameObject.GetComponent<Animator>().SetTrigger("Shock");
       
            }
            else if(col.gameObject.tag == "SoldierPower")
            {
    
                GameManager.instance.baseEnegy -= 1;
                gameObject.GetComponent<Animator>().SetTrigger("Shock");
       
            }
            else if (col.gameObject.tag == "SoldierI")
            {
  
                GameManager.instance.baseEnegy -= 1;
                gameObject.GetComponent<Animator>().SetTrigger("Shock");
            
            }
        }

    }
    

    public void DemageSnd()
    {
        // actorChoice values 0 through 4 each map to one clip; any other value plays nothing.
        if (CharactorChange.instance.actorChoice == 0)
        {
            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.BlackDamage);
        }
        else if (CharactorChange.instance.actorChoice == 1)
        {
            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.kanaDemage);
        }
        else if (CharactorChange.instance.actorChoice == 2)
        {
            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.trionDam);
        }
        else if (CharactorChange.instance.actorChoice == 3)
        {
            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.ctuanDam);
        }
        else if (CharactorChange.instance.actorChoice == 4)
        {
            SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.jinDam);
        }




    }
	

	void Update ()
    {
        // The trigger is set on every frame while the counter stays at 1, not only on the frame it
        // first reaches 1.
        if (GameManager.instance.baseEnegy == 1)
        {
            EnegyWn.GetComponent<Animator>().SetTrigger("Shock1");
        }
	}
}
