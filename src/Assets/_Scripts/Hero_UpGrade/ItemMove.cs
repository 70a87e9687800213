/*
 * Slides its object downward every frame by moveSpeed units per second times frame time; the first
 * instance becomes shared.
 */
using UnityEngine;

public class ItemMove : MonoBehaviour {
	
	public static ItemMove instance = null;
	
	public float moveSpeed = 4.0f;	//Speed of the fall
	
	void Awake(){
		if (instance == null) {
			instance = this;
		}
	}

	void Start () {

	}
	
	private void MoveControl() {
		float moveY = moveSpeed * Time.deltaTime;
		transform.Translate(0, -moveY, 0);
	}

	void Update () {
		MoveControl();
	}
}
