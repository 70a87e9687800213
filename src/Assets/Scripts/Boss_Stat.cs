using UnityEngine;

// 보스 능력치: 보스 총알이 방어막에서 깎는 공격력.
public class Boss_Stat : MonoBehaviour
{
    public static Boss_Stat instance;

    public float Boss_Atk;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
    }
}
