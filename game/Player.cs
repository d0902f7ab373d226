using UnityEngine;

public class Player : MonoBehaviour {

    public static event System.Action<int> PlayerLifeDecresed;

    // the life count is kept under "life", where Bikelevels sets it at the start of a level
    public int life
    {
        get { return PlayerPrefs.GetInt("life"); }
    }

    public void DecreaseLife()
    {
        PlayerPrefs.SetInt("life", life - 1);
        PlayerPrefs.Save();
        if (PlayerLifeDecresed != null)
        {
            PlayerLifeDecresed(life);
        }
    }

}
