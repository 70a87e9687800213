/*
 * Spawning runs on a timer: while isSpawn is set, Update adds each frame's delta, and once the
 * total is more than spawnDelay it calls SpawnEnemy and starts again. SpawnEnemy picks a point
 * just above the main camera's view, chooses a kind by PlayMode's PlayType, and asks the shared
 * EnemyManager for a pooled enemy there.
 */
using UnityEngine;

// 적 소환: isSpawn 동안 화면 위쪽 임의의 자리에서 EnemyManager의 풀로 적을 보낸다.
// 일반 모드(0)는 운석과 적군, 서바이벌 모드(2)는 적군, 보스 모드(1)는 없음.
public class SpawnManager : MonoBehaviour
{
    public static SpawnManager instance;

    public bool isSpawn = false;
    public float spawnDelay = 1.0f;
    private float spawnTimer;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
    }

    void SpawnEnemy()
    {
        // Viewport x from 0.1 to 0.9 keeps the spawn off the side edges, and y 1.1 puts it a tenth
        // of the view height above the top; z is then set to 0.
        Vector3 pos = Camera.main.ViewportToWorldPoint(new Vector3(Random.Range(0.1f, 0.9f), 1.1f, 0));
        pos.z = 0;

        if (PlayMode.instance.PlayType == 0)
        {
            // The int Range leaves out its upper bound, so n is 0 to 8: each meteor kind comes one
            // time in nine, and n 3 to 8 maps to soldiers 0 to 5.
            int n = Random.Range(0, 9);

            if (n == 0)
            {
                EnemyManager.instance.GetEnemy(pos);
            }
            else if (n == 1)
            {
                EnemyManager.instance.GetEnemy1(pos);
            }
            else if (n == 2)
            {
                EnemyManager.instance.GetEnemy2(pos);
            }
            else
            {
                SpawnSoldier(n - 3, pos);
            }
        }
        else if (PlayMode.instance.PlayType == 2)
        {
            SpawnSoldier(Random.Range(0, 6), pos);
        }
    }

    void SpawnSoldier(int n, Vector3 pos)
    {
        if (n == 0)
        {
            EnemyManager.instance.GetSoldier1(pos);
        }
        else if (n == 1)
        {
            EnemyManager.instance.GetSoldier2(pos);
        }
        else if (n == 2)
        {
            EnemyManager.instance.GetSoldier3(pos);
        }
        else if (n == 3)
        {
            EnemyManager.instance.GetSoldier4(pos);
        }
        else if (n == 4)
        {
            EnemyManager.instance.GetSoldier5(pos);
        }
        else if (n == 5)
        {
            EnemyManager.instance.GetSoldier6(pos);
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (isSpawn)
        {
            // The test is strictly greater than, and the delta is added after the reset, so with
            // spawnDelay 1 a spawn comes on the first frame after more than a second has built up.
            if (spawnTimer > spawnDelay)
            {
                SpawnEnemy();
                spawnTimer = 0;
            }
            spawnTimer += Time.deltaTime;
        }
    }
}
