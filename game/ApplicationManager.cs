using UnityEngine;

public class ApplicationManager : MonoBehaviour {

    // this script is setting gameobject to active when pressed esc key
    public GameObject objectToEnableOnEscapeKey;

    void Start()
    {
        // Time.timeScale persists across scene loads, so reset it here in case an earlier scene
        // paused the game.
        Time.timeScale = 1;
    }

    // when quit button is pressed
    public void Quit()
    {
        Application.Quit();
    }

    // Update is called once per frame
    void Update () {
        // when escape key is pressed
        if (Input.GetKeyDown(KeyCode.Escape) && objectToEnableOnEscapeKey)
        {
            // Only enables it; nothing in this script hides it again, and with no object assigned
            // Escape does nothing.
            objectToEnableOnEscapeKey.SetActive(true);
        }
    }

    // when play game is pressed
    public void PlayButtonAction()
    {
        Application.LoadLevel(1);
    }

    // when rateus is pressed
    public void rateUsAction()
    {
    }

    // when more games is pressed
    public void openLink(string link)
    {
        Application.OpenURL(link);
    }

    public void MediationButtonAction()
    {
    }


    public void HideBanner()
    {
    }

    public void showBanner()
    {
    }


}
