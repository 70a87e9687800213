/*
 * A falling enemy that moves down every frame and answers trigger contacts by the other object's
 * tag, while its own tag, Soldier1, SoldierI or SoldierHP, picks what it drops: money through
 * ObjectManager.GetMoney, or an item through GetItem or GetItem2. Bullets and player lasers deal
 * Player.instance.player_Atk, pet lasers Pet.instance.petPower, and shield contact drains
 * Player.instance.shieldBar_min by Soldier_Atk. Kills by damage or laser play an explosion and
 * sound, deactivate the object and reset health to Soldier_FullHP. It needs the ExplosionManager,
 * SoundManager, ObjectManager, Player and GameManager instances set before any contact, and Pet's
 * before a pet laser hits.
 */
using UnityEngine;

public class SoldierOther : MonoBehaviour {

    /// <summary>
    /// Holds only the first SoldierOther to wake; the contact handling below uses each object's own
    /// fields, not this.
    /// </summary>
    public static SoldierOther instance;

    public float health;
    /// <summary>
    /// Starting and restored health; Scenes gives 10, 20 or 30.
    /// </summary>
    public float Soldier_FullHP;
    /// <summary>
    /// Amount taken from the player's shield bar per shield contact.
    /// </summary>
    public float Soldier_Atk;

    public float moveDirection;
    /// <summary>
    /// Downward speed in units per second; see MoveControl.
    /// </summary>
    public float moveSpeed = 1;

