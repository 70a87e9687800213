/*
 * Keeps reusable pools of enemy objects, pairing each prefab with a list, a Create method that
 * fills the list with inactive copies, and a public Get method that hands out a copy at a
 * position. Awake publishes the component through the static instance. Start then pre-fills the
 * pools according to PlayMode.instance.PlayType, and later Get calls reuse inactive copies or grow
 * the lists. A pooled object counts as free whenever it is inactive, so deactivating a spawned
 * object returns it to its pool.
 */
using UnityEngine;
using System.Collections.Generic;

public class EnemyManager : MonoBehaviour {

    /// <summary>
    /// Set by the first EnemyManager to run Awake, and later ones leave it unchanged. A later
    /// EnemyManager still runs its own Start and builds its own pools. The field is null until some
    /// Awake has run.
    /// </summary>
    public static EnemyManager instance;
    public GameObject EnePrefab;
    public GameObject EnePrefab1;
    public GameObject EnePrefab2;
    public GameObject EnePrefab3;
    public GameObject SoliderEnePre1;
    public GameObject SoliderEnePre2;
    public GameObject SoliderEnePre3;
    public GameObject SoliderEnePre4;
    public GameObject SoliderEnePre5;
    public GameObject SoliderEnePre6;

    /// <summary>
    /// Each list pairs with one prefab: enemies with EnePrefab, enemies1 with EnePrefab1, enemies2
    /// with EnePrefab2, and SoldierN with SoliderEnePreN. EnePrefab3 has no list or method here.
    /// The lists only grow, and nothing here removes entries.
    /// </summary>
    public List<GameObject> enemies = new List<GameObject>();
    public List<GameObject> enemies1 = new List<GameObject>();
    public List<GameObject> enemies2 = new List<GameObject>();
    public List<GameObject> Soldier1 = new List<GameObject>();
    public List<GameObject> Soldier2 = new List<GameObject>();
    public List<GameObject> Soldier3 = new List<GameObject>();
    public List<GameObject> Soldier4 = new List<GameObject>();
    public List<GameObject> Soldier5 = new List<GameObject>();
    public List<GameObject> Soldier6 = new List<GameObject>();
	// Use this for initialization
    void Awake() {
        
        if (instance == null)
        {
            instance = this;
        }
    }

	/// <summary>
	/// PlayMode.instance is read during Start, after the Awake pass, so that singleton has to exist
	/// by then or this throws.
	/// </summary>
	void Start () {
        // PlayType 0 fills all nine pools and 2 fills only the six soldier pools. Any other value
        // fills none, and the Get methods then build every object on demand.
        if (PlayMode.instance.PlayType == 0)
        {
            // Pre-fill sizes are five each for the three enemy pools and Soldier1, and three for
            // Soldier2 to Soldier6. Type 0 therefore makes 5+5+5+5+3×5 = 35 objects up front, and
            // type 2 makes 5+3×5 = 20.
            CreateEnemies(5);
            CreateEnemies1(5);
            CreateEnemies2(5);
            CreateSoldier1(5);
            CreateSoldier2(3);
            CreateSoldier3(3);
            CreateSoldier4(3);
            CreateSoldier5(3);
            CreateSoldier6(3);
        }
        else if (PlayMode.instance.PlayType == 2)
        {
            CreateSoldier1(5);
            CreateSoldier2(3);
            CreateSoldier3(3);
            CreateSoldier4(3);
            CreateSoldier5(3);
            CreateSoldier6(3);
        }
	}
	
    /// <summary>
    /// Instantiates enemyCount copies, parents them under this manager and deactivates them so they
    /// start out free. A count of zero or less adds nothing.
    /// </summary>
    void CreateEnemies(int enemyCount)
    {
        for (int i = 0; i < enemyCount; i++)
        {
            GameObject enemy = Instantiate(EnePrefab);
            // Assigning transform.parent keeps the copy's world position; the parent only groups
            // the pooled objects under this manager.
            enemy.transform.parent = transform;
            enemy.SetActive(false);
            enemies.Add(enemy);
        }
    }

