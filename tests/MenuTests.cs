/*
 * Checks the main menu and the vehicle selection through their public methods, Scene.Load and
 * Scene.Frame. Console output from the engine's Application calls is captured with Scene.Output
 * and compared as text.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
    [Fact]
    public void MainMenuRunsTimeAndLoadsQuitsAndOpensLinks()
    {
        var app = Scene.Make<ApplicationManager>("Menu");
        // Time is stopped first, so the assert shows that loading the menu sets it back to 1.
        Time.timeScale = 0;
        Scene.Load(app.gameObject);
        Assert.Equal(1, Time.timeScale);

        string said = Scene.Output(() => { app.openLink("http://localhost/games"); app.Quit(); app.PlayButtonAction(); });
        // The "\r" characters are removed so that the comparison holds for either line ending.
        Assert.Equal("Open http://localhost/games\nQuit\nLevel 1 loaded\n", said.Replace("\r", ""));
    }

    [Fact]
    public void EscapeShowsItsObjectAndDoesNothingWithoutOne()
    {
        var app = Scene.Make<ApplicationManager>("Menu");
        // Time.frameCount never moves in these tests, so a single press stays down through both
        // frames. The first frame, with no object set, must not fail.
        Input.PressKey(KeyCode.Escape);
        Scene.Frame(app.gameObject);
        app.objectToEnableOnEscapeKey = new GameObject("Quit dialog");
        app.objectToEnableOnEscapeKey.SetActive(false);
        Scene.Frame(app.gameObject);
        Assert.True(app.objectToEnableOnEscapeKey.activeSelf);
    }

    [Fact]
    public void VehicleSelectionStepsWithinTheSpotsAndShowsTheArrowsThatLead()
    {
        var selection = Scene.Make<VehicleSelection>("Selection");
        selection.vehcileLocationTransforms = new[] { new GameObject("Spot 0").transform, new GameObject("Spot 1").transform, new GameObject("Spot 2").transform };
        selection.leftButton = new GameObject("Left arrow");
        selection.rightButton = new GameObject("Right arrow");
        // The selection starts at 1 of 3 spots. Two right steps give 2 and then stay at 2. Three
        // left steps give 1, then 0, then stay at 0. Each arrow is shown only while there is a
        // spot in its direction.
        selection.currentVehicle = 1;
        Scene.Load(selection.gameObject);
        Assert.Equal((1, true, true), (GameConstants.SelectedVehicle, selection.leftButton.activeSelf, selection.rightButton.activeSelf));

        selection.RightButton();
        selection.RightButton();
        Assert.Equal((2, true, false), (GameConstants.SelectedVehicle, selection.leftButton.activeSelf, selection.rightButton.activeSelf));
        selection.LeftButton();
        selection.LeftButton();
        selection.LeftButton();
        Assert.Equal((0, false, true), (GameConstants.SelectedVehicle, selection.leftButton.activeSelf, selection.rightButton.activeSelf));

        Application.loadedLevel = 1;
        // BackButton is expected to load level 0.
        selection.BackButton();
        Assert.Equal(0, Application.loadedLevel);
    }
}
