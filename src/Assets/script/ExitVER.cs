/*
 * Shows the Exit object whenever Escape is pressed; nothing here hides it again.
 */
using UnityEngine;

public class ExitVER : MonoBehaviour {

    public GameObject Exit;

    

	// Use this for initialization
	void Start () {



        
        

	}

    


    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Exit.SetActive(true);
        }
    }
}
