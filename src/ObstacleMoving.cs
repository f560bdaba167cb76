using UnityEngine;

public class ObstacleMoving : MonoBehaviour {

	private bool isVisible;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(isVisible){
			// Moves 6 units per second along local -Z.
			transform.Translate (Vector3.forward * - 6 * Time.deltaTime);
		}
	}

	/// <summary>
	/// Only ever sets the flag, so leaving view later never stops the obstacle.
	/// </summary>
	void OnBecameVisible(){

		isVisible = true;
	}
}
