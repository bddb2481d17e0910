/*
 * Checks GameManager in four areas: delivery conveyor speed set by ChangeColor from elapsed time;
 * start-up haptics, frame rate and level one tutorials; the 4 key clearing CurrentManager's value;
 * and DisableBoostTutorial hiding the LeanTutorial hand. Game builds the manager with
 * TapTutorialPanel already assigned, and every test starts from Host.Reset.
 */
using UnityEngine;
using Xunit;

public class GameManagerTests
{
    static GameManager Game()
    {
        GameManager game = Scene.Add<GameManager>("GameManager");
        game.TapTutorialPanel = Scene.Make("TapTutorialPanel");
        return game;
    }

    [Fact]
    public void DeliverySpeedGrowsWithTimeAndFollowsItsBands()
    {
        Host.Reset();
        GameManager game = Game();
        game.DeliveryConveyorDefaultSpeedValue = 3;
        CustomerManager[] lines = { game.customerManagerFries = Scene.Add<CustomerManager>("Fries"),
            game.customerManagerDonuts = Scene.Add<CustomerManager>("Donuts"),
            game.customerManagerChicken = Scene.Add<CustomerManager>("Chicken") };
        // Every call steps first and sets the factor afterwards; all three customer managers must
        // end at one speed.
        void Expect(float seconds, float factor, float speed)
        {
            Host.Step(seconds);
            game.DeliveryConveyorIncrementFactor = factor;
            game.ChangeColor();
            Assert.All(lines, line => Assert.Equal(speed, line.customerMoveSpeed));
        }
        Expect(10, 2, 3 + 20f);      // timmer (0 + 10) x 2 = 20: default + t
        Expect(10, 1, 5 + 30 / 2f);  // 30: 5 + t/2
        Expect(50, 1, 5 + 80 / 3f);  // 80: 5 + t/3
        Expect(1, 1, 5 + 80 / 3f);   // 81: unchanged
    }

    [Theory]
    [InlineData(1, true)]
    [InlineData(2, false)]
    public void StartUpTurnsHapticsOnAndShowsTheTutorialsOnlyAtLevelOne(int level, bool first)
    {
        Host.Reset();
        MMVibrationManager.SetHapticsActive(false);
        Application.targetFrameRate = -1;
        PlayerPrefs.SetInt(DataPersistance.level, level);
        GameManager game = Game();
        // Haptics and frame rate were set to other values beforehand and are checked right after
        // Game returns, before any step.
        Assert.True(MMVibrationManager.HapticsActive);
        Assert.Equal(60, Application.targetFrameRate);
        game.tutorialsPanel = Scene.Make("Tutorials");
        game.cutterHandTutorial = Scene.Make("CutterHand");
        game.mergingButtonReferance = Scene.Make("MergeButton");
        game.tutorialsPanel.SetActive(false);
        game.cutterHandTutorial.SetActive(false);
        // The tap panel starts opposite to its expected state, so both levels show it being
        // switched.
        game.TapTutorialPanel.SetActive(!first);
        Host.Step(0.1f);
        Assert.Equal(first, game.tutorialsPanel.activeSelf);
        Assert.Equal(first, game.cutterHandTutorial.activeSelf);
        Assert.Equal(!first, game.mergingButtonReferance.activeSelf);
        Assert.Equal(first, game.TapTutorialPanel.activeSelf);
        // The needle marker flag is expected to be stored as 1 only at level 1.
        Assert.Equal(first ? 1 : 0, PlayerPrefs.GetInt(DataPersistance.UseNeedleMarker_Once));
    }

    [Fact]
    public void KeyFourResetsTheCurrentValue()
    {
        Host.Reset();
        Game();
        CurrentManager current = Scene.Add<CurrentManager>("CurrentManager");
        current.CurrentValue = 7;
        Host.Step(0.1f);
        // Without the key, a step leaves the value alone.
        Assert.Equal(7, current.CurrentValue);
        Host.Press(KeyCode.Alpha4);
        Host.Step(0.1f);
        Assert.Equal(0, current.CurrentValue);
    }

    [Fact]
    public void DisablingTheBoostTutorialHidesItsHandAndTurnsItOff()
    {
        Host.Reset();
        LeanTutorial tutorial = Scene.Add<LeanTutorial>("BoostTutorial");
        GameObject hand = Scene.Make("Hand", tutorial.transform);
        // The tutorial is never assigned to the GameManager, yet its child hand is expected hidden
        // and the component disabled.
        Game().DisableBoostTutorial();
        Assert.False(hand.activeSelf);
        Assert.False(tutorial.enabled);
    }
}
