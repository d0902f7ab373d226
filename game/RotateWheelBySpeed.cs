using UnityEngine;

public class RotateWheelBySpeed : MonoBehaviour {
	
	public RotateGameObject rgo;
	public Speed speed;
	
	// Use this for initialization
	void Start () {
		if (!rgo) {
			rgo = GetComponent<RotateGameObject>();
		}
	}
	
	// Update is called once per frame
	void Update () {
		if (rgo && speed) {
			// Sets only x; speed 3 becomes 30 degrees per frame.
			rgo.eularRotation.x = speed.speed*10;
		}
	}
}
