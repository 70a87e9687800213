/*
 * Drives the player's collisions and firing, sharing state through the singletons of Move,
 * GameManager, ObjectManager, SoundManager and CharactorChange. Touching a hazard while the shield
 * is at or below 0 turns off canShoot and Move.instance.canMove and plays the Shock animation. It
 * then schedules Restarted two seconds later to turn both back on. Pickups raise the shield, raise
 * GameManager's baseEnegy, or double player_Atk and set ObjectManager's double flag. Each frame
 * Update runs ShootControl, which fires once shootDelay has passed, choosing the bullet getter
 * from actorChoice and the double flag.
 */
using UnityEngine;

public class Player : MonoBehaviour {

	/// <summary>
	/// Holds the first Player to wake; collision handling reads and writes through this reference.
	/// </summary>
	public static Player instance;

	public Transform bulletSpawn;
	public GameObject atk;

	/// <summary>
	/// Attack value that a Double pickup doubles in place; nothing here resets it, so repeated
	/// pickups compound.
	/// </summary>
	public float player_Atk;

	/// <summary>
	/// Shield amount: while above 0, hazard contacts have no effect at all. Item pickups add 10 up
	/// to a cap of 100, and nothing in this class lowers it.
	/// </summary>
	public float shieldBar_min = 0f;

	public bool canShoot;

	/// <summary>
	/// Seconds that shootTimer must strictly exceed between shots; the timer counts up only while
	/// canShoot is true.
	/// </summary>
	public float shootDelay;
	private float shootTimer;



	// Use this for initialization
	void Awake(){
	
		if (instance == null) {
		
			instance = this;
		}
	}
	void Start () {
	
	}

	public void BulletSound(){

		SoundManager.instance.myAudio.PlayOneShot (SoundManager.instance.bulletSound);
	
	}

