using UnityEngine;


public class SoundEp : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}

    void LaserSoundB()
    {
        SoundManager.instance.myAudio.PlayOneShot(SoundManager.instance.sndLaser);
    }

    public void BttonPowerSnd()
    {
        MenuChange.instance.myAudio.PlayOneShot(SoundManager.instance.BtnSound);
    }

    public void ObjectFalse()
    {
        this.gameObject.SetActive(false);
    }
    // Update is called once per frame
	void Update () {
	
	}
}
