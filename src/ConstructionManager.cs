/*
 * Unity component with TextMeshPro fields for a days, hours, minutes and seconds display, flags
 * for chicken and donut constructions and whether each is unlocked, and parent objects for groups
 * in the scene.
 */
using TMPro;
using UnityEngine;

public class ConstructionManager : MonoBehaviour
{
	/// <summary>
	/// Static, so one value is shared by every ConstructionManager.
	/// </summary>
	public static ConstructionManager instance;

	private bool NotSelected;

	private bool firstPlayed;

	public string PlayerPrefName;

	public TextMeshProUGUI Days;

	public TextMeshProUGUI Hours;

	public TextMeshProUGUI Minutes;

	public TextMeshProUGUI Seconds;

	public float msToWait;

	public TextMeshProUGUI TimmerStrings;

	private ulong lastTimeClickeds;

	private float secondsLeft;

	[Space(20f)]
	public bool isChickenConstruction;

	public bool isDonutConstruction;

	public bool isChickenConstructionUnlocked;

	public bool isDonutConstructionUnlocked;

	[Header("Assets")]
	[Space(40f)]
	public GameObject customersParent;

	public GameObject kitchenParent;

	public GameObject machineSetupParent;

	public GameObject constructionsSetupParent;

	private void Awake()
	{
	}

	private void Start()
	{
	}

	public void DisableIt()
	{
	}

	private void Update()
	{
	}

	/// <summary>
	/// Returns default(bool), which is false.
	/// </summary>
	private bool Ready()
	{
		return default(bool);
	}
}
