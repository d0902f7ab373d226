using UnityEngine;

public class Bikelevels : MonoBehaviour {

	// Use this for initialization
	void Start () {
		int value = PlayerPrefs.GetInt(GameConstants.keyForLevel);
		// Levels not listed keep whatever enemycar count was saved before; life is
		// reset to four regardless.
		if(value == 1 || value == 3){
			PlayerPrefs.SetInt("enemycar",1);
		}

		if(value == 4 || value == 2 || value == 5){
			PlayerPrefs.SetInt("enemycar",2);
		}
		if(value == 6 || value == 7 || value == 8){
			PlayerPrefs.SetInt("enemycar",3);
		}
		if(value == 9 || value == 10){
			PlayerPrefs.SetInt("enemycar",4);
		}
		PlayerPrefs.SetInt("life",4);
		PlayerPrefs.Save();
	}
	
	// Update is called once per frame
	void Update () {
		if(PlayerPrefs.GetInt("life") == 0){
		}
		if(PlayerPrefs.GetInt("enemycar") == 0){
		}
	}
}
