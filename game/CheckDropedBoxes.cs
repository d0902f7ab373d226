/*
 * Counts boxes that are off the vehicle each frame and reports level failure once every box is
 * dropped.
 */
using UnityEngine;

public class CheckDropedBoxes : MonoBehaviour {

    
    public int boxesDropped;
    public BoxCollision[] boxes;
    public LevelManager levelManager;
    

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        int count = 0;
        for (int i = 0; i < boxes.Length; i++)
        {
            if (boxes[i].BoxOnVehicle == false)
            {
                count++;
            }
        }

        boxesDropped = count;

        // With an empty boxes array, 0 equals 0, so failure is reported at once.
        if (boxesDropped == boxes.Length)
        {
            levelManager.levelFailed(this.gameObject);
        }

	}

}
