/*
 * Holds inspector-tuned economy, tutorial and conveyor values behind a static instance. Start
 * shows the tutorial panels only when the saved level is 1. Update adds frame time to a private
 * timer. Each ChangeColor call scales that timer by the increment factor and uses the result to
 * set the customer move speed on all three customer managers. DisableBoostTutorial hides the
 * LeanTutorial hand and turns that component off.
 */
using DG.Tweening;
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class GameManager : MonoBehaviour
{
    public static GameManager instance;
    public int RequirmentFries;
    public int CustomerEarningAdditionPerLevel;
    public int level;
    [Header("Character Chips Requirement Range")]
    public int minCharacterReqChips;
    public int maxCharacterReqChips;


    [Header("Cash Movement Positions")]
    public Transform moneyStartMovePosFries;
    public Transform moneyStartMovePosDonut;
    public Transform moneyStartMovePosChicken;


    [Space(30)]
    [Header("Speed up Button Referance")]
    public UIparticleHandler ParticleHandler;


    [Space(30)]
    public CustomerManager customerManagerFries, customerManagerDonuts, customerManagerChicken;

    [Space(10)]
    [Header("price Details For Fries")]
    public int friesMachineAddFactor;
    public int friesMachineMergeFactor;
    public int cpAdd_Fries;
    public int cpMerge_Fries;

    [Header("price Details For Donuts")]
    [Space(10)]
    public int donutsMachineAddFactor;
    public int donutsMachineMergeFactor;
    public int cpAdd_Donut;
    public int cpMerge_Donut;

    [Header("price Details For Chicken")]
    [Space(10)]
    public int chickenMachineAddFactor;
    public int chickenMachineMergeFactor;
    public int cpAdd_Chicken;
    public int cpMerge_Chicken;

    [Space(30)]
    [Header("price Details For Items Prices")]
    public int FriesIncrementPriceFactor;
    public int DonutsIncrementPriceFactor;
    public int ChickenIncrementPriceFactor;
    public int CurrentChipsPrice;
    public int CurrentDonutPrice;
    public int CurrentChickenPrice;
    public TextMeshProUGUI currentFiresText, currentDonutText,currentChickenText;
    [Space(10)]
    [Header("BoostPriceIncirment")]
    public int boostIncrement;

    [Space(30)]
    public GameObject mergingButtonReferance;
    public TextMeshProUGUI mergingValueText;



    [Space(40)]
    [Header("Details about the ground including the materials and emissions")]
    public GameObject Ground;
    private Color newColor;
    public Color[] materialColors, emissionColors;
    private Material material;
    private Renderer renderer2;

    [Header("Details about the tutorials hand referances")]
    [Space(40)]
    public GameObject tutorialsPanel;
    public GameObject cutterHandTutorial, MergeHandTutorials;
    [HideInInspector]
    public bool mergingTutorialCompleted, addingTutorialCompleted, TapTutorialCompleted;
    public GameObject TapTutorialPanel;



    [Header("Bools to skip the wait for Donuts or chicken")]
    [Space(40)]
    public bool SkipWaitForDonuts;
    public bool SkipWaitForChicken;
    public ConstructionManager DonutsConstructionManager, ChickenConstructionManager;


    [Header("Delivery Conveyor Speed Varialbes")]
    [Space(10)]
    public float DeliveryConveyorDefaultSpeedValue;
    public float DeliveryConveyorIncrementFactor;
    /// <summary>
    /// Grows by frame time in Update and is multiplied in ChangeColor, so repeated calls compound
    /// it.
    /// </summary>
    private float timmer;

    private void Awake()
    {
        // The instance is assigned in Awake, so other scripts can read GameManager.instance from
        // their own Start.
        MMVibrationManager.SetHapticsActive(true);
        Application.targetFrameRate = 60;
        instance = this;
    }
    private void Start()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so the tutorial stays hidden until level
        // 1 has been saved.
        if (PlayerPrefs.GetInt(DataPersistance.level) == 1)
        {
            tutorialsPanel.SetActive(true);
            cutterHandTutorial.SetActive(true);
            mergingButtonReferance.SetActive(false);

            TapTutorialPanel.SetActive(true);
            PlayerPrefs.SetInt(DataPersistance.UseNeedleMarker_Once, 1);
        }
        else
        {
            TapTutorialPanel.SetActive(false);
        }
    }
    /// <summary>
    /// Takes an event status and does nothing with it.
    /// </summary>
    public void LeveUpgradeEvent(string eventStatus)
    {
    }
    public void CallCameraSwitchedEvent()
    {
    }

    public void ChangeColor()
    {
        // A timer of 0 stays 0. For example, 10 seconds with a factor of 2 becomes 20, which still
        // falls in the first band.
        timmer = timmer * DeliveryConveyorIncrementFactor;
        // At 20 or below, speed is the default plus the timer. For example, a default of 5 and a
        // timer of 20 give 25.
        if (timmer <= 20)
        {
            newColor = new Color(0, 134f / 255f, 183f / 255f, 1f);

            customerManagerFries.customerMoveSpeed = DeliveryConveyorDefaultSpeedValue + timmer;
            customerManagerDonuts.customerMoveSpeed = DeliveryConveyorDefaultSpeedValue + timmer;
            customerManagerChicken.customerMoveSpeed = DeliveryConveyorDefaultSpeedValue + timmer;
        }
        else if (timmer <= 30)
        {
            // Every value in this band passes both checks, so newColor ends as the second color.
            if (timmer <= 30)
                newColor = new Color(0, 134f / 255f, 183f / 255f, 1f);

            if (timmer <= 80)
                newColor = new Color(49f / 255f, 158f / 255f, 255f / 255f, 1f);
            customerManagerFries.customerMoveSpeed = 5 + (timmer / 2);
            customerManagerDonuts.customerMoveSpeed = 5 + (timmer / 2);
            customerManagerChicken.customerMoveSpeed = 5 + (timmer / 2);
        }
        else if (timmer > 30 && timmer <= 80)
        {
            // Up to 50 the first color is used, and above 50 the second.
            if (timmer <= 50)
                newColor = new Color(0, 134f / 255f, 183f / 255f, 1f);

            if (timmer > 50 && timmer <= 80)
                newColor = new Color(49f / 255f, 158f / 255f, 255f / 255f, 1f);
            customerManagerFries.customerMoveSpeed = 5 + (timmer / 3);
            customerManagerDonuts.customerMoveSpeed = 5 + (timmer / 3);
            customerManagerChicken.customerMoveSpeed = 5 + (timmer / 3);
        }
    }
    private void Update()
    {
        timmer += Time.deltaTime;


        // Each press of the 4 key resets CurrentManager's CurrentValue to 0.
        if (Input.GetKeyDown(KeyCode.Alpha4))
        {
            CurrentManager.instance.CurrentValue = 0;
        }
    }
    public void DisableBoostTutorial()
    {
        // This targets the first LeanTutorial found. If none is active, FindObjectOfType returns
        // null and this line throws.
        FindObjectOfType<LeanTutorial>().transform.GetChild(0).gameObject.SetActive(false);
        FindObjectOfType<LeanTutorial>().enabled = false;
    }

}
