/*
 * Checks the scripts that move, turn or react to contacts. Each test builds a car, wheel or rider
 * with Scene.Make, sets the values the script reads, runs frames with Scene.Frame, and reads back
 * the transforms, particle flags or console text.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MotionTests
{
    [Fact]
    public void FlamesEmitOnlyAboveTheSpeedThreshold()
    {
        var rcc = Scene.Make<RCCCarControllerV2>("Car");
        var flames = Scene.Make<ParticleSystem>("Flames");
        rcc.gameObject.AddComponent<CarFireBall>().objectsToEnable = new[] { flames.gameObject };
        Scene.Load(rcc.gameObject);
        // 101 must emit and 100 must not, so only speeds above 100 turn the flames on.
        rcc.speed = 101;
        Scene.Frame(rcc.gameObject);
        Assert.True(flames.enableEmission);
        rcc.speed = 100;
        Scene.Frame(rcc.gameObject);
        Assert.False(flames.enableEmission);
    }

    [Fact]
    public void WheelTurnsTenDegreesPerUnitOfSpeedEachFrame()
    {
        var rcc = Scene.Make<RCCCarControllerV2>("Car");
        var wheel = Scene.Make<RotateWheelBySpeed>("Wheel");
        wheel.speed = rcc.gameObject.AddComponent<Speed>();
        wheel.gameObject.AddComponent<RotateGameObject>();
        // Load lets Speed.Start find the controller with GetComponent. The car's object is listed
        // before the wheel in each frame, so Speed has copied the speed before the wheel reads it.
        Scene.Load(rcc.gameObject, wheel.gameObject);
        rcc.speed = 3;
        Scene.Frame(rcc.gameObject, wheel.gameObject);
        Scene.Frame(rcc.gameObject, wheel.gameObject);
        // 3 units of speed times 10 degrees times 2 frames gives 60.
        Assert.Equal(60, wheel.transform.localRotation.eulerAngles.x);
    }

    [Fact]
    public void ConstantRotationTurnsByItsRotationTimesTheFactor()
    {
        var spinner = Scene.Make<ConstantRotation>("Coin");
        spinner.rotation = new Vector3(0, 2, 0);
        spinner.rotationFector = 3;
        // No Load is needed here. Each frame turns by (0, 2, 0) times 3, so two frames give 6 + 6
        // = 12 around y.
        Scene.Frame(spinner.gameObject);
        Scene.Frame(spinner.gameObject);
        Assert.Equal(12, spinner.transform.localRotation.eulerAngles.y);
    }

    [Fact]
    public void WheelCopiesTheLocalRotation()
    {
        var wheel = Scene.Make<ApplyWheelEffect>("Wheel");
        wheel.WheelToCopy = new GameObject("Wheel collider").transform;
        // The collider gets 45 degrees around x, and one frame must copy that onto the wheel.
        wheel.WheelToCopy.Rotate(new Vector3(45, 0, 0));
        Scene.Frame(wheel.gameObject);
        Assert.Equal(45, wheel.transform.localRotation.eulerAngles.x);
    }

    [Fact]
    public void RiderLimbsAndHipGoToTheirTargets()
    {
        var pose = Scene.Make<SetCharacterPos>("Rider");
        Transform[] at = Enumerable.Range(0, 10).Select(i => new GameObject("Bone").transform).ToArray();
        // The first five transforms are the targets, at (i, 1, 2). The last five are the limbs and
        // hip, which one frame must move onto the matching target.
        for (int i = 0; i < 5; i++)
            at[i].position = new Vector3(i, 1, 2);
        (pose.leftHandPos, pose.rightHandPos, pose.leftLegPos, pose.rightLegPos, pose.hipPos) = (at[0], at[1], at[2], at[3], at[4]);
        (pose.leftHand, pose.rightHand, pose.leftLeg, pose.rightLeg, pose.hip) = (at[5], at[6], at[7], at[8], at[9]);
        Scene.Frame(pose.gameObject);
        Assert.Equal(at.Take(5).Select(t => t.position), at.Skip(5).Select(t => t.position));
    }

    [Fact]
    public void EnablingDisablesTheListedObjects()
    {
        var disabler = Scene.Make<DisableOnEnable>("Finish");
        // Hidden first, so that showing it again sends OnEnable. The listed objects are assigned
        // while it is hidden.
        disabler.gameObject.SetActive(false);
        disabler.objectsToBeDisabled = new[] { new GameObject("Controls"), new GameObject("Pause button") };
        disabler.gameObject.SetActive(true);
        Assert.All(disabler.objectsToBeDisabled, o => Assert.False(o.activeSelf));
    }

    [Fact]
    public void DistanceAddsUpHowFarTheObjectMovedSinceStart()
    {
        var traveller = Scene.Make<DistanceTraved>("Car");
        traveller.transform.position = new Vector3(1, 0, 0);
        // Load comes after the start position is set, so Start can take (1, 0, 0). The moves cover
        // 5, from (3, 4, 0), and then 2, for 7 in all, checked to three decimals.
        Scene.Load(traveller.gameObject);
        traveller.transform.position = new Vector3(4, 4, 0);
        Scene.Frame(traveller.gameObject);
        traveller.transform.position = new Vector3(4, 4, 2);
        Scene.Frame(traveller.gameObject);
        Assert.Equal(7, traveller.distanceCovered, 3);
    }

    [Fact]
    public void ContactsAreLoggedWhenTheyBeginAndEnd()
    {
        var car = Scene.Make<CollisionCheck>("Car").gameObject;
        // SendMessage reaches both scripts on the car; Scene.Output captures what they print, and
        // Trim drops the line end.
        car.AddComponent<CheckCollision>();
        var wall = new Collision(new GameObject("Wall"));
        Assert.Equal("Object:Car Collided with: Wall", Scene.Output(() => car.SendMessage("OnCollisionEnter", wall)).Trim());
        Assert.Equal("No longer in contact with Wall", Scene.Output(() => car.SendMessage("OnCollisionExit", wall)).Trim());
    }
}
