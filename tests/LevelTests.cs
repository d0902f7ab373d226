/*
 * Checks the level scripts by building their objects with Scene.Make, filling their public fields,
 * and driving them with Scene.Load, Scene.Frame and SendMessage. Results are read from
 * PlayerPrefs, Time.timeScale, Application.loadedLevel and the active flags of objects. The engine
 * state is static and outlives each test, so a test first sets any pref, static field or event it
 * reads. Vehicle, Vehicles and Manager build hidden vehicles and hidden dialogs, so anything found
 * shown afterwards was turned on by the scripts.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests
{
    /// <summary>
    /// Three views, so the camera test can check the wrap after three clicks; the vehicle starts
    /// hidden.
    /// </summary>
    static GameObject Vehicle(string name)
    {
        var cameraViews = Scene.Make<CameraViews>(name);
        cameraViews.views = new[] { new GameObject("back").transform, new GameObject("top").transform, new GameObject("side").transform };
        cameraViews.gameObject.SetActive(false);
        return cameraViews.gameObject;
    }

    static VehicalManager Vehicles(GameObject car, GameObject bike)
    {
        var manager = Scene.Make<VehicalManager>("VehicalManager");
        manager.vehicals = new[] { new VehicalManager.Vehical { VehicleObject = car }, new VehicalManager.Vehical { VehicleObject = bike } };
        // SelectedVehicle is static and VehicalManager.Awake uses it as an index into these two
        // vehicles, so it is set here to pick the bike, whatever an earlier test left.
        GameConstants.SelectedVehicle = 1;
        return manager;
    }

    /// <summary>
    /// The rows fit enemy cars = (level - 1) / 2; for example, level 7 gives 6 / 2 = 3.
    /// </summary>
    [Theory]
    [InlineData(3, 1)]
    [InlineData(5, 2)]
    [InlineData(7, 3)]
    [InlineData(9, 4)]
    public void LevelSetsItsEnemyCarsAndFourLives(int level, int enemyCars)
    {
        PlayerPrefs.SetInt(GameConstants.keyForLevel, level);
        // Both keys are zeroed first, so the assert sees what Bikelevels wrote and not a value
        // left by an earlier test.
        PlayerPrefs.SetInt("enemycar", 0);
        PlayerPrefs.SetInt("life", 0);
        Scene.Load(Scene.Make<Bikelevels>("Level").gameObject);
        Assert.Equal((enemyCars, 4), (PlayerPrefs.GetInt("enemycar"), PlayerPrefs.GetInt("life")));
    }

    [Fact]
    public void TheChosenVehicleIsShown()
    {
        GameObject car = Vehicle("Car"), bike = Vehicle("Bike");
        var manager = Vehicles(car, bike);
        // Only the manager's object is loaded; the hidden vehicles get no messages, because
        // SendMessage skips inactive objects.
        Scene.Load(manager.gameObject);
        Assert.Same(bike, manager.currentVehical.VehicleObject);
        Assert.True(bike.activeSelf && !car.activeSelf);
    }

    [Fact]
    public void CameraViewsComeFromTheCurrentVehicleAndWrap()
    {
        GameObject bike = Vehicle("Bike");
        var button = Scene.Make<ChangeCameraOnClick>("Camera button");
        button.vmgr = Vehicles(Vehicle("Car"), bike);
        button.sf = Scene.Make<SmoothFollow>("Main Camera");
        // Load runs every Awake before any Start, so VehicalManager.Awake has picked the bike
        // before the button's Start runs.
        Scene.Load(button.vmgr.gameObject, button.gameObject);

        Transform[] views = bike.GetComponent<CameraViews>().views;
        // The test expects one click to move to views[1]. With three views, the next two clicks go
        // to views[2] and then wrap to views[0].
        button.ChangeView();
        Assert.Same(views[1], button.sf.target);
        button.ChangeView();
        button.ChangeView();
        Assert.Same(views[0], button.sf.target);
    }

    [Fact]
    public void SteeringModesCycleOnlyInMobileMode()
    {
        var rcc = Scene.Make<RCCCarControllerV2>("Car");
        var controls = rcc.gameObject.AddComponent<ChangeControls>();
        Scene.Load(rcc.gameObject);
        // With mobileController false, the call must leave the accelerometer off.
        controls.ChnageControls();
        Assert.False(rcc.useAccelerometerForSteer);

        rcc.mobileController = true;
        var modes = new System.Collections.Generic.List<(bool, bool)>();
        for (int i = 0; i < 4; i++)
        {
            controls.ChnageControls();
            modes.Add((rcc.useAccelerometerForSteer, rcc.steeringWheelControl));
        }
        // The expected modes repeat every three calls: accelerometer, then wheel, then neither,
        // then accelerometer again.
        Assert.Equal(new[] { (true, false), (false, true), (false, false), (true, false) }, modes);
    }

    [Fact]
    public void ControlNumberedCurrentControlStartsAndSwitchingWraps()
    {
        var switcher = Scene.Make<ControlSwitcher>("Controls");
        switcher.controls = new[] { new GameObject("Buttons"), new GameObject("Wheel"), new GameObject("Tilt") };
        // currentControl 2 must show the second of the three, index 1. Two switches then go 2 to 3
        // and wrap to 1, so only the first control is shown.
        switcher.currentControl = 2;
        Scene.Load(switcher.gameObject);
        Assert.Equal(new[] { false, true, false }, System.Array.ConvertAll(switcher.controls, c => c.activeSelf));
        switcher.SwitchControl();
        switcher.SwitchControl();
        Assert.Equal(new[] { true, false, false }, System.Array.ConvertAll(switcher.controls, c => c.activeSelf));
    }

    static LevelManager Manager()
    {
        var levelManager = Scene.Make<LevelManager>("LevelManager");
        levelManager.levelFailedDialog = new GameObject("Level failed");
        levelManager.levelCompleteDialog = new GameObject("Level complete");
        // Both dialogs start hidden, so a shown dialog means a script turned it on.
        levelManager.levelFailedDialog.SetActive(false);
        levelManager.levelCompleteDialog.SetActive(false);
        return levelManager;
    }

    [Fact]
    public void CratesOnTerrainAreCountedAndAllDownFailsTheLevel()
    {
        var checker = Scene.Make<CheckDropedBoxes>("Crates");
        checker.levelManager = Manager();
        checker.boxes = new[] { Scene.Make<BoxCollision>("Crate 1"), Scene.Make<BoxCollision>("Crate 2") };
        var counter = Scene.Make<TextMesh>("Crate counter");
        counter.gameObject.AddComponent<CrateCountUpdater>().droppedBoxes = checker;
        Scene.Load(checker.gameObject, counter.gameObject);

        // Sends one contact with a new object named after the ground, runs one frame of the
        // checker and then the counter, and returns the counter's text.
        string Touch(BoxCollision crate, string ground)
        {
            crate.gameObject.SendMessage("OnCollisionStay", new Collision(new GameObject(ground)));
            Scene.Frame(checker.gameObject, counter.gameObject);
            return counter.text;
        }
        // Touching the road leaves both crates counted, so the counter reads x2. Terrain lowers
        // the count, and the level fails only once both crates are on the terrain.
        Assert.Equal("x2", Touch(checker.boxes[0], "Road"));
        Assert.Equal("x1", Touch(checker.boxes[0], "Terrain"));
        Assert.False(checker.levelManager.levelFailedDialog.activeSelf);
        Assert.Equal("x0", Touch(checker.boxes[1], "Terrain"));
        Assert.True(checker.levelManager.levelFailedDialog.activeSelf);
    }

    [Fact]
    public void EnablingLevelCompleteShowsTheDialog()
    {
        var finish = Scene.Make<LevelComplete>("Finish");
        finish.lvlMgr = Manager();
        // The object is hidden and shown again because SetActive(true) on an active object returns
        // without sending OnEnable.
        finish.gameObject.SetActive(false);
        finish.gameObject.SetActive(true);
        Assert.True(finish.lvlMgr.levelCompleteDialog.activeSelf);
        Assert.False(finish.lvlMgr.levelFailedDialog.activeSelf);
    }

    [Fact]
    public void LifeLabelShowsTheLifeAndFollowsEachLoss()
    {
        // Life is set before Load, so the label's first text must be "4".
        PlayerPrefs.SetInt("life", 4);
        var player = Scene.Make<Player>("Player");
        var label = Scene.Make<Text>("Life label");
        label.gameObject.AddComponent<LIFE>();
        Scene.Load(player.gameObject, label.gameObject);
        Assert.Equal("4", label.text);

        player.DecreaseLife();
        Assert.Equal("3", label.text);
        // While the label is hidden it must not follow the losses: the stored life still drops to
        // 2, but the label keeps "3".
        label.gameObject.SetActive(false);
        player.DecreaseLife();
        Assert.Equal("3", label.text);
        Assert.Equal(2, PlayerPrefs.GetInt("life"));
    }

    [Fact]
    public void PauseDialogStopsTimeResumesRestartsAndGoesToTheMainMenu()
    {
        var pause = Scene.Make<PauseDialouge>("Pause menu");
        pause.pauseScript = Scene.Make<PauseScipt>("Pause dialog");
        pause.resumeButton = Scene.Make<DialogButton>("Resume");
        pause.restart = Scene.Make<DialogButton>("Restart");
        pause.mainMenu = Scene.Make<DialogButton>("Main menu");
        // Hidden before Load, so the SetActive(true) below is a real change and sends OnEnable,
        // which sets timeScale to 0.
        pause.pauseScript.gameObject.SetActive(false);
        Scene.Load(pause.gameObject);
        pause.pauseScript.gameObject.SetActive(true);
        Assert.Equal(0, Time.timeScale);
        pause.resumeButton.gameObject.SendMessage("OnMouseDown");
        Assert.Equal((1f, false), (Time.timeScale, pause.pauseScript.gameObject.activeSelf));

        var raised = new System.Collections.Generic.List<string>();
        // The events are static and outlive the test, so the handlers are added here and removed
        // again before the asserts.
        System.Action reset = () => raised.Add("reset"), mainMenu = () => raised.Add("main menu");
        PauseDialouge.resetGameEvent += reset;
        PauseDialouge.MainMenuEvent += mainMenu;
        // The test expects this value to remain 3 after Restart, with time running again.
        Application.loadedLevel = 3;
        pause.pauseScript.gameObject.SetActive(true);
        pause.restart.gameObject.SendMessage("OnMouseDown");
        Assert.Equal((3, 1f), (Application.loadedLevel, Time.timeScale));
        pause.pauseScript.gameObject.SetActive(true);
        pause.mainMenu.gameObject.SendMessage("OnMouseDown");
        PauseDialouge.resetGameEvent -= reset;
        PauseDialouge.MainMenuEvent -= mainMenu;
        // Main menu must leave level 0 loaded and time at 1. Each button must raise its own event
        // once, in click order.
        Assert.Equal((0, 1f), (Application.loadedLevel, Time.timeScale));
        Assert.Equal(new[] { "reset", "main menu" }, raised);
    }
}
