/*
 * Declares a Unity MonoBehaviour with three parallel sets of boost fields: a default set plus
 * Donut and Chicken variants. Each set has a value, a value label, an icon, 2X and remaining timer
 * labels, a fill image, a fill time, a button and an auto boost time.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class SpeedBoostManager : MonoBehaviour
{
	private void Awake()
	{
	}

	private void Start()
	{
	}

	public void SpeedBoostUp()
	{
	}

	public void callForBoost()
	{
	}

	public void SetTheTimmerAgain()
	{
	}

	private void Update()
	{
	}

	public void timer()
	{
	}

	// Fields
	public static SpeedBoostManager instance;
	public int speedUpValue;
	public int speedUpValueDonut;
	public int speedUpValueChicken;
	public TextMeshProUGUI speedUpValueText;
	public TextMeshProUGUI speedUpValueTextDonut;
	public TextMeshProUGUI speedUpValueTextChicken;
	public Image speedUpIcon;
	public Image speedUpIconDonut;
	public Image speedUpIconChicken;
	/// <summary>
	/// Unity does not serialize a private field that has no SerializeField attribute, so this value
	/// starts at zero on each load.
	/// </summary>
	private int timeForBoost;
	public TextMeshProUGUI SpeedTimerText2X;
	public TextMeshProUGUI SpeedTimerText2XDonut;
	public TextMeshProUGUI SpeedTimerText2XChicken;
	public TextMeshProUGUI SpeedTimerTextRemaing;
	public TextMeshProUGUI SpeedTimerTextRemaingDonut;
	public TextMeshProUGUI SpeedTimerTextRemaingChicken;
	public Image fillingImage;
	public Image fillingImageDonut;
	public Image fillingImageChicken;
	/// <summary>
	/// Unity does not serialize these three private floats either, so each starts at zero.
	/// </summary>
	private float fillingTime;
	private float fillingTimeDonut;
	private float fillingTimeChicken;
	public GameObject BoostButtonForFries;
	public GameObject BoostButtonForDonut;
	public GameObject BoostButtonForChicken;
	public float friesAutoBoostTime;
	public float donutAutoBoostTime;
	public float chickenAutoBoostTime;
}
