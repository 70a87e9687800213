/*
 * Shows or hides LeftBtn and rightBtn together on each ControlBoth call. The counter is raised
 * before the tests, so from 0 one call hides both, and the next shows both again and resets the
 * counter to 0.
 */
using UnityEngine;

public class Controlpad : MonoBehaviour {

    public int buttonChange;
    public GameObject LeftBtn;
    public GameObject LeftBtn_1;
    public GameObject rightBtn;
    public GameObject RightBtn_1;

	// Use this for initialization
	void Start () {
		
	}
	public void ControlBoth()
    {
        buttonChange++;

        if(buttonChange == 0)
        {
            LeftBtn.SetActive(true);
            rightBtn.SetActive(true);
        }else
    if(buttonChange == 1)
        {
            LeftBtn.SetActive(false);
            rightBtn.SetActive(false);
        }else
    if(buttonChange >= 2)
        {
            LeftBtn.SetActive(true);
            rightBtn.SetActive(true);
            buttonChange =0;
        }
       
    }
	// Update is called once per frame
	void Update () {
		
	}
}
