/*
 * Each ChangeView call moves the SmoothFollow target to the next camera view, wrapping around.
 */
using UnityEngine;

public class ChangeCameraOnClick : MonoBehaviour {

	int currentView = 0;
	public VehicalManager vmgr;
	public Transform[] views;
	public SmoothFollow sf; 
	// Use this for initialization
	void Start () {
		if(vmgr){
			// When a VehicalManager is set, its current vehicle's CameraViews replace the
			// inspector-assigned views.
			views = vmgr.currentVehical.VehicleObject.GetComponent<CameraViews>().views;
		}
	
	}
	
	public void ChangeView () {
	
		currentView ++;

		// With three views the index goes 1, 2, then wraps to 0.
		if (currentView == views.Length)
			currentView = 0;

		if(sf)
		 sf.target = views[currentView];
	}
}
