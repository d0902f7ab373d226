// Stand-in for the car controller asset: only the settings and the speed the scripts read; no physics.
using UnityEngine;

public class RCCCarControllerV2 : MonoBehaviour
{
    public float speed;
    public bool mobileController;
    public bool steeringWheelControl;
    public bool useAccelerometerForSteer;
}
