/*
 * Registers itself as a scene-wide static instance in Awake and keeps cash text, an upgrade
 * button, an income icon, one upgrade particle system each for chips, donuts and chicken, and
 * hidden next-price values for chips, chicken and donuts.
 */
using UnityEngine;
using TMPro;
using DG.Tweening;
using UnityEngine.UI;

public class ChipsPricingManager : MonoBehaviour
{
    public static ChipsPricingManager instance;

    [HideInInspector] public int NextPricingVal;
    [HideInInspector] public int NextPricingValChicken;
    [HideInInspector] public int NextPricingValDonuts;

    public TextMeshProUGUI CurrentCashPrice;
    public UIparticleHandler ParticleHandler;

    private bool ButtonEnded;

    [Space(10)]
    public GameObject upgradeButton;
    public Image IncomeIcon;

    public ParticleSystem ChipsUpgradeParticles;
    public ParticleSystem ChipsUpgradeParticlesDonut;
    public ParticleSystem ChipsUpgradeParticlesChicken;

    private void Awake()
    {
        // instance is set only once this Awake has run, so other scripts reading it in their own
        // Awake may see null depending on execution order.
        instance = GetComponent<ChipsPricingManager>();
    }

    void Start()
    {
     
    }

    public void keepCheckingButton(int amount)
    {
      
    }

    void Update()
    {

    }

    public void UpdateThePrice()
    {
       
    }

    public void ButtonScaleEffect(GameObject g)
    {

    }

    void av()
    {
     
    }
}
