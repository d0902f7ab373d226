using UnityEngine;

public class PauseDialouge : MonoBehaviour {
	public PauseScipt pauseScript;
	public DialogButton resumeButton;
	public DialogButton restart;
	public DialogButton mainMenu;
	public static event System.Action resetGameEvent;
	public static event System.Action MainMenuEvent;
	// Use this for initialization
	void Start () {
		resumeButton.TouchDown_Click_Event += resumeButtonAction;
		restart.TouchDown_Click_Event += restartButtonAction;
		mainMenu.TouchDown_Click_Event += mainMenuButtonAction;
	}

	void Update () {
		
	}

	void resumeButtonAction(GameObject obj){
		pauseScript.ResumeGame();
	}

	void restartButtonAction(GameObject obj){
		pauseScript.ResumeGame();
		// An event with no subscribers is null, and calling it would throw.
		if (resetGameEvent != null) {
			resetGameEvent ();
		}
		// Time.timeScale is global and survives a scene load, so normal speed is restored before
		// the level reloads.
		Time.timeScale = 1;
		Application.LoadLevel (Application.loadedLevel);
	}

	void mainMenuButtonAction(GameObject obj){
		pauseScript.ResumeGame();
		if (MainMenuEvent != null) {
			MainMenuEvent ();
		}
		Time.timeScale = 1;
		Application.LoadLevel (0);
	}

	void OnDisable(){
		
	}

}
