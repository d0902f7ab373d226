/*
 * Cycles the mobile steering mode of the RCCCarControllerV2 on the same object through
 * accelerometer steering, steering wheel, then neither, on each ChnageControls call.
 */
using UnityEngine;

public class ChangeControls : MonoBehaviour
{

    RCCCarControllerV2 rcc;
    /// <summary>
    /// Starts at 2, so the first call wraps to 0 and selects accelerometer steering.
    /// </summary>
    int currentControl = 2;

    // Use this for initialization
    void Start()
    {
        rcc = gameObject.GetComponent<RCCCarControllerV2>();
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void ChnageControls()
    {
        // Without the controller or with mobileController off, nothing changes, including the mode
        // index.
        if (rcc && rcc.mobileController)
        {

            currentControl += 1;
            if (currentControl > 2)
            {
                currentControl = 0;
            }

            switch (currentControl)
            {
                case 0:
                    rcc.steeringWheelControl = false;
                    rcc.useAccelerometerForSteer = true;
                    break;

                case 1:
                    rcc.useAccelerometerForSteer = false;
                    rcc.steeringWheelControl = true;
                    break;
                case 2:
                    rcc.useAccelerometerForSteer = false;
                    rcc.steeringWheelControl = false;
                    break;
                default:
                    break;
            }
        }
    }

}
