using UnityEngine;

public class Speed : MonoBehaviour {
	RCCCarControllerV2 rcc;
	public float speed;
	// Use this for initialization
	void Start () {
		rcc = GetComponent<RCCCarControllerV2> ();
	}
	
	// Update is called once per frame
	void Update () {
		speed = rcc.speed;
	}
}
