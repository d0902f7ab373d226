using UnityEngine;

public class Bikelevels : MonoBehaviour {

	// Use this for initialization
	void Start () {
		int level = PlayerPrefs.GetInt(GameConstants.keyForLevel);
		// Levels not listed keep whatever enemycar count was saved before; life is
		// reset to four regardless.
		if(level == 1 || level == 3){
			PlayerPrefs.SetInt("enemycar",1);
		}

		if(level == 4 || level == 2 || level == 5){
			PlayerPrefs.SetInt("enemycar",2);
		}
		if(level == 6 || level == 7 || level == 8){
			PlayerPrefs.SetInt("enemycar",3);
		}
		if(level == 9 || level == 10){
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
