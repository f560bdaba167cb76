using UnityEngine;

public class NewBehaviourScript : MonoBehaviour {

	private bool isdd;
	bool isMove = true;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown (KeyCode.Mouse0)) {
			isMove = !isMove;
			// The first click latches motion on and nothing clears it, so the object keeps moving
			// whatever isMove holds.
			isdd = true;
		}
		if (isMove && isdd) {
			transform.Translate (new Vector3 (1 * Time.deltaTime, 0, 0));
		} else if (!isMove && isdd) {
			transform.Translate (new Vector3 (1 * Time.deltaTime, 0, 0));
		}
	
	}
}
