/*
 * Adds up frame time and, once two seconds have passed, hides this object and turns on the coins
 * in moneyList.
 */
using UnityEngine;

public class MoneyZ : MonoBehaviour
{
    float moneyDelay = 2.0f;
    float moneyTime;

    public GameObject[] moneyList;

    public static MoneyZ instance;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
    }

    // Use this for initialization
    void Start ()
    {
		
	}

    public void lost()
    {
        // The check runs before the increment, so the swap happens on the first frame after
        // moneyTime reaches 2 seconds.
        if (moneyTime >= moneyDelay)
        {
            moneyTime = 0.0f;
            gameObject.SetActive(false);
            // moneyList must hold at least nine entries.
            for (int i = 0; i < 9; i++)
            {
                moneyList[i].SetActive(true);
            }
        }

        moneyTime += Time.deltaTime;
    }

    // Update is called once per frame
    void Update ()
    {
        lost();
    }
}
