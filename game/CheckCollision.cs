using UnityEngine;

public class CheckCollision : MonoBehaviour {

    public WheelCollider[] wheelColliders;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnCollisionEnter(Collision collisionInfo)
    {
       

    }


    void OnCollisionStay(Collision collisionInfo)
    {

       
    }

    void OnCollisionExit(Collision collisionInfo)
    {
        // Logs the name of each object this body stops touching, every time a contact ends.
        print("No longer in contact with " + collisionInfo.transform.name);
    }

   
}
