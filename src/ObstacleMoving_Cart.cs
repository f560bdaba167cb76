using UnityEngine;

public class ObstacleMoving_Cart : MonoBehaviour {

	private bool isVisible;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(isVisible){
			// 20 units per second along local -Z, faster than ObstacleMoving.
			transform.Translate (Vector3.forward * -20 * Time.deltaTime);
		}
	}

	/// <summary>
	/// Nothing resets this, so the cart keeps moving once seen.
	/// </summary>
	void OnBecameVisible(){
		isVisible = true;
	}
}
