using UnityEngine;

// 전투 시간: 분과 초. GameManager가 점수(분 x 1000 + 초 x 10)를 만든다.
public class Timer : MonoBehaviour
{
    public static Timer instance;

    public int minutes;
    public float seconds;
    public float TimeTime;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
    }

    // Update is called once per frame
    void Update()
    {
        seconds += Time.deltaTime;

        if (seconds >= 60)
        {
            seconds -= 60;
            minutes++;
        }
    }
}
