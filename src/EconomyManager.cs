/*
 * Drives the conveyor speeds and timed boost state for three product lanes (fries, donuts and
 * chicken), and shows or hides child objects on their machines. callForBoost raises every lane's
 * boost flags and picks a new speed. While any lane's button flag stays set, Update picks one
 * shared random speed each frame and clears each lane's flags once that lane's timer reads zero.
 * Update also counts the three timers down, writes them to the shared UI as minutes and seconds,
 * and colours each lane's cash text by its price flag.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using DG.Tweening;
using System;
using Random = UnityEngine.Random;

public class EconomyManager : MonoBehaviour
{
    public static EconomyManager instance;

    [Space(20)]
    public int PlayerTotalCash;
    public TextMeshProUGUI CurrentChipsPriceText;
    public int IncrementalChipsPrice;

    [Space(5)]
    public List<LinearConveyor> ConveyorContainer;
    public List<LinearConveyor> ConveyorContainerDonuts;
    public List<LinearConveyor> ConveyorContainerChicken;

    [Space(20)]
    [Header("machinesFries for fries")]
    public List<GameObject> MachinesContainer1;
    public List<GameObject> MachinesContainer2;
    public List<GameObject> MachinesContainer3;
    public List<GameObject> MachinesContainer4;
    public List<GameObject> MachinesContainer5;
    public List<GameObject> MachinesContainer6;
    public List<GameObject> MachinesContainer7;
    public List<GameObject> MachinesContainer8;

    [Space(20)]
    [Header("machinesFries for Donuts")]
    public List<GameObject> MachinesContainer9;
    public List<GameObject> MachinesContainer10;
    public List<GameObject> MachinesContainer11;
    public List<GameObject> MachinesContainer12;
    public List<GameObject> MachinesContainer13;
    public List<GameObject> MachinesContainer14;
    public List<GameObject> MachinesContainer15;
    public List<GameObject> MachinesContainer16;

    [Space(20)]
    [Header("machinesFries for Chicken")]
    public List<GameObject> MachinesContainer17;
    public List<GameObject> MachinesContainer18;
    public List<GameObject> MachinesContainer19;
    public List<GameObject> MachinesContainer20;
    public List<GameObject> MachinesContainer21;
    public List<GameObject> MachinesContainer22;
    public List<GameObject> MachinesContainer23;
    public List<GameObject> MachinesContainer24;


    [HideInInspector]
    public int UpdateMachineTo1;
    [HideInInspector]
    public int UpdateMachineTo2;
    [HideInInspector]
    public int UpdateMachineTo3;
    [HideInInspector]
    public int UpdateMachineTo4;
    [HideInInspector]
    public int UpdateMachineTo5;
    [HideInInspector]
    public int UpdateMachineTo6;
    [HideInInspector]
    public int UpdateMachineTo7;
    [HideInInspector]
    public int UpdateMachineTo8;

    [HideInInspector]
    public int UpdateMachineTo9;
    [HideInInspector]
    public int UpdateMachineTo10;
    [HideInInspector]
    public int UpdateMachineTo11;
    [HideInInspector]
    public int UpdateMachineTo12;
    [HideInInspector]
    public int UpdateMachineTo13;
    [HideInInspector]
    public int UpdateMachineTo14;
    [HideInInspector]
    public int UpdateMachineTo15;
    [HideInInspector]
    public int UpdateMachineTo16;

    [HideInInspector]
    public int UpdateMachineTo17;
    [HideInInspector]
    public int UpdateMachineTo18;
    [HideInInspector]
    public int UpdateMachineTo19;
    [HideInInspector]
    public int UpdateMachineTo20;
    [HideInInspector]
    public int UpdateMachineTo21;
    [HideInInspector]
    public int UpdateMachineTo22;
    [HideInInspector]
    public int UpdateMachineTo23;
    [HideInInspector]
    public int UpdateMachineTo24;

    [Space(20)]
    public List<GameObject> machinesFries;
    public List<GameObject> MachinesDonut;
    public List<GameObject> MachinesChicken;
    #region Conveyor Speed Related

    [Space(20)]
    [Header("ConverySpeed ControllerFactor")]

    public float conveyorSlowDownFactor;
    public float conveyorSpeedBoostFactor;
    public float maxConveyorSpeed;

    [Space(10)]
    public bool button2xBoost = false;
    public bool button2xBoostDonut = false;
    public bool button2xBoostChicken = false;
    public float boost2xSlowDownTime;

    [Space(20)]
    [Header("Editor Use Only")]
    public float timer;
    public float timerDonut;
    public float timerChicken;
    [Space(10)]
    public Color simpleTextColor;
    public Color boostedTextColor;

    public bool CanBost = false;
    public bool CanBostDonut = false;
    public bool CanBostChicken = false;

    /// <summary>
    /// Each lane's cash text takes boostedTextColor while its flag is true and simpleTextColor
    /// otherwise, and this is rechecked every frame.
    /// </summary>
    public bool priceBoostedOnTap = false;
    public bool priceBoostedOnTapDonut = false;
    public bool priceBoostedOnTapChicken = false;
    #endregion


    public List<GameObject> tempList;

    /// <summary>
    /// Sets all nine per-lane flags but leaves the timers alone. A lane whose timer is already zero
    /// has its flags cleared again by the next Update, after one more speed change.
    /// </summary>
    public void callForBoost()
    {
        button2xBoost = true;
        button2xBoostDonut = true;
        button2xBoostChicken = true;
        CanBost = true;
        CanBostDonut = true;
        CanBostChicken = true;
        priceBoostedOnTap = true;
        priceBoostedOnTapDonut = true;
        priceBoostedOnTapChicken = true;
        UpdateConveyorSpeed();
    }

    void Update()
    {
        // While any boost flag is set, the conveyors get a fresh random speed every frame.
        if (button2xBoost || button2xBoostDonut || button2xBoostChicken)//only checks if the button is tapped
        {
            UpdateConveyorSpeed();
            // Each lane is cleared on its own, so one lane's boost can end while the others keep
            // running. Speed changes stop only when all three button flags are false.
            if (timer <= 0)
            {
                button2xBoost = false;
                CanBost = false;
                priceBoostedOnTap = false;
            }
            if (timerDonut <= 0)
            {
                button2xBoostDonut = false;
                CanBostDonut = false;
                priceBoostedOnTapDonut = false;
            }
            if (timerChicken <= 0)
            {
                button2xBoostChicken = false;
                CanBostChicken = false;
                priceBoostedOnTapChicken = false;
            }
        }
        if (timer > 0 || timerDonut > 0 || timerChicken > 0)
        {
            // A lane's timer stops at zero, so an idle lane shows 00:00 rather than counting up.
            timer = Math.Max(timer - Time.deltaTime, 0f);
            timerDonut = Math.Max(timerDonut - Time.deltaTime, 0f);
            timerChicken = Math.Max(timerChicken - Time.deltaTime, 0f);
            // The format shows minutes and seconds only. For example, 75.4 s reads "01:15", and
            // 3700 s reads "01:40" because the hour is dropped.
            MainGameUIEventsManager.instance.GameTimeSpan.text = TimeSpan.FromSeconds(timer).ToString("mm':'ss");
            MainGameUIEventsManager.instance.DonutGameTimeSpan.text = TimeSpan.FromSeconds(timerDonut).ToString("mm':'ss");
            MainGameUIEventsManager.instance.ChickenGameTimeSpan.text = TimeSpan.FromSeconds(timerChicken).ToString("mm':'ss");

            #region Deactive ad if any of the speed 2x is active

            // This branch stops running once all timers are at or below zero. So this runs only on
            // the frame the last positive timer crosses zero.
            if (timer <= 0 && timerDonut <= 0 && timerChicken <= 0) { FindAnyObjectByType<AdsManager>().adType = AdsManager.AdType.PowerUp; }

            #endregion

            // This colour is set whenever any timer is still positive. Nothing in Update sets it
            // back to simpleTextColor.
            MainGameUIEventsManager.instance.GameTimeSpan.color = boostedTextColor;
            MainGameUIEventsManager.instance.DonutGameTimeSpan.color = boostedTextColor;
            MainGameUIEventsManager.instance.ChickenGameTimeSpan.color = boostedTextColor;
        }


        #region Price Boosting
        if (priceBoostedOnTap)
        { MainGameUIEventsManager.instance.CashStackTextMeshProUGUI.color = boostedTextColor; }
        else
        { MainGameUIEventsManager.instance.CashStackTextMeshProUGUI.color = simpleTextColor; }


        if (priceBoostedOnTapDonut)
        { MainGameUIEventsManager.instance.DonutCashStackTextMeshProUGUI.color = boostedTextColor; }
        else
        { MainGameUIEventsManager.instance.DonutCashStackTextMeshProUGUI.color = simpleTextColor; }


        if (priceBoostedOnTapChicken)
        { MainGameUIEventsManager.instance.ChickenCashStackTextMeshProUGUI.color = boostedTextColor; }
        else
        { MainGameUIEventsManager.instance.ChickenCashStackTextMeshProUGUI.color = simpleTextColor; }
        #endregion
    }

    /// <summary>
    /// Saving here only amounts to choosing and applying a new conveyor speed.
    /// </summary>
    public void SaveDetails()
    {
        UpdateConveyorSpeed();
    }

    public void UpdateConveyorSpeed()
    {
        float conveyorspeedController = 0.0f;

        // A single value is drawn per call, with both bounds possible. For example, bounds of 1
        // and 3 might yield 2.4.
        conveyorspeedController = Random.Range(conveyorSlowDownFactor, maxConveyorSpeed);

        // That same value goes to every conveyor in all three lanes, so the lanes always run at
        // one speed.
        foreach (LinearConveyor conveyor in ConveyorContainer)
        {
            conveyor.speed = conveyorspeedController;
        }
        foreach (LinearConveyor conveyor in ConveyorContainerDonuts)
        {
            conveyor.speed = conveyorspeedController;
        }
        foreach (LinearConveyor conveyor in ConveyorContainerChicken)
        {
            conveyor.speed = conveyorspeedController;
        }

    }

    /// <summary>
    /// Parses RRGGBB or AARRGGBB text, with or without a "0x" or "#" prefix. For example, "#FF8000"
    /// gives r 255, g 128, b 0 and a 255. Text shorter than six characters makes Substring throw.
    /// </summary>
    private Color HexToColor(string hex)
    {
        hex = hex.Replace("0x", "");
        hex = hex.Replace("#", "");
        byte a = 255;
        byte r = byte.Parse(hex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
        byte g = byte.Parse(hex.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
        byte b = byte.Parse(hex.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
        // In eight-digit text the first pair is alpha, so every channel is read again one pair to
        // the right. For example, "80FF0000" gives a 128 and r 255. Any other length parses only
        // the first six characters.
        if (hex.Length == 8)
        {
            a = byte.Parse(hex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
            r = byte.Parse(hex.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
            g = byte.Parse(hex.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
            b = byte.Parse(hex.Substring(6, 2), System.Globalization.NumberStyles.HexNumber);
        }
        return new Color32(r, g, b, a);
    }

    public void CheckActiveMachinesStatus()
    {
        // Hides the first child of each fries machine that is active in the hierarchy. Each such
        // machine needs at least one child, or GetChild throws.
        foreach (var item in machinesFries)
        {
            if (item.activeInHierarchy)
            {
                if (item.transform.GetChild(0).gameObject.activeInHierarchy)
                    item.transform.GetChild(0).gameObject.SetActive(false);
            }
        }
    }

    public void EnableTheSlicerSeq()
    {
        // Replaces tempList with a new empty list, so any earlier entries are dropped.
        tempList = new List<GameObject>();
    }

    public void ButtonScaleEffect(GameObject g)
    {
        if (g != null)
        {
            // The tween's target is the transform, so that is where a running one is stopped.
            DOTween.Kill(g.transform);
            // From makes the scale jump to 0.8 at once, and the tween then brings it back to a
            // uniform 1 over 0.3 seconds.
            g.transform.DOScale(1, 0.3f).From(0.8f);

        }
    }

    public void EnableSlicerSeqForFries(GameObject smallestGameObject)
    {
        foreach (GameObject go in machinesFries)
        {
            // The int is concatenated into the string, so only an active object named exactly
            // "0Fries" matches. Its first child is then switched on if it is off.
            if (go.activeInHierarchy && go.name == 0 + "Fries")
            {
                if (go.transform.GetChild(0).gameObject.activeInHierarchy == false)
                    go.transform.GetChild(0).gameObject.SetActive(true);
            }
        }
    }

    public void EnableSlicerSeqForDonuts(GameObject smallestGameObject)
    {
        foreach (GameObject go in MachinesDonut)
        {
            // Matches only an active object named exactly "0OnionEtc" in the donut list, then
            // switches its first child on.
            if (go.activeInHierarchy && go.name == 0 + "OnionEtc")
            {
                if (go.transform.GetChild(0).gameObject.activeInHierarchy == false)
                    go.transform.GetChild(0).gameObject.SetActive(true);
            }
        }
    }

    public void EnableSlicerSeqForChicken(GameObject smallestGameObject)
    {
        foreach (GameObject go in MachinesChicken)
        {
            // Matches only an active object named exactly "0Chicken", then switches its first
            // child on.
            if (go.activeInHierarchy && go.name == 0 + "Chicken")
            {
                if (go.transform.GetChild(0).gameObject.activeInHierarchy == false)
                    go.transform.GetChild(0).gameObject.SetActive(true);
            }
        }
    }
}