    /// <summary>
    /// Returns the first inactive entry of enemies, scanning from index 0, or else a new copy
    /// appended to the list. For example, with five pooled and entries 0 to 2 active, entry 3 is
    /// reused; with all five active, a sixth is created. The result is always active and placed at
    /// pos.
    /// </summary>
    public GameObject GetEnemy(Vector3 pos)
    {
        GameObject enemy = null;
        for (int i = 0; i < enemies.Count; i++)
        {
            if (enemies[i].activeSelf == false)
            {
                enemy = enemies[i];

                break;
            }
        }
        // With no free entry the pool grows by one, and the new copy is returned directly without
        // the deactivate step that Create uses.
        if (enemy == null)
        {
            GameObject newObject = Instantiate(EnePrefab);
            newObject.transform.parent = transform;

            enemies.Add(newObject);

            enemy = newObject;
        }

        // Activation comes before the position is set, so components enabled here see the old
        // position in OnEnable, and pos applies right after.
        enemy.SetActive(true);

        enemy.transform.position = pos;


        return enemy;
    }
    /// <summary>
    /// Same pre-fill as CreateEnemies, working on enemies1 with EnePrefab1.
    /// </summary>
    void CreateEnemies1(int enemyCount)
    {
        for (int i = 0; i < enemyCount; i++)
        {
            GameObject enemy = Instantiate(EnePrefab1);
            enemy.transform.parent = transform;
            enemy.SetActive(false);
            enemies1.Add(enemy);
        }
    }

    /// <summary>
    /// Same reuse-or-grow lookup as GetEnemy, over enemies1.
    /// </summary>
    public GameObject GetEnemy1(Vector3 pos)
    {
        GameObject enemy = null;
        for (int i = 0; i < enemies1.Count; i++)
        {
            if (enemies1[i].activeSelf == false)
            {
                enemy = enemies1[i];

                break;
            }
        }
        if (enemy == null)
        {
            GameObject newObject = Instantiate(EnePrefab1);
            newObject.transform.parent = transform;

            enemies1.Add(newObject);

            enemy = newObject;
        }

        enemy.SetActive(true);

        enemy.transform.position = pos;


        return enemy;
    }

    /// <summary>
    /// Start asks for five Soldier1 copies in both play types that pre-fill.
    /// </summary>
    void CreateSoldier1(int soldierCount)
    {
        for (int i = 0; i < soldierCount; i++)
        {
            GameObject newsoldier = Instantiate(SoliderEnePre1);
            newsoldier.transform.parent = transform;
            newsoldier.SetActive(false);
            Soldier1.Add(newsoldier);
        }
    }

    /// <summary>
    /// Reuse-or-grow lookup over Soldier1, identical in order and result to GetEnemy.
    /// </summary>
    public GameObject GetSoldier1(Vector3 pos)
    {
        GameObject NewSoldier = null;
        for (int i = 0; i < Soldier1.Count; i++)
        {
            if (Soldier1[i].activeSelf == false)
            {
                NewSoldier = Soldier1[i];

                break;
            }
        }
        if (NewSoldier == null)
        {
            GameObject newObject = Instantiate(SoliderEnePre1);
            newObject.transform.parent = transform;

            Soldier1.Add(newObject);

            NewSoldier = newObject;
        }

        NewSoldier.SetActive(true);

        NewSoldier.transform.position = pos;
        
        return NewSoldier;
    }

    void CreateEnemies2(int enemyCount)
    {
        for (int i = 0; i < enemyCount; i++)
        {
            GameObject enemy2 = Instantiate(EnePrefab2);
            enemy2.transform.parent = transform;
            enemy2.SetActive(false);
            enemies2.Add(enemy2);
        }
    }

    /// <summary>
    /// Reuse-or-grow lookup over enemies2, which Start pre-fills only for PlayType 0.
    /// </summary>
    public GameObject GetEnemy2(Vector3 pos)
    {
        GameObject enemy = null;
        for (int i = 0; i < enemies2.Count; i++)
        {
            if (enemies2[i].activeSelf == false)
            {
                enemy = enemies2[i];

                break;
            }
        }
        if (enemy == null)
        {
            GameObject newObject = Instantiate(EnePrefab2);
            newObject.transform.parent = transform;

            enemies2.Add(newObject);

            enemy = newObject;
        }

        enemy.SetActive(true);

        enemy.transform.position = pos;


        return enemy;
    }

    void CreateSoldier2(int soldierCount)
    {
        for (int i = 0; i < soldierCount; i++)
        {
            GameObject newsoldier2 = Instantiate(SoliderEnePre2);
            newsoldier2.transform.parent = transform;
            newsoldier2.SetActive(false);
            Soldier2.Add(newsoldier2);
        }
    }

    public GameObject GetSoldier2(Vector3 pos)
    {
        GameObject NewSoldier = null;
        for (int i = 0; i < Soldier2.Count; i++)
        {
            if (Soldier2[i].activeSelf == false)
            {
                NewSoldier = Soldier2[i];

                break;
            }
        }
        if (NewSoldier == null)
        {
            GameObject newObject = Instantiate(SoliderEnePre2);
            newObject.transform.parent = transform;

            Soldier2.Add(newObject);

            NewSoldier = newObject;
        }

        NewSoldier.SetActive(true);

        NewSoldier.transform.position = pos;
      
        return NewSoldier;
    }

