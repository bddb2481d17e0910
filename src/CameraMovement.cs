/*
 * Stores a static reference to itself set in Awake, plus inspector-wired camera positions per
 * level, left and right buttons, forward and backward limit transforms and product sprites,
 * alongside smoothing state (speed, target and smoothed values) and a coverage state.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class CameraMovement : MonoBehaviour
{
    public static CameraMovement instance;
    public List<Transform> levelCameraPos = new List<Transform>();
    public GameObject mainCamera;
    public Button leftButton;
    public Button rightButton;

    [HideInInspector] public int currentLevel = 0;
    public float speed = 5.0f;
    private float targetValue;
    private float smoothValue;
    private bool canUpdatePosNow = false;

    [SerializeField] private Transform forwardMaxPos, backwordMaxPos;

    [Space(40)]
    public Sprite ChickenSprite;
    public Sprite DonutSprite;
    public Sprite FriesSprite;

    [Space(40)]
    [Header("Details about the ground including the materials and emissions")]

    public Image MachineAddingSprites;
    public Sprite FriesSprites;
    public Sprite DonutSprites;
    public Sprite ChickenSprites;

    [Space(40)]
    public CurrentCoverageState cameraCoverageState = CurrentCoverageState.MachineCoverage;
   

    private void Awake()
    {
        // instance becomes this component once Awake runs; with duplicates the last one awake
        // wins, and scripts reading it earlier see null.
        instance = GetComponent<CameraMovement>();
    }
    void Start()
    {
        
    }

    public void OnSliderValueChanged(float value)
    {

    }

    public void MoveCameraLeft()
    {
        
    }

    public void MoveCameraRight()
    {
        
    }

    void Update()
    {
        
    }

    public void DeactivateButton()
    {
       
    }

    public void ActivateButton()
    {
      
    }

    public void CheckButtonClickable()
    {
        
    }

}
