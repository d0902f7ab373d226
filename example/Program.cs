// The host's part: builds the main menu and a level as their scenes would, sends Unity's messages
// and prints what the scripts did.
using System;
using UnityEngine;
using UnityEngine.UI;

// The main menu
var app = Make<ApplicationManager>("Menu");
// VehicleSelection shares the menu's object, and SendMessage reaches every MonoBehaviour there, so
// Load(app) starts it too.
var selection = app.gameObject.AddComponent<VehicleSelection>();
// The spot chosen here becomes GameConstants.SelectedVehicle. VehicalManager.Awake later uses it
// as an index into the level's two vehicles, so it has to stay 0 or 1.
selection.vehcileLocationTransforms = new[] { new GameObject("Spot 0").transform, new GameObject("Spot 1").transform };
selection.leftButton = new GameObject("Left arrow");
selection.rightButton = new GameObject("Right arrow");
Load(app);
Console.WriteLine($"Menu: left arrow shown {selection.leftButton.activeSelf}, right arrow shown {selection.rightButton.activeSelf}");
selection.RightButton();
Console.WriteLine($"Right arrow: vehicle {GameConstants.SelectedVehicle} chosen, right arrow shown {selection.rightButton.activeSelf}");
// In this engine LoadLevel only records and prints the index, so the level's objects are built by
// hand below.
app.PlayButtonAction();

// A level, chosen as the level selection would
PlayerPrefs.SetInt(GameConstants.keyForLevel, 7);
// The level was stored under keyForLevel before this, so Bikelevels can read it when the level
// loads.
var level = Make<Bikelevels>("Level");
var vehicles = Make<VehicalManager>("Vehicles");
// Vehicle builds both vehicles hidden; VehicalManager.Awake shows only the chosen one.
vehicles.vehicals = new[] { new VehicalManager.Vehical { VehicleObject = Vehicle("Car") }, new VehicalManager.Vehical { VehicleObject = Vehicle("Bike") } };
var cameraButton = Make<ChangeCameraOnClick>("Camera button");
cameraButton.vmgr = vehicles;
cameraButton.sf = Make<SmoothFollow>("Main Camera");
var levelManager = Make<LevelManager>("LevelManager");
levelManager.levelFailedDialog = new GameObject("Level failed");
levelManager.levelCompleteDialog = new GameObject("Level complete");
// Hidden first, so a shown dialog later means a script turned it on.
levelManager.levelFailedDialog.SetActive(false);
levelManager.levelCompleteDialog.SetActive(false);
var checker = Make<CheckDropedBoxes>("Crates");
checker.boxes = new[] { Make<BoxCollision>("Crate 1"), Make<BoxCollision>("Crate 2") };
checker.levelManager = levelManager;
var counter = Make<TextMesh>("Crate counter");
// TextMesh is not a MonoBehaviour, so messages sent to the counter's object reach only
// CrateCountUpdater.
counter.gameObject.AddComponent<CrateCountUpdater>().droppedBoxes = checker;
var player = Make<Player>("Player");
var lifeLabel = Make<Text>("Life label");
// Text is not a MonoBehaviour either, so LIFE is the one that gets the label's messages.
lifeLabel.gameObject.AddComponent<LIFE>();
var pause = Make<PauseDialouge>("Pause menu");
pause.pauseScript = Make<PauseScipt>("Pause dialog");
pause.resumeButton = Make<DialogButton>("Resume");
pause.restart = Make<DialogButton>("Restart");
pause.mainMenu = Make<DialogButton>("Main menu");
// Hidden now, so the SetActive(true) below is a real change and sends OnEnable, which makes
// PauseScipt stop time.
pause.pauseScript.gameObject.SetActive(false);

// Every Awake runs before any Start, so VehicalManager has picked the vehicle before the camera
// button starts.
Load(level, vehicles, cameraButton, levelManager, checker, checker.boxes[0], checker.boxes[1], counter, player, lifeLabel, pause);
// PlayerPrefs.GetInt gives 0 for a key that was never set.
Console.WriteLine($"Level set-up, level 7 chosen: enemy cars {PlayerPrefs.GetInt("enemycar")}, lives {PlayerPrefs.GetInt("life")}, vehicle shown {vehicles.currentVehical.VehicleObject.name}");
// In each frame the checker gets Update before the counter.
Frame(checker, counter);
Frame(checker, counter);
Console.WriteLine($"Crate counter: {counter.text}");
cameraButton.ChangeView();
Console.WriteLine($"Camera change: target {cameraButton.sf.target.name}");
player.DecreaseLife();
Console.WriteLine($"Life lost: label {lifeLabel.text}");
foreach (BoxCollision crate in checker.boxes)
{
    // The crate sees the other object through collision.gameObject; the tests expect only contact
    // with terrain to count.
    crate.gameObject.SendMessage("OnCollisionStay", new Collision(new GameObject("Terrain")));
    Frame(checker, counter);
    Console.WriteLine($"{crate.name} on the terrain: counter {counter.text}, level failed shown {levelManager.levelFailedDialog.activeSelf}");
}
pause.pauseScript.gameObject.SetActive(true);
Console.WriteLine($"Paused: time scale {Time.timeScale}");
// DialogButton.OnMouseDown raises TouchDown_Click_Event with the button's object; the click does
// nothing unless a handler was added during Load.
pause.resumeButton.gameObject.SendMessage("OnMouseDown");
Console.WriteLine($"Resume: time scale {Time.timeScale}, pause dialog shown {pause.pauseScript.gameObject.activeSelf}");
// Resume hid the dialog, so showing it again sends OnEnable and stops time before Restart.
pause.pauseScript.gameObject.SetActive(true);
Console.Write("Restart: ");
pause.restart.gameObject.SendMessage("OnMouseDown");
// SetActive(true) sends OnEnable only if Restart hid the dialog.
pause.pauseScript.gameObject.SetActive(true);
Console.Write("Main menu: ");
pause.mainMenu.gameObject.SendMessage("OnMouseDown");

// The GameObject constructor adds a Transform first, so T is the object's second component.
static T Make<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

// A vehicle with its camera views, hidden until VehicalManager shows it.
static GameObject Vehicle(string name)
{
    var vehicle = Make<CameraViews>(name);
    vehicle.views = new[] { new GameObject(name + " back view").transform, new GameObject(name + " top view").transform };
    vehicle.gameObject.SetActive(false);
    return vehicle.gameObject;
}

// Awake and OnEnable for each object, then Start for each, as when a scene loads.
static void Load(params Component[] scripts)
{
    foreach (Component script in scripts)
    {
        // Messages go to the component's whole object, and an inactive object gets none.
        script.gameObject.SendMessage("Awake");
        script.gameObject.SendMessage("OnEnable");
    }
    foreach (Component script in scripts)
        script.gameObject.SendMessage("Start");
}

// Time.frameCount is not advanced, so a key pressed with Input.PressKey still counts as down in
// every later frame.
static void Frame(params Component[] scripts)
{
    foreach (Component script in scripts)
        script.gameObject.SendMessage("Update");
}
