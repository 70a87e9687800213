using UnityEngine;

public class Pet : MonoBehaviour
{
    public static Pet instance;
    public float petPower;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
    }

    // Use this for initialization
    void Start()
    {

    }

    //펫 사운드
    public void LaserBeam()
    {
        SoundManager.instance.myAudio.PlayOneShot
        (SoundManager.instance.sndLaser);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
