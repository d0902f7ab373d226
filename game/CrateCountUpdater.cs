using UnityEngine;

public class CrateCountUpdater : MonoBehaviour {

    public CheckDropedBoxes droppedBoxes;
    private int totalBoxes;
    private string updateText = "x";
	// Use this for initialization
	void Start () {
        // The total is read once, so boxes added to the array later are not counted.
        totalBoxes = droppedBoxes.boxes.Length;
	
	}
	
	// Update is called once per frame
	void Update () {
        // With 5 boxes and 2 dropped, this shows "x3".
        updateText = "x"+(totalBoxes - droppedBoxes.boxesDropped);

        gameObject.GetComponent<TextMesh>().text = updateText;


	}

}
