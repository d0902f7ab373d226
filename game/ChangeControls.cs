using UnityEngine;

public class ChangeControls : MonoBehaviour
{

    RCCCarControllerV2 rcccc;
    /// <summary>
    /// Starts at 2 so the first press wraps to 0, which is accelerometer steering.
    /// </summary>
    int currentCOntrol = 2;

    // Use this for initialization
    void Start()
    {
        rcccc = gameObject.GetComponent<RCCCarControllerV2>();
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void ChnageControls()
    {
        // Ignored when the controller is missing or not in mobile mode.
        if (rcccc && rcccc.mobileController)
        {

            currentCOntrol += 1;
            // Cycles 0, 1, 2 and back to 0.
            if (currentCOntrol > 2)
            {
                currentCOntrol = 0;
            }

            switch (currentCOntrol)
            {
                case 0:
                    rcccc.steeringWheelControl = false;
                    rcccc.useAccelerometerForSteer = true;
                    break;

                case 1:
                    rcccc.useAccelerometerForSteer = false;
                    rcccc.steeringWheelControl = true;
                    break;
                case 2:
                    rcccc.useAccelerometerForSteer = false;
                    rcccc.steeringWheelControl = false;
                    break;
                default:
                    break;
            }
        }
    }

}
