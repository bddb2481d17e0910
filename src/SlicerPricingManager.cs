/*
 * Declares a Unity MonoBehaviour with a static instance slot, a current integer value, a cash
 * price label, a particle handler, three slicer particle systems, an upgrade button and its icon.
 * It also declares twenty-four numbered public price methods and a button scale method that takes
 * a GameObject.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class SlicerPricingManager : MonoBehaviour
{
	/// <summary>
	/// Unity calls Awake once when the component loads, before Start runs on its first enabled
	/// frame.
	/// </summary>
	private void Awake()
	{
	}

	private void Start()
	{
	}

	public void ManageSlicersForEnable()
	{
	}

	public void UpdatePricingStatus()
	{
	}

	/// <summary>
	/// Unity calls Update once per frame while the component is enabled.
	/// </summary>
	private void Update()
	{
	}

	public void UpdateThePrice1()
	{
	}

	public void UpdateThePrice2()
	{
	}

	public void UpdateThePrice3()
	{
	}

	public void UpdateThePrice4()
	{
	}

	public void UpdateThePrice5()
	{
	}

	public void UpdateThePrice6()
	{
	}

	public void UpdateThePrice7()
	{
	}

	public void UpdateThePrice8()
	{
	}

	public void UpdateThePrice9()
	{
	}

	public void UpdateThePrice10()
	{
	}

	public void UpdateThePrice11()
	{
	}

	public void UpdateThePrice12()
	{
	}

	public void UpdateThePrice13()
	{
	}

	public void UpdateThePrice14()
	{
	}

	public void UpdateThePrice15()
	{
	}

	public void UpdateThePrice16()
	{
	}

	public void UpdateThePrice17()
	{
	}

	public void UpdateThePrice18()
	{
	}

	public void UpdateThePrice19()
	{
	}

	public void UpdateThePrice20()
	{
	}

	public void UpdateThePrice21()
	{
	}

	public void UpdateThePrice22()
	{
	}

	public void UpdateThePrice23()
	{
	}

	public void UpdateThePrice24()
	{
	}

	public void ButtonScaleEffect(GameObject g)
	{
	}

	private void dw()
	{
	}

	// Fields
	public static SlicerPricingManager instance;
	public int currentVal;
	public TextMeshProUGUI CurrentCashPrice;
	public UIparticleHandler ParticleHandler;
	/// <summary>
	/// HideInInspector keeps these particle fields out of the Inspector, but they stay public so
	/// other scripts can set them.
	/// </summary>
	[HideInInspector]
	public ParticleSystem SlicerMachine1Particle;
	[HideInInspector]
	public ParticleSystem SlicerMachine2Particle;
	[HideInInspector]
	public ParticleSystem SlicerMachine3Particle;
	public GameObject upgradeButton;
	public Image UpgradeIcon;
}
