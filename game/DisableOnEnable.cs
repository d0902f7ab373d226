using UnityEngine;

public class DisableOnEnable : MonoBehaviour {

    public GameObject[] objectsToBeDisabled;

	void OnEnable () {

        // This loop variable hides the component's own gameObject property here.
        foreach (GameObject gameObject in objectsToBeDisabled)
        {
            gameObject.SetActive(false);
        }

	}
	
}
