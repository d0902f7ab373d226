/*
 * Shows the player's life in the attached Text, first read from Player on enable, then refreshed
 * by each life-decrease event.
 */
using UnityEngine;
using UnityEngine.UI;

public class LIFE : MonoBehaviour {

	void OnEnable () {
		Player.PlayerLifeDecresed += updateLife;
		GetComponent<Text>().text = FindObjectOfType<Player> ().life.ToString ();
	}
    void updateLife(int life)
    {
        GetComponent<Text>().text = life.ToString ();
    }

	void OnDisable()
	{
		// The event is static, so it must be unsubscribed here or it keeps calling this component.
		Player.PlayerLifeDecresed -= updateLife;
	}


}
