using UnityEngine;

// 시작 정보: 고른 언어와 오프닝을 본 적이 있는지.
public class StartS : MonoBehaviour
{
    public static StartS instance;

    public int languageTest;    // 0 한국, 1 일본, 2 영어, 3 중국
    public int Opening1;        // 1 = 오프닝을 봤음

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }

        languageTest = PlayerPrefs.GetInt("languageTest");
        Opening1 = PlayerPrefs.GetInt("Opening1");
    }
}
