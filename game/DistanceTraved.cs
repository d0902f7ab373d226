using UnityEngine;

public class DistanceTraved : MonoBehaviour {

    private Vector3 oldPosition = Vector3.zero;
    public float distanceCovered = 0;

	// Use this for initialization
	void Start () {
		oldPosition = transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		distanceCovered += Vector3.Distance(oldPosition, transform.position);
		oldPosition = transform.position;
	}
}
