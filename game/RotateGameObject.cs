using UnityEngine;

public class RotateGameObject : MonoBehaviour
{
	public Vector3 eularRotation;
	
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Degrees per frame about local axes, so turn rate follows frame rate.
		transform.Rotate(eularRotation);
	}
}
