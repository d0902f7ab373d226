using UnityEngine;

public class CollisionCheck : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Runs once when contact begins; one side needs a Rigidbody.
    /// </summary>
    void OnCollisionEnter(Collision collision)
    {
        Debug.Log("Object:" + gameObject.name + " Collided with: " + collision.gameObject.name);
    }
}
