/*
 * Pools four kinds of effect objects (explosions, hits, boss booms and boss money), each as a
 * prefab plus a list. Awake publishes the component through the static instance, and Start
 * pre-fills each list with inactive copies. Each Get method returns the first inactive copy, or
 * appends a new one, then activates it at the given position. Inactive means free, so a spawned
 * object returns to its pool once it is deactivated.
 */
using UnityEngine;
using System.Collections.Generic;

public class ExplosionManager : MonoBehaviour {

    /// <summary>
    /// Only the first ExplosionManager to run Awake is stored here; any later one still runs its
    /// own Start and builds separate pools.
    /// </summary>
    public static ExplosionManager instance;
    public GameObject ExplosionPrefab;
    public GameObject HitPrefab;

    /// <summary>
    /// bossBooms pairs with boss_Boom, bossmoney with boss_Money, explosions with ExplosionPrefab
    /// and Hits with HitPrefab. Of the four lists, only bossmoney is public.
    /// </summary>
    private List<GameObject> bossBooms = new List<GameObject>();
    public GameObject boss_Boom;
    public GameObject boss_Money;

    private List<GameObject> explosions = new List<GameObject>();
    private List<GameObject> Hits = new List<GameObject>();

    public List<GameObject> bossmoney = new List<GameObject>();
	// Use this for initialization
    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
    }

	void Start () {

        // Pre-fill sizes are five explosions, five hits, one boss boom and one money object.
        // Further requests grow the lists one copy at a time.
        CreateExplosion(5);
        CreateHit(5);
        CreateBoom(1);
        CreateBossMoney(1);




	}

    void CreateExplosion(int explosionCount)
    {
        for (int i = 0; i < explosionCount; i++)
        {
            GameObject explosion = Instantiate(ExplosionPrefab);
            explosion.transform.parent = transform;
            explosion.SetActive(false);
            explosions.Add(explosion);
        }
    }

    /// <summary>
    /// Scans from index 0. With five pooled explosions all active, a sixth is instantiated,
    /// appended and returned. Activation comes before the position is set, as in the other Get
    /// methods.
    /// </summary>
    public GameObject GetExplosion(Vector3 pos)
    {
        GameObject explosion = null;
        for (int i = 0; i < explosions.Count; i++)
        {
            if (explosions[i].activeSelf == false)
            {
                explosion = explosions[i];

                break;
            }
        }
        if (explosion == null)
        {
            GameObject newObject = Instantiate(ExplosionPrefab);
            newObject.transform.parent = transform;

            explosions.Add(newObject);

            explosion = newObject;
        }

        explosion.SetActive(true);

        explosion.transform.position = pos;


        return explosion;
    }
    void CreateHit(int HitCount)
    {
        for (int i = 0; i < HitCount; i++)
        {
            GameObject hit = Instantiate(HitPrefab);
            hit.transform.parent = transform;
            hit.SetActive(false);
            Hits.Add(hit);
        }
    }

    /// <summary>
    /// Same reuse-or-grow lookup, over Hits with HitPrefab.
    /// </summary>
    public GameObject GetHit(Vector3 pos)
    {
        GameObject hit = null;
        for (int i = 0; i < Hits.Count; i++)
        {
            if (Hits[i].activeSelf == false)
            {
                hit = Hits[i];

                break;
            }
        }
        if (hit == null)
        {
            GameObject newObject = Instantiate(HitPrefab);
            newObject.transform.parent = transform;

            Hits.Add(newObject);

            hit = newObject;
        }

        hit.SetActive(true);

        hit.transform.position = pos;


        return hit;
    }





    void CreateBoom(int boomCount)
    {
        for (int i = 0; i < boomCount; i++)
        {
            GameObject _explosion = Instantiate(boss_Boom);
            _explosion.transform.parent = transform;
            _explosion.SetActive(false);
            bossBooms.Add(_explosion);
        }
    }

    /// <summary>
    /// With a single pre-filled boom, a second request made while the first copy is still active
    /// instantiates a second copy.
    /// </summary>
    public GameObject GetBoom(Vector3 pos)
    {
        GameObject explosion = null;
        for (int i = 0; i < bossBooms.Count; i++)
        {
            if (bossBooms[i].activeSelf == false)
            {
                explosion = bossBooms[i];

                break;
            }
        }
        if (explosion == null)
        {
            GameObject newObject = Instantiate(boss_Boom);
            newObject.transform.parent = transform;

            bossBooms.Add(newObject);

            explosion = newObject;
        }

        explosion.SetActive(true);

        explosion.transform.position = pos;


        return explosion;
    }


    void CreateBossMoney(int moneyCount)
    {
        for (int i = 0; i < moneyCount; i++)
        {
            GameObject _money = Instantiate(boss_Money);
            _money.transform.parent = transform;
            _money.SetActive(false);
            bossmoney.Add(_money);
        }
    }

    /// <summary>
    /// Same lookup over bossmoney; the returned copy is always active and placed at pos.
    /// </summary>
    public GameObject GetBossMoney(Vector3 pos)
    {
        GameObject money = null;
        for (int i = 0; i < bossmoney.Count; i++)
        {
            if (bossmoney[i].activeSelf == false)
            {
                money = bossmoney[i];

                break;
            }
        }
        if (money == null)
        {
            GameObject newObject = Instantiate(boss_Money);
            newObject.transform.parent = transform;

            bossmoney.Add(newObject);

            money = newObject;
        }

        money.SetActive(true);

        money.transform.position = pos;


        return money;
    }


	// Update is called once per frame
	void Update () {
	
	}
}
