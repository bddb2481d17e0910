/*
 * Checks the 2x boost over simulated time. With all three countdowns at 2 s, callForBoost gives
 * the fries, donut and chicken conveyors one shared speed between the slow-down factor and the
 * maximum, and shows the countdown in the boosted colour. Once the time is up, the ad type becomes
 * PowerUp and the colours return to the simple one.
 */
using UnityEngine;
using Xunit;

public partial class EconomyTests
{
    [Fact]
    public void SpeedBoostRunsItsCountdownAndEnds()
    {
        Host.Reset();
        EconomyManager economy = Scene.Economy();
        MainGameUIEventsManager ui = MainGameUIEventsManager.instance;
        AdsManager ads = Object.FindAnyObjectByType<AdsManager>();
        economy.timer = economy.timerDonut = economy.timerChicken = 2f;

        // Time moves only through Host.Step. With 1.5 s left the timer reads 00:01, so seconds are
        // cut down, not rounded.
        economy.callForBoost();
        Host.Step(0.5f);
        float speed = economy.ConveyorContainer[0].speed;
        Assert.InRange(speed, economy.conveyorSlowDownFactor, economy.maxConveyorSpeed);
        Assert.Equal(speed, economy.ConveyorContainerDonuts[0].speed);
        Assert.Equal(speed, economy.ConveyorContainerChicken[0].speed);
        Assert.Equal("00:01", ui.GameTimeSpan.text);
        Assert.Equal(economy.boostedTextColor, ui.DonutGameTimeSpan.color);
        Assert.Equal(economy.boostedTextColor, ui.ChickenCashStackTextMeshProUGUI.color);
        Host.Step(1f);
        Assert.Equal("00:00", ui.ChickenGameTimeSpan.text);
        Assert.Equal(AdsManager.AdType.None, ads.adType);
        // The ad type changes only at the full 2 s, and half a second later all boost flags are
        // off.
        Host.Step(0.5f);
        Assert.Equal(AdsManager.AdType.PowerUp, ads.adType);
        Host.Step(0.5f);
        Assert.False(economy.button2xBoost || economy.button2xBoostDonut || economy.button2xBoostChicken);
        Assert.Equal(economy.simpleTextColor, ui.CashStackTextMeshProUGUI.color);
        Assert.Equal(economy.simpleTextColor, ui.DonutCashStackTextMeshProUGUI.color);
    }
}
