using UnityEngine;

public class LevelManager : MonoBehaviour {

    public GameObject levelFailedDialog;
    public GameObject levelCompleteDialog;

    // called every frame once all boxes are down, so showing the dialog again does nothing
    public void levelFailed(GameObject sender)
    {
        levelFailedDialog.SetActive(true);
    }

    public void levelComplete(GameObject sender)
    {
        levelCompleteDialog.SetActive(true);
    }

}
