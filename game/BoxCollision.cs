/*
 * Marks a box as off the vehicle once it touches an object named Terrain; nothing here resets it.
 */
using UnityEngine;

public class BoxCollision : MonoBehaviour {

    public bool BoxOnVehicle = true;


    void Start()
    {
    }


    void Update()
    {
    }

    void OnCollisionStay(Collision collision)
    {
        if (collision.gameObject.name == "Terrain" && BoxOnVehicle)
        {
            BoxOnVehicle = false;
        }
    }

}
