/*
 * Publishes a single scene-wide reference to itself through a static field set in Awake, and holds
 * inspector-wired UI references along with separate active-machine counters for fries, donuts and
 * chicken; au schedules buttonEffec to run one second later.
 */
using UnityEngine;
using TMPro;
using DG.Tweening;
using UnityEngine.UI;

public class AddMachinePricingManager : MonoBehaviour
{
    public static AddMachinePricingManager instance;

    public TextMeshProUGUI CurrentCashPrice;

    public int totalActiveMachinesForFries;
    public int totalActiveMachinesForDonuts;
    public int totalActiveMachinesForChicken;

    public GameObject upgradeButton;
    public Image CutterIcon;
    public UIparticleHandler ParticleHandler;

    [HideInInspector] public bool ButtonEnded;
    private void Awake()
    {
        // GetComponent returns this same component, so instance ends up as this object; if several
        // exist, the last one to wake wins, and reads made before this Awake see null.
        instance = GetComponent<AddMachinePricingManager>();
    }

    void Start()
    {
        
    }

    public void UpdatePricingStatus()
    {

    }
    void Update()
    {

    }

    public void UpdateMachineActivation(int i)
    {

    }

    public void ButtonScaleEffect(GameObject g)
    {

    }
    private Color HexToColor(string hex)
    {
        return new Color();
    }

    public void buttonEffec()
    {
        
    }
    public void ActiveMachinesForFries(int i)
    {
       
    }
    public void ActiveMachinesForDonuts(int i)
    {
        
    }
    public void ActiveMachinesForChicken(int i) 
    {
      
    }

    void au()
    {
        // Invoke finds the method by its string name, so renaming buttonEffec silently breaks this
        // one-second delay.
        Invoke("buttonEffec", 1f);
    }

}
