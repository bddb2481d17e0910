/*
 * Exercises the fight flow around CustomerManager and RagdollForce. Entering the fight range
 * counts players and starts the rollers, and a hit places and throws the opponent while the look
 * camera turns. A throw picks the winner camera spot from the fries and pillow counts, and rollers
 * spin at tangent speed over radius. Turns reads roller1 through CustomerManager.instance, so
 * Rollers, which Arena also calls, must run before it.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class FightTests
{
    /// <summary>Rollers of speed 1, radius 0.5, turned 90 about y.</summary>
    static CustomerManager Rollers()
    {
        CustomerManager manager = Scene.Add<CustomerManager>("CustomerManager");
        Roller[] rollers = { Scene.Add<Roller>("Roller"), Scene.Add<Roller>("Roller") };
        foreach (Roller roller in rollers)
        {
            roller.tangentSpeed = 1;
            roller.radius = 0.5f;
            roller.transform.rotation = Quaternion.Euler(0, 90, 0);
        }
        manager.roller1 = rollers[0].gameObject;
        manager.roller2 = rollers[1].gameObject;
        return manager;
    }

    static bool Turns()
    {
        // Samples roller1's right vector across one 0.1 step; any change means the rollers are
        // turning.
        Transform roller = CustomerManager.instance.roller1.transform;
        Vector3 before = roller.right;
        Host.Step(0.1f);
        return roller.right != before;
    }

    static void Near(Vector3 expected, Vector3 actual)
    {
        // Unity's Vector3 == compares within a small tolerance, so rotated and computed vectors
        // pass despite float error.
        Assert.True(expected == actual);
    }

    /// <summary>Rollers, cameras, a fighter at (1, 0, 2) throwing toward -x, its opponent.</summary>
    static RagdollForce Arena()
    {
        Rollers();
        Scene.Add<FighterManager>("FighterManager");
        CameraManager cams = Scene.Add<Singleton>("Singleton").gameObject.AddComponent<CameraManager>();
        Singleton.Instance.cameraManager = cams;
        CustomerManagerCam look = Scene.Add<CustomerManagerCam>("Look");
        look.winner = Scene.Points("Winner", 1, -5)[0];
        cams.CustomerManagerCam = look.gameObject;
        cams.HoldingCam = Scene.Add<Camera>("Holding");
        cams.CelebrationCam = Scene.Add<Camera>("Celebration");
        cams.ThrowCam = Scene.Add<Camera>("Throw");
        cams.WinnerCam = Scene.Add<CeleberateCam>("Winner").gameObject.AddComponent<Camera>();
        cams.ThrowCam.gameObject.SetActive(false);
        cams.WinnerCam.gameObject.SetActive(false);
        cams.ChilledPos = look.transform;
        cams.ChilledRef = look.winner;
        // The sandwich and model points are built with z arguments 10 and 20, the two winner
        // camera positions the throw theory expects.
        cams.SandwichPos = Scene.Points("Sandwich", 1, 10)[0];
        cams.ModelPos = Scene.Points("Model", 1, 20)[0];
        RagdollForce fighter = Scene.Add<RagdollForce>("Fighter");
        fighter.TargetThrow = Scene.Make("TargetThrow").transform;
        fighter.TargetThrow.localScale = new Vector3(2, 1, 1);
        fighter.transform.position = new Vector3(1, 0, 2);
        fighter.TargetThrow.rotation = Quaternion.Euler(0, 90, 0);
        fighter.myPos = Scene.Add<FighterSelect>("MyPos").transform;
        fighter.ragDollPhysics = new List<Rigidbody> { Scene.Add<Rigidbody>("Hips", fighter.transform) };
        fighter.opponentFighter = Scene.Add<FighterSelect>("Opponent").gameObject;
        fighter.opponenTPos = Scene.Points("OpponentPos", 1, 3)[0];
        fighter.InitialLookPos = Scene.Make("LookPos").transform;
        return fighter;
    }

    [Fact]
    public void APlayerEnteringTheFightRangeStartsTheFightAndResetsThePoses()
    {
        Host.Reset();
        Rollers();
        Scene.Add<GameplayManager_Fries>("GameplayManager");
        FightRangeDetector range = Scene.Add<FightRangeDetector>("FightRange");
        range.FirstCharacter = Scene.Make("First");
        Scene.Add<CharacterAnimationController>("Pose", range.FirstCharacter.transform);
        range.SecondCharacter = Scene.Make("Second");
        Transform second = Scene.Make("Pose", Scene.Make("Body", range.SecondCharacter.transform).transform).transform;
        Collider player = Scene.Add<BoxCollider>("Player", range.transform);
        // An Enemy tag is ignored: the count stays 0 and the rollers stay still.
        player.tag = "Enemy";
        range.gameObject.SendMessage("OnTriggerEnter", player);
        Assert.Equal(0, range.charInRange);
        Assert.False(Turns());

        player.tag = "Player";
        range.gameObject.SendMessage("OnTriggerEnter", player);
        Assert.Equal(1, range.charInRange);
        // The player, created as a child of the range, is expected to be unparented on entry.
        Assert.Null(player.transform.parent);
        // Mapping (1, 1, 1) to (-1, 1, -1) means the second character's pose ends turned 180
        // degrees about y.
        Near(new Vector3(-1, 1, -1), second.localRotation * Vector3.one);
        Assert.True(Turns());
        // A repeat entry raises the count to 2, so entries are not deduplicated.
        range.gameObject.SendMessage("OnTriggerEnter", player);
        Assert.Equal(2, range.charInRange);
    }

    [Fact]
    public void AHitPlacesThenThrowsTheOpponentAndTurnsTheCameraToTheWinnerButNotWithoutOne()
    {
        Host.Reset();
        RagdollForce fighter = Arena();
        Rigidbody body = fighter.ragDollPhysics[0];
        Transform opponent = fighter.opponentFighter.transform;
        // Without an opponent the hit still ends after 4 seconds with the fighter at its
        // FighterSelect initial position and the ragdoll kinematic.
        fighter.opponentFighter = null;
        fighter.opponentHit();
        Host.Step(4f);
        Assert.Equal(fighter.transform.position, fighter.myPos.GetComponent<FighterSelect>().initialPosition);
        Assert.True(body.isKinematic);

        fighter.opponentFighter = opponent.gameObject;
        fighter.opponentHit();
        // With an opponent, it is placed at opponenTPos at once and turned to face -z.
        Assert.Equal(fighter.opponenTPos.position, opponent.position);
        Near(Vector3.back, opponent.forward);
        // The ragdoll stays kinematic at 2.5 seconds and is released by 3.5, moving at 50 along
        // -x.
        Host.Step(2.5f);
        Assert.True(body.isKinematic);
        Host.Step(1f);
        Assert.False(body.isKinematic);
        Near(new Vector3(-50, 0, 0), body.velocity);
        Transform cam = Singleton.Instance.cameraManager.CustomerManagerCam.transform;
        // The look camera is expected to face +z at 4.5 seconds after the hit and -z at 6.
        Host.Step(1f);
        Near(Vector3.forward, cam.forward);
        Host.Step(1.5f);
        Near(Vector3.back, cam.forward);

        opponent.GetComponent<FighterSelect>().initialPosition = Vector3.one;
        // Each reset puts its fighter back: the opponent at its FighterSelect initialPosition, the
        // fighter at myPos.
        fighter.ResetPositionStart2();
        Assert.Equal(Vector3.one, opponent.position);
        fighter.myPos.position = Vector3.zero;
        fighter.ResetPosition();
        Assert.Equal(fighter.transform.position, fighter.myPos.position);
        fighter.myPos.position = Vector3.zero;
        fighter.ResetPositionStart();
        Assert.Equal(fighter.transform.position, fighter.myPos.position);
    }

    [Theory]
    [InlineData(3, 2, 10)]
    [InlineData(2, 2, 20)]
    public void ThrowingShowsTheWinnerAtTheSandwichOnlyWhenFriesExceedPillows(int fries, int pillows, int z)
    {
        Host.Reset();
        // The counts are static and set before Arena: 3 fries over 2 pillows puts the winner
        // camera at z 10, while an equal 2 and 2 puts it at z 20.
        PlayerController.NumberOfTotalFries = fries;
        PlayerController.NumberOfPillows = pillows;
        RagdollForce fighter = Arena();
        CameraManager cams = Singleton.Instance.cameraManager;
        // Rollers are switched on first, so the closing Turns false shows they have stopped once
        // the winner camera is up.
        CustomerManager.instance.ActivateRoller();
        fighter.ThrowCar();
        Assert.True(Turns());
        Assert.True(cams.ThrowCam.gameObject.activeSelf);
        Host.Step(2f);
        Assert.True(cams.WinnerCam.gameObject.activeSelf);
        Assert.Equal(new Vector3(0, 0, z), cams.WinnerCam.transform.position);
        Assert.False(Turns());
    }

    [Fact]
    public void RollersTurnAboutTheirBackAxisWhileActiveAndSpinAtTangentSpeedOverRadius()
    {
        Host.Reset();
        CustomerManager manager = Rollers();
        Transform roller = manager.roller1.transform;
        Host.Step(0.1f);
        // Before ActivateRoller the rigidbody already spins at tangentSpeed / radius = 1 / 0.5 = 2
        // about -z.
        Near(new Vector3(0, 0, -2), roller.GetComponent<Rigidbody>().angularVelocity);
        manager.ActivateRoller();
        Host.Step(0.1f);
        // One active 0.1 step adds -4 degrees about z to the 90 degree y turn; after
        // DeactivateRoller a further step leaves it there.
        Vector3 turned = Quaternion.Euler(0, 90, -4) * Vector3.right;
        Near(turned, roller.right);
        manager.DeactivateRoller();
        Host.Step(0.1f);
        Near(turned, roller.right);
        // RollerSpeedAndActivation is expected to bring roller2 to -8 with no further step.
        manager.RollerSpeedAndActivation();
        Near(Quaternion.Euler(0, 90, -8) * Vector3.right, manager.roller2.transform.right);
    }
}