    private void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
    }

    private void Start()
    {
        // Start runs once per object, not on each reactivation, which is why the kill branches
        // restore health themselves.
        health = Soldier_FullHP;
    }

    /// <summary>
    /// Each branch is keyed first on what touched and then on this soldier's tag; a tag outside the
    /// three, such as SoldierPower, is affected only by Base2 and by switching Bullets off.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D col)
    {

        // Any object tagged Bullet is switched off at first contact, whatever this soldier's tag.
        if (col.gameObject.tag == "Bullet")
        {
            col.gameObject.SetActive(false);
            
            if(this.gameObject.tag=="Soldier1")
            {
                // Health below 1 dies without taking damage; otherwise the strict < decides: with
                // health 10 a 15-attack bullet kills at once, while a 10-attack bullet only hits,
                // leaving 0 for the next contact or the next Update's CheckSoldierEnegy to finish.
                if(health<1)
                {
                    ExplosionManager.instance.GetExplosion(transform.position);
                    SoundManager.instance.PlaySound();
                    this.gameObject.SetActive(false);
                    ObjectManager.instance.GetMoney(transform.position);
                    // Reset here because the object is only deactivated, not destroyed, so it is
                    // full if activated again.
                    health = Soldier_FullHP;
                    
                }

                else if(health>=1)
                {
                    if (health < Player.instance.player_Atk)
                    {
                        ExplosionManager.instance.GetExplosion(transform.position);
                        SoundManager.instance.PlaySound();
                        this.gameObject.SetActive(false);
                        ObjectManager.instance.GetMoney(transform.position);
                        health = Soldier_FullHP;
                      
                    }
                    else
                    {
                        // A surviving soldier shows a hit effect instead of an explosion and plays
                        // no sound.
                        ExplosionManager.instance.GetHit(transform.position);
                        health -= Player.instance.player_Atk;
                    }
                }
            }

            else if(this.gameObject.tag=="SoldierI")
            {
                // Same rules as Soldier1, but the drop is ObjectManager.GetItem.
                if (health < 1)
                {
                    ExplosionManager.instance.GetExplosion(transform.position);
                    SoundManager.instance.PlaySound();
                    this.gameObject.SetActive(false);
                    ObjectManager.instance.GetItem(transform.position);
                    health = Soldier_FullHP;
                 
                }

                else if (health >= 1)
                {
                    if (health < Player.instance.player_Atk)
                    {
                        ExplosionManager.instance.GetExplosion(transform.position);
                        SoundManager.instance.PlaySound();
                        this.gameObject.SetActive(false);
                        ObjectManager.instance.GetItem(transform.position);
                        health = Soldier_FullHP;
                       
                    }
                    else
                    {
                        ExplosionManager.instance.GetHit(transform.position);
                        health -= Player.instance.player_Atk;
                    }
                }
            }

            else if(this.gameObject.tag=="SoldierHP")
            {
                // Same again, with the drop from GetItem2.
                if(health<1)
                {
                    ExplosionManager.instance.GetExplosion(transform.position);
                    SoundManager.instance.PlaySound();
                    this.gameObject.SetActive(false);
                    ObjectManager.instance.GetItem2(transform.position);
                    health = Soldier_FullHP;
                  
                }

                else if (health >= 1)
                {
                    if (health < Player.instance.player_Atk)
                    {
                        ExplosionManager.instance.GetExplosion(transform.position);
                        SoundManager.instance.PlaySound();
                        this.gameObject.SetActive(false);
                        ObjectManager.instance.GetItem2(transform.position);
                        health = Soldier_FullHP;
                       
                    }
                    else
                    {
                        ExplosionManager.instance.GetHit(transform.position);
                        health -= Player.instance.player_Atk;
                    }
                }
            }
        }

        else if (col.gameObject.tag == "Base2")
        {
            // Reaching the base only deactivates: no explosion, drop or health reset.
            this.gameObject.SetActive(false);
        }

        else if (col.gameObject.tag == "Shield")
        {
            if (this.gameObject.tag == "Soldier1")
            {
                // A Soldier1 stays alive on the shield and drains it by Soldier_Atk each contact
                // while the bar is at least 1, so it can go below 0: with 25 and an attack of 10
                // the bar reads 15, 5, then -5, and the next contact sets it to 0 and plays the
                // barrier sound.
                if (Player.instance.shieldBar_min >= 1)
                {
                    Player.instance.shieldBar_min -= Soldier_Atk;
                    SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.bulletSound);
                    // GetComponentInChildren searches this object too, so the Animator that Scenes
                    // puts on the soldier itself is found.
                    this.gameObject.GetComponentInChildren<Animator>().SetTrigger("Attack");
                    
                    // GameManager.instance.ShieldPower must carry an Animator.
                    GameManager.instance.ShieldPower.GetComponent<Animator>().SetTrigger("Shield");
                }
                else if(Player.instance.shieldBar_min<1)
                {
                    // Below 1 the bar is clamped to 0 and no shield animation plays.
                    Player.instance.shieldBar_min = 0;
                    SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.sndBarrier);
                }
            }

            else if (this.gameObject.tag == "SoldierI")
            {
                // SoldierI and SoldierHP blow up on the shield, with no drop and no health reset,
                // and then take one Soldier_Atk off the bar when it is at least 1.
                SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.sndBarrier);
                ExplosionManager.instance.GetExplosion(transform.position);
                SoundManager.instance.PlaySound();
                this.gameObject.SetActive(false);
               
                if (Player.instance.shieldBar_min >= 1)
                {
                    // Unlike Soldier1, no Attack trigger and no bullet sound are played here.
                    Player.instance.shieldBar_min -= Soldier_Atk;
               
                    GameManager.instance.ShieldPower.GetComponent<Animator>().SetTrigger("Shield");
                }
                else if (Player.instance.shieldBar_min < 1)
                {
                    Player.instance.shieldBar_min = 0;
                }
            }

            else if (this.gameObject.tag == "SoldierHP")
            {
                // Identical to the SoldierI case.
                SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.sndBarrier);
                ExplosionManager.instance.GetExplosion(transform.position);
                SoundManager.instance.PlaySound();
                this.gameObject.SetActive(false);
                
                if (Player.instance.shieldBar_min >= 1)
                {
                    Player.instance.shieldBar_min -= Soldier_Atk;
                    
                    GameManager.instance.ShieldPower.GetComponent<Animator>().SetTrigger("Shield");
                }
                else if (Player.instance.shieldBar_min < 1)
                {
                    Player.instance.shieldBar_min = 0;
                }
            }
        }

        else if(col.gameObject.tag=="Laser")
        {
            // A Laser kills at one contact whatever the health, with the usual drop and reset.
            if(this.gameObject.tag=="Soldier1")
            {
                ExplosionManager.instance.GetExplosion(transform.position);
                SoundManager.instance.PlaySound();
                ObjectManager.instance.GetMoney(transform.position);
                this.gameObject.SetActive(false);
                health = Soldier_FullHP;
            }
            else if (this.gameObject.tag == "SoldierI")
            {
                ExplosionManager.instance.GetExplosion(transform.position);
                SoundManager.instance.PlaySound();
                this.gameObject.SetActive(false);
                ObjectManager.instance.GetItem(transform.position);
                health = Soldier_FullHP;
            }
            else if (this.gameObject.tag == "SoldierHP")
            {
                ExplosionManager.instance.GetExplosion(transform.position);
                SoundManager.instance.PlaySound();
                this.gameObject.SetActive(false);
                ObjectManager.instance.GetItem2(transform.position);
                health = Soldier_FullHP;
            }
        }

        else if(col.gameObject.tag=="PlayerLaser")
        {
            // Player lasers use <= instead of <, so damage equal to health kills: health 10
            // against attack 10 dies here, but a Bullet would leave it at 0.
            if(this.gameObject.tag=="Soldier1")
            {
                if (health < 1)
                {
                    ExplosionManager.instance.GetExplosion(transform.position);
                    SoundManager.instance.PlaySound();
                    this.gameObject.SetActive(false);
                    ObjectManager.instance.GetMoney(transform.position);
                    health = Soldier_FullHP;
                }

                else if (health >= 1)
                {
                    if (health <= Player.instance.player_Atk)
                    {
                        ExplosionManager.instance.GetExplosion(transform.position);
                        SoundManager.instance.PlaySound();
                        ObjectManager.instance.GetMoney(transform.position);
                        this.gameObject.SetActive(false);
                        health = Soldier_FullHP;
                    }
                    else
                    {
                        ExplosionManager.instance.GetHit(transform.position);
                        health -= Player.instance.player_Atk;
                    }
                }


                
            }

            else if (this.gameObject.tag == "SoldierI")
            {
                if (health < 1)
                {
                    ExplosionManager.instance.GetExplosion(transform.position);
                    SoundManager.instance.PlaySound();
                    this.gameObject.SetActive(false);
                    ObjectManager.instance.GetItem(transform.position);
                    health = Soldier_FullHP;
                }

                else if (health >= 1)
                {
                    if (health <= Player.instance.player_Atk)
                    {
                        ExplosionManager.instance.GetExplosion(transform.position);
                        SoundManager.instance.PlaySound();
                        this.gameObject.SetActive(false);
                        ObjectManager.instance.GetItem(transform.position);
                        health = Soldier_FullHP;
                    }
                    else
                    {
                        ExplosionManager.instance.GetHit(transform.position);
                        health -= Player.instance.player_Atk;
                    }
                }

               
            }

            else if (this.gameObject.tag == "SoldierHP")
            {
                if (health < 1)
                {
                    ExplosionManager.instance.GetExplosion(transform.position);
                    SoundManager.instance.PlaySound();
                    this.gameObject.SetActive(false);
                    ObjectManager.instance.GetItem2(transform.position);
                    health = Soldier_FullHP;
                }

                else if (health >= 1)
                {
                    if (health <= Player.instance.player_Atk)
                    {
                        ExplosionManager.instance.GetExplosion(transform.position);
                        SoundManager.instance.PlaySound();
                        this.gameObject.SetActive(false);
                        ObjectManager.instance.GetItem2(transform.position);
                        health = Soldier_FullHP;
                    }
                    else
                    {
                        ExplosionManager.instance.GetHit(transform.position);
                        health -= Player.instance.player_Atk;
                    }
                }
            }
        }

        else if (col.gameObject.tag == "PetLaser")
        {
            // Pet lasers measure against Pet.instance.petPower, a single static reference,
            // whichever pet fired; the <= rule matches the player laser's.
            if(this.gameObject.tag=="Soldier1")
            {
                if (health < 1)
                {
                    ExplosionManager.instance.GetExplosion(transform.position);
                    SoundManager.instance.PlaySound();
                    this.gameObject.SetActive(false);
                    ObjectManager.instance.GetMoney(transform.position);
                    health = Soldier_FullHP;
                }

                else if (health >= 1)
                {
                    if (health <= Pet.instance.petPower)
                    {
                        ExplosionManager.instance.GetExplosion(transform.position);
                        SoundManager.instance.PlaySound();
                        ObjectManager.instance.GetMoney(transform.position);
                        this.gameObject.SetActive(false);
                        health = Soldier_FullHP;
                    }
                    else
                    {
                        ExplosionManager.instance.GetHit(transform.position);
                        // Damage from different sources adds up on the same health: 30 health
                        // takes a 10 bullet to 20 and then a 10 pet laser to 10.
                        health -= Pet.instance.petPower;
                    }
                }
            }

            else if(this.gameObject.tag=="SoldierI")
            {
                if (health < 1)
                {
                    ExplosionManager.instance.GetExplosion(transform.position);
                    SoundManager.instance.PlaySound();
                    this.gameObject.SetActive(false);
                    ObjectManager.instance.GetItem(transform.position);
                    health = Soldier_FullHP;
                }

                else if (health >= 1)
                {
                    if (health <= Pet.instance.petPower)
                    {
                        ExplosionManager.instance.GetExplosion(transform.position);
                        SoundManager.instance.PlaySound();
                        this.gameObject.SetActive(false);
                        ObjectManager.instance.GetItem(transform.position);
                        health = Soldier_FullHP;
                    }
                    else
                    {
                        ExplosionManager.instance.GetHit(transform.position);
                        health -= Pet.instance.petPower;
                    }
                }
            }

            else if(this.gameObject.tag=="SoldierHP")
            {
                if (health < 1)
                {
                    ExplosionManager.instance.GetExplosion(transform.position);
                    SoundManager.instance.PlaySound();
                    this.gameObject.SetActive(false);
                    ObjectManager.instance.GetItem2(transform.position);
                    health = Soldier_FullHP;
                }

                else if (health >= 1)
                {
                    if (health <= Pet.instance.petPower)
                    {
                        ExplosionManager.instance.GetExplosion(transform.position);
                        SoundManager.instance.PlaySound();
                        this.gameObject.SetActive(false);
                        ObjectManager.instance.GetItem2(transform.position);
                        health = Soldier_FullHP;
                    }
                    else
                    {
                        ExplosionManager.instance.GetHit(transform.position);
                        health -= Pet.instance.petPower;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Translate moves along the object's own axes, so the fall follows its rotation; at moveSpeed
    /// 1 and 60 frames a second each frame moves about 0.017 units.
    /// </summary>
    void MoveControl()
    {
        float moveAmount = moveSpeed * Time.deltaTime;
     
        transform.Translate(0, -moveAmount, 0);

    }

    /// <summary>
    /// Catches health left below 1 by a hit that did not kill, e.g. the 0 left when a Bullet's
    /// damage equals health, and kills with the tag's drop; other tags are left alone.
    /// </summary>
    void CheckSoldierEnegy()
    {
        if(this.gameObject.tag=="Soldier1")
        {
            if(health<1)
            {
                ExplosionManager.instance.GetExplosion(transform.position);
                ObjectManager.instance.GetMoney(transform.position);
                SoundManager.instance.PlaySound();
                this.gameObject.SetActive(false);
                health = Soldier_FullHP;
            }
            
        }

        else if (this.gameObject.tag == "SoldierI")
        {
            if (health < 1)
            {
                ExplosionManager.instance.GetExplosion(transform.position);
                SoundManager.instance.PlaySound();
                this.gameObject.SetActive(false);
                ObjectManager.instance.GetItem(transform.position);
                health = Soldier_FullHP;
            }
        }

        else if (this.gameObject.tag == "SoldierHP")
        {
            if (health < 1)
            {
                ExplosionManager.instance.GetExplosion(transform.position);
                SoundManager.instance.PlaySound();
                this.gameObject.SetActive(false);
                ObjectManager.instance.GetItem2(transform.position);
                health = Soldier_FullHP;
            }
        }
    }

    // Update is called once per frame
    void Update () {
        // Moves first, then checks health, once per frame while active.
        MoveControl();
        CheckSoldierEnegy();
    }
}
