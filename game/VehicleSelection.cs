using UnityEngine;

public class VehicleSelection : MonoBehaviour {

    // list of transforms where you can put your game objects
    public Transform[] vehcileLocationTransforms;
    public GameObject leftButton;
    public GameObject rightButton;
    public int currentVehicle;
    // Use this for initialization
    void Start()
    {
        // Publishes the inspector's starting vehicle so GameConstants holds a value even if no
        // arrow is ever pressed.
        GameConstants.SelectedVehicle = currentVehicle;
        SetButtonsActive();
        setAutoCamTarget();
        
    }


    // Update is called once per frame
    void Update()
    {

    }

    private void setAutoCamTarget()
    {
    }

    private Transform GetCurrentVehicleLocationTransform()
    {
        // currentVehicle must be a valid index into vehcileLocationTransforms, or this throws.
        return vehcileLocationTransforms[currentVehicle];
    }


    // decides if we need to put left or right buttoms or none of them
    private void SetButtonsActive()
    {
        // The left arrow shows only when a lower index exists, and the right one only when a
        // higher one does.
        if (currentVehicle > 0)
        {
            leftButton.SetActive(true);
        }
        else
        {
            leftButton.SetActive(false);
        }

        if (currentVehicle < (vehcileLocationTransforms.Length - 1))
        {
            rightButton.SetActive(true);
        }
        else
        {
            rightButton.SetActive(false);
        }
    }

    public void LeftButton()
    {
        // The guard repeats the button rule, so currentVehicle never drops below zero even if this
        // is called while the button is hidden.
        if (currentVehicle > 0)
        {
            currentVehicle -= 1;
            setAutoCamTarget();
            SetButtonsActive();
            SelectVehicle();
        }

    }
    public void RightButton()
    {

        // The upper bound is the last index: with three transforms, currentVehicle stops at 2.
        if (currentVehicle < (vehcileLocationTransforms.Length - 1))
        {
            currentVehicle += 1;
            setAutoCamTarget();
            SetButtonsActive();
            SelectVehicle();
        }
    }

    // when any vichle is selected save the vaue in our gameconstants file
    public void SelectVehicle()
    {
        GameConstants.SelectedVehicle = currentVehicle;
    }


    // when back button is pressed
    public void BackButton()
    {
        Application.LoadLevel(0);
    }


}
