using System.Collections.Generic;
using TMPro;
using UnityEngine;
using Xunit;

public partial class EconomyTests
{
    [Fact]
    public void SpeedBoostRunsItsCountdownAndEnds()
    {
        Host.Reset();
        MainGameUIEventsManager ui = Scene.Add<MainGameUIEventsManager>("UI");
        ui.GameTimeSpan = Scene.Add<TextMeshProUGUI>("Time");
        ui.DonutGameTimeSpan = Scene.Add<TextMeshProUGUI>("DonutTime");
        ui.ChickenGameTimeSpan = Scene.Add<TextMeshProUGUI>("ChickenTime");
        ui.CashStackTextMeshProUGUI = Scene.Add<TextMeshProUGUI>("Cash");
        ui.DonutCashStackTextMeshProUGUI = Scene.Add<TextMeshProUGUI>("DonutCash");
        ui.ChickenCashStackTextMeshProUGUI = Scene.Add<TextMeshProUGUI>("ChickenCash");
        AdsManager ads = Scene.Add<AdsManager>("Ads");
        EconomyManager economy = Scene.Add<EconomyManager>("Economy");
        economy.ConveyorContainer = new List<LinearConveyor> { Scene.Add<LinearConveyor>("Fries") };
        economy.ConveyorContainerDonuts = new List<LinearConveyor> { Scene.Add<LinearConveyor>("Donuts") };
        economy.ConveyorContainerChicken = new List<LinearConveyor> { Scene.Add<LinearConveyor>("Chicken") };
        economy.conveyorSlowDownFactor = 1f;
        economy.maxConveyorSpeed = 3f;
        economy.simpleTextColor = new Color(1, 1, 1, 1);
        economy.boostedTextColor = new Color(1, 0, 0, 1);
        economy.timer = economy.timerDonut = economy.timerChicken = 2f;

        economy.callForBoost();
        Host.Step(0.5f);
        float speed = economy.ConveyorContainer[0].speed;
        Assert.InRange(speed, 1f, 3f);
        Assert.Equal(speed, economy.ConveyorContainerDonuts[0].speed);
        Assert.Equal(speed, economy.ConveyorContainerChicken[0].speed);
        Assert.Equal("00:01", ui.GameTimeSpan.text);
        Assert.Equal(economy.boostedTextColor, ui.DonutGameTimeSpan.color);
        Assert.Equal(economy.boostedTextColor, ui.ChickenCashStackTextMeshProUGUI.color);
        Host.Step(1f);
        Assert.Equal("00:00", ui.ChickenGameTimeSpan.text);
        Assert.Equal(AdsManager.AdType.None, ads.adType);
        Host.Step(0.5f);
        Assert.Equal(AdsManager.AdType.PowerUp, ads.adType);
        Host.Step(0.5f);
        Assert.False(economy.button2xBoost || economy.button2xBoostDonut || economy.button2xBoostChicken);
        Assert.Equal(economy.simpleTextColor, ui.CashStackTextMeshProUGUI.color);
        Assert.Equal(economy.simpleTextColor, ui.DonutCashStackTextMeshProUGUI.color);
    }
}
