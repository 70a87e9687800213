/*
 * Keeps whether hearts are unlimited, reachable through the first instance to wake.
 */
using UnityEngine;

// 상점 알림: 무한하트 여부.
public class ShopNotice : MonoBehaviour
{
    public static ShopNotice instance;

    public int heartInfinity;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
    }
}
