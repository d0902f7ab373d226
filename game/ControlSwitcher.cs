using UnityEngine;

public class ControlSwitcher : MonoBehaviour
{

    public GameObject[] controls;
    private int controlIndex;
    public int currentControl = 1;

    void OnEnable()
    {
        // OnEnable runs before Start, so on the first enable the defaults are applied twice.
        controlIndex = currentControl - 1;
        setDefault();
    }




    // Use this for initialization
    void Start()
    {
        // current control index =  current control starts with 1 so index should substract it one
        controlIndex = currentControl - 1;
        setDefault();
    }

    // Update is called once per frame
    void Update()
    {

    }

    // set it to default control or pass the current control
    private void setDefault()
    {
        DisableAllControls();
        activateCurrentControl();
    }

    // switch between controls
    private void toggleControl()
    {
        controlIndex = controlIndex + 1;

        // Wraps after the last control: with three controls the index runs 0, 1, 2, 0.
        if (controlIndex == controls.Length)
        {
            controlIndex = 0;
        }

    }

    // this function can be called from button
    public void SwitchControl()
    {
        toggleControl();
        DisableAllControls();
        activateCurrentControl();
    }

    // activiate current control
    private void activateCurrentControl()
    {
        // An empty controls array throws here.
        controls[controlIndex].SetActive(true);
    }

    //disable all controls
    private void DisableAllControls()
    {

        foreach (GameObject control in controls)
        {
            control.SetActive(false);
        }
    }

}
