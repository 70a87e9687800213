/*
 * Shows or hides Bg and saves that state both in BgCount and under the PlayerPrefsElite key
 * BgCount, 0 for shown and 1 for hidden; Exit quits the application.
 */
using UnityEngine;

public class BgOnOff : MonoBehaviour
{
    public static BgOnOff instance;

    public GameObject Bg;
    

    public int BgCount;

    void Awake()
    {
        // A later copy leaves the first one as the instance.
        if (instance == null)
        {
            instance = this;
        }
        
    }
    void Start()
    {
       
    }



    public void BgOn()
    {
        BgCount = 0;
        PlayerPrefsElite.SetInt("BgCount", 0);
        Bg.SetActive(true);
       
    }
 
    public void BgOff()
    {       
         BgCount = 1;       
        PlayerPrefsElite.SetInt("BgCount", 1);
        Bg.SetActive(false);
       
    }


    public void Exit()
    {
        Application.Quit();
    }

     void Update()
    {
      
    }
}
