using UnityEngine;

public class SceneManager2 : MonoBehaviour {

	public string sceneName;

	// Use this for initialization
	void Start () 
	{

	}
	public void ChangeToScene () 
    {
            Time.timeScale = 1.0f;
            Application.LoadLevelAsync(sceneName);
	}

	// Update is called once per frame
	void Update ()
	{

	}
}