    /// <summary>
    /// Builds soldierCount inactive Soldier3 copies; Start asks for three.
    /// </summary>
    void CreateSoldier3(int soldierCount)
    {
        for (int i = 0; i < soldierCount; i++)
        {
            GameObject newsoldier = Instantiate(SoliderEnePre3);
            newsoldier.transform.parent = transform;
            newsoldier.SetActive(false);
            Soldier3.Add(newsoldier);
        }
    }

    public GameObject GetSoldier3(Vector3 pos)
    {
        GameObject NewSoldier = null;
        for (int i = 0; i < Soldier3.Count; i++)
        {
            if (Soldier3[i].activeSelf == false)
            {
                NewSoldier = Soldier3[i];

                break;
            }
        }
        if (NewSoldier == null)
        {
            GameObject newObject = Instantiate(SoliderEnePre3);
            newObject.transform.parent = transform;

            Soldier3.Add(newObject);

            NewSoldier = newObject;
        }

        NewSoldier.SetActive(true);

        NewSoldier.transform.position = pos;
      
        
        return NewSoldier;
    }

    void CreateSoldier4(int soldierCount)
    {
        for (int i = 0; i < soldierCount; i++)
        {
            GameObject newsoldier = Instantiate(SoliderEnePre4);
            newsoldier.transform.parent = transform;
            newsoldier.SetActive(false);
            Soldier4.Add(newsoldier);
        }
    }

    /// <summary>
    /// Works like the other Get methods, except that a reused Soldier4 entry also gets an
    /// iTween.MoveBy of -1.2 on x, with easeInOutExpo after a 0.3 second delay.
    /// </summary>
    public GameObject GetSoldier4(Vector3 pos)
    {
        GameObject NewSoldier = null;
        for (int i = 0; i < Soldier4.Count; i++)
        {
            if (Soldier4[i].activeSelf == false)
            {
                NewSoldier = Soldier4[i];

                // The tween is requested before activation and before pos is applied. A copy
                // created below, when no entry is free, gets no tween.
                iTween.MoveBy(Soldier4[i], iTween.Hash("x",-1.2F,"easeType", "easeInOutExpo", "delay", .3));
                break;
            }
        }
        if (NewSoldier == null)
        {
            GameObject newObject = Instantiate(SoliderEnePre4);
            newObject.transform.parent = transform;

            Soldier4.Add(newObject);

            NewSoldier = newObject;
        }

        NewSoldier.SetActive(true);

        NewSoldier.transform.position = pos;
       
        return NewSoldier;
    }

    void CreateSoldier5(int soldierCount)
    {
        for (int i = 0; i < soldierCount; i++)
        {
            GameObject newsoldier = Instantiate(SoliderEnePre5);
            newsoldier.transform.parent = transform;
            newsoldier.SetActive(false);
            Soldier5.Add(newsoldier);
        }
    }

    /// <summary>
    /// Mirror of GetSoldier4 for Soldier5: reused entries get the same delayed tween, but by +1.2
    /// on x.
    /// </summary>
    public GameObject GetSoldier5(Vector3 pos)
    {
        GameObject NewSoldier = null;
        for (int i = 0; i < Soldier5.Count; i++)
        {
            if (Soldier5[i].activeSelf == false)
            {
                NewSoldier = Soldier5[i];

                iTween.MoveBy(Soldier5[i], iTween.Hash("x", 1.2F, "easeType", "easeInOutExpo", "delay", .3));
                break;
            }
        }
        if (NewSoldier == null)
        {
            GameObject newObject = Instantiate(SoliderEnePre5);
            newObject.transform.parent = transform;

            Soldier5.Add(newObject);

            NewSoldier = newObject;
        }

        NewSoldier.SetActive(true);

        NewSoldier.transform.position = pos;

        return NewSoldier;
    }

    void CreateSoldier6(int soldierCount)
    {
        for (int i = 0; i < soldierCount; i++)
        {
            GameObject newsoldier = Instantiate(SoliderEnePre6);
            newsoldier.transform.parent = transform;
            newsoldier.SetActive(false);
            Soldier6.Add(newsoldier);
        }
    }

    /// <summary>
    /// Plain reuse-or-grow lookup over Soldier6, with no tween.
    /// </summary>
    public GameObject GetSoldier6(Vector3 pos)
    {
        GameObject NewSoldier = null;
        for (int i = 0; i < Soldier6.Count; i++)
        {
            if (Soldier6[i].activeSelf == false)
            {
                NewSoldier = Soldier6[i];

                break;
            }
        }
        if (NewSoldier == null)
        {
            GameObject newObject = Instantiate(SoliderEnePre6);
            newObject.transform.parent = transform;

            Soldier6.Add(newObject);

            NewSoldier = newObject;
        }

        NewSoldier.SetActive(true);

        NewSoldier.transform.position = pos;

        return NewSoldier;
    }

	// Update is called once per frame
	void Update () {
	
	}
}
