/*
 * Each frame, turns emission on for every listed object's particle system while the
 * RCCCarControllerV2 speed is above speedThresould, and off otherwise.
 */
using UnityEngine;

public class CarFireBall : MonoBehaviour {
	RCCCarControllerV2 rcc;
	public GameObject[] objectsToEnable;
	public float speed;
	public float speedThresould = 100f; 
	// Use this for initialization
	void Start () {
		rcc = GetComponent<RCCCarControllerV2> ();
	}
	
	// Update is called once per frame
	void Update () {
		speed = rcc.speed;
		// The comparison is strict, so at exactly the threshold the particles stay off.
		if (speed > speedThresould) {
			foreach(var item in objectsToEnable) {
				item.GetComponent<ParticleSystem> ().enableEmission = true;
			}
		}
		else {
			foreach(var item in objectsToEnable) {
				item.GetComponent<ParticleSystem> ().enableEmission = false;
			}
		}
	}
}
