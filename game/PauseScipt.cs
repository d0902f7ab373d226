using UnityEngine;

public class PauseScipt : MonoBehaviour {

	// time stands still while the pause dialog is shown
	void OnEnable () {
		Time.timeScale = 0;
	}

	public void ResumeGame () {
		Time.timeScale = 1;
		gameObject.SetActive (false);
	}
}