	void OnTriggerEnter2D(Collider2D col){
		// Each hazard branch acts only when the shield is at or below 0. Each hit schedules its
		// own Restarted, since nothing checks whether one is already pending.
		if (col.gameObject.tag == "Enemy") {
			if (instance.shieldBar_min <= 0) {
				canShoot = false;
				Move.instance.canMove = false;
				atk.GetComponent<Animator> ().SetTrigger ("Shock");
				// Invoke finds Restarted by name, so renaming that method would stop control from
				// coming back.
				Invoke ("Restarted", 2);
			}
		}
		else if (col.gameObject.tag == "Enemy1") {
			if (instance.shieldBar_min <= 0) {
				canShoot = false;
				Move.instance.canMove = false;
				atk.GetComponent<Animator> ().SetTrigger ("Shock");
				Invoke ("Restarted", 2);
			}
		}
		else if (col.gameObject.tag == "Enemy2") {
			if (instance.shieldBar_min <= 0) {
				canShoot = false;
				Move.instance.canMove = false;
				atk.GetComponent<Animator> ().SetTrigger ("Shock");
				Invoke ("Restarted", 2);
			}
		}
		else if (col.gameObject.tag == "Enemy3") {
			if (instance.shieldBar_min <= 0) {
				canShoot = false;
				Move.instance.canMove = false;
				atk.GetComponent<Animator> ().SetTrigger ("Shock");
				Invoke ("Restarted", 2);
			}
		}
		else if (col.gameObject.tag == "Soldier1") {
			if (instance.shieldBar_min <= 0) {
				// Soldier1 alone also plays the bullet sound on contact.
				SoundManager.instance.myAudio.PlayOneShot (SoundManager.instance.bulletSound);			
				canShoot = false;
				Move.instance.canMove = false;
				atk.GetComponent<Animator> ().SetTrigger ("Shock");
				Invoke ("Restarted", 2);
			}
		}
		else if (col.gameObject.tag == "BossBullet") {
			if (instance.shieldBar_min <= 0) {
				// The boss bullet is deactivated and one base energy is taken with no lower bound
				// here, so 0 becomes -1.
				col.gameObject.SetActive(false);
				canShoot = false;
				Move.instance.canMove = false;
				atk.GetComponent<Animator> ().SetTrigger ("Shock");
				Invoke ("Restarted", 2);
				GameManager.instance.baseEnegy-=1;
			}
		}
		else if (col.gameObject.tag == "Boss") {
			if (instance.shieldBar_min <= 0) {
				canShoot = false;
				Move.instance.canMove = false;
				atk.GetComponent<Animator> ().SetTrigger ("Shock");
				Invoke ("Restarted", 2);
				// Together the three cases lower baseEnegy by one for any value up to 3 (3 to 2, 2
				// to 1, 1 to 0, 0 to -1). Values above 3 are left unchanged.
				if(GameManager.instance.baseEnegy == 3){
					GameManager.instance.baseEnegy = 2;
				}else if(GameManager.instance.baseEnegy == 2){
					GameManager.instance.baseEnegy = 1;
				
				}
				else if(GameManager.instance.baseEnegy <= 1){
					GameManager.instance.baseEnegy-=1;

				}
			}
		}
		else if (col.gameObject.tag == "Item") {
			// Adds 10 and then clamps, e.g. 95 becomes 105 and is set back to 100.
			shieldBar_min+=10f;
			col.gameObject.SetActive (false);
			SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.itemSnd);
			ObjectManager.instance.ItemAni.GetComponent<Animator>().SetTrigger("Shield");
			if(shieldBar_min >= 100){
				shieldBar_min = 100;
			}
		}
		else if (col.gameObject.tag == "Item2") {
			// Adds one and clamps to 3, so a pickup at 3 leaves it at 3.
			GameManager.instance.baseEnegy++;
			col.gameObject.SetActive (false);
			SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.itemSnd);
			ObjectManager.instance.ItemAni.GetComponent<Animator>().SetTrigger("BaseE");
			if(GameManager.instance.baseEnegy >= 3){
				GameManager.instance.baseEnegy = 3;
			}
		}
		else if (col.gameObject.tag == "SoldierI") {
			if (instance.shieldBar_min <= 0) {
				// SoldierI and SoldierHP also spawn an explosion at the player's position, play a
				// sound and deactivate the soldier itself.
				ExplosionManager.instance.GetExplosion (transform.position);
				SoundManager.instance.PlaySound ();
				col.gameObject.SetActive (false);
				canShoot = false;
				Move.instance.canMove = false;
				atk.GetComponent<Animator> ().SetTrigger ("Shock");
				Invoke ("Restarted", 2);
			}
		}
		else if (col.gameObject.tag == "SoldierHP") {
			if (instance.shieldBar_min <= 0) {
				ExplosionManager.instance.GetExplosion (transform.position);
				SoundManager.instance.PlaySound ();
				col.gameObject.SetActive (false);
				canShoot = false;
				Move.instance.canMove = false;
				atk.GetComponent<Animator> ().SetTrigger ("Shock");
				Invoke ("Restarted", 2);
			}
		}
		else if (col.gameObject.tag == "EnemyAttack") {
			if (instance.shieldBar_min <= 0) {
				canShoot = false;
				Move.instance.canMove = false;
				atk.GetComponent<Animator> ().SetTrigger ("Shock");
				Invoke ("Restarted", 2);
			}
		}
		else if (col.gameObject.tag == "SoldierPower") {
			if (instance.shieldBar_min <= 0) {
				canShoot = false;
				Move.instance.canMove = false;
				atk.GetComponent<Animator> ().SetTrigger ("Shock");
				Invoke ("Restarted", 2);
			}
		}
		else if (col.gameObject.tag == "Double") {
			SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.itemSnd);
			// Adding the value to itself doubles it, e.g. 5 becomes 10 and a second pickup makes
			// 20. IsDoubleActive then switches ShootControl to the powered getters, and
			// DoubleTimer is set back to 0.
			instance.player_Atk+=instance.player_Atk;
			ObjectManager.instance.ItemAni.GetComponent<Animator>().SetTrigger("Power");
			ObjectManager.instance.IsDoubleActive = true;
			if(ObjectManager.instance.IsDoubleActive){
				ObjectManager.instance.DoubleTimer = 0f;
			}
			col.gameObject.SetActive (false);
		
		}
	
	}

	/// <summary>
	/// Undoes a hazard hit by re-enabling shooting and movement; it runs two seconds after the hit
	/// through Invoke.
	/// </summary>
	public void Restarted(){
	
			instance.canShoot = true;
			Move.instance.canMove = true;
	}
	void ShootControl(){
		if(canShoot){
			// Fires only once shootTimer exceeds shootDelay, then resets it to 0 before this
			// frame's deltaTime is added. E.g. a delay of 0.5 at 60 fps fires about every 31
			// frames.
			if(shootTimer > shootDelay){
				atk.GetComponent<Animator>().SetTrigger("Attack");
				// actorChoice 0 to 4 picks the bullet getter, using the P variant while
				// IsDoubleActive is set. Any other value still plays Attack and resets the timer
				// but spawns nothing.
				if(CharactorChange.instance.actorChoice ==0){
					if(ObjectManager.instance.IsDoubleActive){
						ObjectManager.instance.GetBullet_BlackP (transform.position);
					}else{
					ObjectManager.instance.GetBullet(transform.position);
					}
				}
				else if(CharactorChange.instance.actorChoice ==1){
					if(ObjectManager.instance.IsDoubleActive){
						ObjectManager.instance.GetBullet_KanaP (transform.position);
					}else{
						ObjectManager.instance.GetBullet_Kana (transform.position);
					}
				}
				else if(CharactorChange.instance.actorChoice ==2){
					if(ObjectManager.instance.IsDoubleActive){
						ObjectManager.instance.GetBullet_TrionP(transform.position);
					}else{
						ObjectManager.instance.GetBullet_Trion(transform.position);
					}
				}
				else if(CharactorChange.instance.actorChoice ==3){
					if(ObjectManager.instance.IsDoubleActive){
						ObjectManager.instance.GetBullet_CtuanP(transform.position);
					}else{
						ObjectManager.instance.GetBullet_Ctuan(transform.position);
					}
					// Choice 3 also spawns two sub bullets on every shot, whether or not the
					// double effect is active.
					ObjectManager.instance.GetBullet_Ctuan_Sub(transform.position);
					ObjectManager.instance.GetBullet_Ctuan_Sub2(transform.position);
				}
				else if(CharactorChange.instance.actorChoice ==4){
					if(ObjectManager.instance.IsDoubleActive){
						ObjectManager.instance.GetBullet_JinP(transform.position);
					}else{
						ObjectManager.instance.GetBullet_Jin(transform.position);
					}
				}
				shootTimer = 0;
				
			}
			// The timer advances only while canShoot is true, so time spent frozen after a hit
			// does not count toward the next shot.
			shootTimer += Time.deltaTime;
		}
	
	}
	// Update is called once per frame
	void Update () {
		// All firing is driven from here, with one ShootControl check per frame, so a disabled
		// Player component stops shooting.
		ShootControl ();
	
	}
}
