using UnityEngine;

public class NewBehaviourScript : MonoBehaviour {

	private bool isdd;
	bool isMove;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown (KeyCode.Mouse0)) {
			isMove = !isMove;
			isdd = true;
		}
		if (isMove && isdd) {
			transform.Translate (new Vector3 (1 * Time.deltaTime, 0, 0));
		} else if (!isMove && isdd) {
			transform.Translate (new Vector3 (0, 0, 0));
		}
	
	}
}
