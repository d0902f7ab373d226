/*
 * Deactivates each listed GameObject every time this component or its GameObject becomes enabled.
 */
using UnityEngine;

public class DisableOnEnable : MonoBehaviour {

    public GameObject[] objectsToBeDisabled;

	void OnEnable () {

        foreach (GameObject objectToDisable in objectsToBeDisabled)
        {
            objectToDisable.SetActive(false);
        }

	}
	
}
