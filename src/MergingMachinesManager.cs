/*
 * Holds merge state for three machine kinds (fries, donuts and chicken) as parallel field sets: a
 * list of level machine containers, a list of matching objects, a match-found flag, a can-merge
 * flag and a transform marking where merging happens. A button reference and a static instance are
 * shared across all three kinds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MergingMachinesManager : MonoBehaviour
{
	/// <summary>
	/// Static, so every MergingMachinesManager shares this one reference; it stays null until
	/// assigned.
	/// </summary>
	public static MergingMachinesManager instance;
	public List <GameObject> allLevelMachinesContainerFries;
	public List <GameObject> allLevelMachinesContainerDonuts;
	public List <GameObject> allLevelMachinesContainerChicken;
	public List <GameObject> matchingGameObjectsFries;
	public List <GameObject> matchingGameObjectsDonuts;
	public List <GameObject> matchingGameObjectsChicken;
	public bool isMatchFoundFries;
	public bool isMatchFoundDonuts;
	public bool isMatchFoundChicken;
	private int updateMachineInLevel;
	private Slicer1Controller FirstObject;
	/// <summary>
	/// Space and Header only shape the inspector layout, adding a 30-pixel gap and a title above
	/// the button field.
	/// </summary>
	[Space(30f)]
	[Header("Merge Button Referance")]
	public GameObject MergeButton;
	public bool canMergeFries;
	public bool canMergeDonuts;
	public bool canMergeChicken;
	public Transform mergingFriesPoint;
	public Transform mergingDonutPoint;
	public Transform mergingChickenPoint;
	
	private void Awake() { }
	
	private void Update() { }
	
	public void FindMergingMachines() { }
	
	public void FindTheMatchToMerge() { }
	
	public void CallMergeOnButton() { }
	
	public void UpgradeMachineToNewMachineForFries(int value) { }
	
	private IEnumerator DelayBeforeMergingChickenMachines(int value)
	{
		return null;
	}
	
	private IEnumerator DelayBeforMergingDonutMachines(int value)
	{
		return null;
	}
	
	private IEnumerator DelayBeforMergingFryMachines(int value)
	{
		return null;
	}
	
	public void VerifyMachineToUpgrade(int value) { }
	
	public void UpgradeMachineToNewMachineDonut(int value) { }
	
	public void UpgradeMachineToNewMachineChicken(int value) { }
	
	private void MergeCallback1() { }
	
	private void MergeCallback2() { }
	
	private void MergeCallback3() { }
	
	private void MergeCallback4() { }
	
	private void MergeCallback5() { }
	
	private void MergeCallback6() { }
	
	private void MergeCallback7() { }
	
	private void MergeCallback8() { }
	
	private void MergeCallback9() { }
}
