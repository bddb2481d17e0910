/*
 * Checks that adding GameAnalyticsInitialize initializes the SDK only under manual initialization,
 * and that InputHelper passes keyboard and joystick keys but reads mouse buttons as false.
 */
using GameAnalyticsSDK;
using UnityEngine;
using Xunit;

public class PlatformTests
{
    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void AnalyticsStartUpInitializesTheSdkOnlyWhenManualInitializationIsSet(bool manual)
    {
        Host.Reset();
        GameAnalytics.Initialized = false;
        // Both flags are set before the component is added, since the result is checked with no
        // step.
        GameAnalytics.SettingsGA.UseManualInitialize = manual;
        Scene.Add<GameAnalyticsInitialize>("GameAnalytics");
        Assert.Equal(manual, GameAnalytics.Initialized);
    }

    [Fact]
    public void KeyFilterPassesKeyboardAndJoystickKeysAndReadsMouseButtonsAsFalse()
    {
        Host.Reset();
        foreach (KeyCode key in new[] { KeyCode.A, KeyCode.JoystickButton0, KeyCode.Mouse0, KeyCode.Mouse6 })
        {
            Host.Press(key);
        }
        Assert.True(InputHelper.GetKeyDown(KeyCode.A));
        Assert.True(InputHelper.GetKey(KeyCode.JoystickButton0));
        // Mouse0 and Mouse6 were pressed too, yet read false.
        Assert.False(InputHelper.GetKey(KeyCode.Mouse0));
        Assert.False(InputHelper.GetKeyDown(KeyCode.Mouse6));
        Host.Release(KeyCode.JoystickButton0);
        Assert.True(InputHelper.GetKeyUp(KeyCode.JoystickButton0));
    }
}
