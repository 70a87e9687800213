/*
 * Records which of three play types was picked (0, 1 or 2) in PlayType and saves it under the
 * "PlayType" key; only type 2 also starts loading scene 11.
 */
using UnityEngine;

public class PlayMode : MonoBehaviour {

	public static PlayMode instance;

	public int PlayType;

	// Use this for initialization
	void Awake(){
		if (instance == null) {
			instance = this;
		}
	}
	void Start () {
	
	}

	public void StagemodeN(){

		PlayType = 0;
		PlayerPrefsElite.SetInt ("PlayType",PlayType,4);

	}

	public void StagemodeB(){

		PlayType = 1;
		PlayerPrefsElite.SetInt ("PlayType",PlayType,4);

	}

	public void StagemodeF(){

		PlayType = 2;
		PlayerPrefsElite.SetInt ("PlayType",PlayType,4);
		Application.LoadLevelAsync (11);

	}

	// Update is called once per frame
	void Update () {
	
	}
}
