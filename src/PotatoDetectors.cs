/*
 * Tracks which food type (fries, donuts or chicken) this detector handles, and consumes matching
 * items that enter its trigger. Start seeds the type from whichever manager singleton exists. Each
 * accepted item switches the type, has its processing flag cleared, is removed from the manager's
 * list and has Evoup called on it.
 */
using DG.Tweening;
using UnityEngine;

public class PotatoDetectors : MonoBehaviour
{
	public bool isFries;
	public bool isDonuts;
	public bool isChicken;
	public int CollectedChipsCount;

	private void Start()
	{
		// MergeManager is checked first here, and the first set flag in the order fries, donuts,
		// chicken wins; with neither manager present no flag is set.
		if (MergeManager.instance != null)
		{
			if (MergeManager.instance.isFrieses)
			{
				this.isFries = true;
				return;
			}
			if (MergeManager.instance.isDonuts)
			{
				this.isDonuts = true;
				return;
			}
			if (MergeManager.instance.isChicken)
			{
				this.isChicken = true;
				return;
			}
		}
		else
		{
			if (KitchenManager.instance != null)
			{
				if (KitchenManager.instance.isFrieses)
				{
					this.isFries = true;
					return;
				}
				if (KitchenManager.instance.isDonuts)
				{
					this.isDonuts = true;
					return;
				}
				if (KitchenManager.instance.isChicken)
				{
					this.isChicken = true;
					return;
				}
			}
			else
			{
				Debug.Log("merge null");
			}
		}
	}

	private void OnTriggerEnter(Collider other)
	{
		// An item needs both the matching tag and a SpecificItem of the matching type; an object
		// has one tag, so at most one branch runs per contact.
		if (other.CompareTag("Potatoes") && other.GetComponent<SpecificItem>() && other.GetComponent<SpecificItem>().type == SpecificItem.Type.Fries)
		{
			// The three flags are kept exclusive: accepting an item sets its own flag and clears
			// the other two.
			this.isFries = true;
			this.isDonuts = false;
			this.isChicken = false;
			Debug.Log("start");
			if (other.GetComponent<ItemParticles>())
			{
				other.GetComponent<ItemParticles>().isOrderProcessing = false;
			}
			// Unlike Start, removal prefers KitchenManager over MergeManager.
			if (KitchenManager.instance != null)
			{
				KitchenManager.instance.RemovePotato(other.gameObject);
			}
			else if (MergeManager.instance != null)
			{
				MergeManager.instance.RemovePotato(other.gameObject);
			}
			other.GetComponent<SpecificItem>().Evoup();
		}
		if (other.CompareTag("Donuts") && other.GetComponent<SpecificItem>() && other.GetComponent<SpecificItem>().type == SpecificItem.Type.Donuts)
		{
			this.isDonuts = true;
			this.isFries = false;
			this.isChicken = false;
			// Donut and chicken pickups play the completion sound; the fries branch only logs.
			Singleton.Instance.soundManager.CompleteSound();
			if (other.GetComponent<ItemParticles>())
			{
				other.GetComponent<ItemParticles>().isOrderProcessing = false;
			}
			if (KitchenManager.instance != null)
			{
				KitchenManager.instance.RemovePotato(other.gameObject);
			}
			else if (MergeManager.instance != null)
			{
				MergeManager.instance.RemovePotato(other.gameObject);
			}
			other.GetComponent<SpecificItem>().Evoup();
		}
		if (other.CompareTag("Chicken") && other.GetComponent<SpecificItem>() && other.GetComponent<SpecificItem>().type == SpecificItem.Type.Chicken)
		{
			this.isChicken = true;
			this.isFries = false;
			this.isDonuts = false;
			Singleton.Instance.soundManager.CompleteSound();
			if (other.GetComponent<ItemParticles>())
			{
				other.GetComponent<ItemParticles>().isOrderProcessing = false;
			}
			if (KitchenManager.instance != null)
			{
				KitchenManager.instance.RemovePotato(other.gameObject);
			}
			else if (MergeManager.instance != null)
			{
				MergeManager.instance.RemovePotato(other.gameObject);
			}
			other.GetComponent<SpecificItem>().Evoup();
		}
	}
}
