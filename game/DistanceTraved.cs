using UnityEngine;

public class DistanceTraved : MonoBehaviour {

    private Vector3 oldPosition = new Vector3(0f,0f,0f);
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
