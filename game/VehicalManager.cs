using UnityEngine;

public class VehicalManager : MonoBehaviour {

    [System.Serializable]
    public class Vehical
    {
        public GameObject VehicleObject;
    }

    public Vehical[] vehicals;
    public Vehical currentVehical;

    void Awake()
    {
        // the vehicle chosen on the vehicle selection screen is the one in the level
        currentVehical = vehicals[GameConstants.SelectedVehicle];
        currentVehical.VehicleObject.SetActive(true);
    }

}
