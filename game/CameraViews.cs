using UnityEngine;

public class CameraViews : MonoBehaviour {

    // the camera points of this vehicle
    public Transform[] views;

}
