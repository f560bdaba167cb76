using UnityEngine;

public class NewBehaviourScript : MonoBehaviour {

	private bool clicked;
	bool isMove;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown (KeyCode.Mouse0)) {
			isMove = !isMove;
			clicked = true;
		}
		if (isMove && clicked) {
			transform.Translate (new Vector3 (1 * Time.deltaTime, 0, 0));
		} else if (!isMove && clicked) {
			transform.Translate (new Vector3 (0, 0, 0));
		}
	
	}
}
