using UnityEngine;

public class ApplyWheelEffect : MonoBehaviour {


    public Transform WheelToCopy;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (WheelToCopy != null)
        {
            // Copies only the local rotation each frame; position and scale stay unchanged.
            transform.localRotation = WheelToCopy.localRotation;
        }
    }

}
