/*
 * Scene-wide singleton that fills customer stand slots from a pool, reports whether all placed
 * customers finished their tasks, and spins two roller objects. CreatePoolObject activates idle
 * pooled customers into CustomerGo, which CheckCustomersTasks then reads. Update turns the rollers
 * only while the flag set by ActivateRoller and cleared by DeactivateRoller is on.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class CustomerManager : MonoBehaviour
{
	/// <summary>
	/// Set in Awake; if several managers exist, the last one to wake wins.
	/// </summary>
	public static CustomerManager instance;

	public List<GameObject> customers;

	public List<GameObject> CustomerToSpawnList;

	public GameObject CustomerToSpawn;

	public List<GameObject> preparedFires;

	public Transform TrolleyPos;

	public GameObject TrolleyPrefab;

	public GameObject CurrentPlayer;

	public Transform PickuPoint;

	public Transform EndUpPoint;

	public List<GameObject> Rollers;

	public GameObject roller1;

	public GameObject roller2;

	public Transform PlayerInstantiatePos;

	public List<Transform> standPositions;

	public CustomerToSpawm customerToSpawm;

	public PackingMachine machineForCustomers;

	public List<Transform> TargetPoints;

	public List<Transform> BoxColumn;

	public List<Transform> ChickenBoxColumn;

	public Transform BuyerPosition;

	public GameObject CustomerLocation;

	/// <summary>
	/// Customers currently placed on stands; its count is also the index of the next free stand.
	/// </summary>
	public List<GameObject> CustomerGo;

	public GameObject[] AllspawningObjects;

	public List<GameObject> FriesContainer;

	public List<GameObject> ChickenContainer;

	public float customerMoveSpeed;

	private bool isRollerActivated;

	private void Awake()
	{
		CustomerManager.instance = this;
	}

	public void ManageMovement()
	{
	}

	public void DeactivateRoller()
	{
		this.isRollerActivated = false;
	}

	public void ActivateRoller()
	{
		this.isRollerActivated = true;
	}

	public bool CheckCustomersTasks()
	{
		// An empty list passes, so the method returns true when no customer is placed.
		foreach (GameObject customer in this.CustomerGo)
		{
			if (!customer.GetComponent<CustomerDetails>().taskCompleted)
			{
				return false;
			}
		}
		return true;
	}

	public void CreatePoolObject()
	{
		foreach (GameObject customer in this.CustomerToSpawnList)
		{
			// Stops once every stand is used: with three stands and two placed customers, exactly
			// one more is added.
			if (this.CustomerGo.Count >= this.standPositions.Count)
			{
				break;
			}
			if (customer.activeSelf)
			{
				continue;
			}
			customer.SetActive(true);
			// Placed before being added, so the new customer takes the stand at the old count.
			customer.transform.position = this.standPositions[this.CustomerGo.Count].position;
			customer.GetComponent<CustomerDetails>().ResetCustomerRequirments();
			this.CustomerGo.Add(customer);
		}
	}

	private void Update()
	{
		if (this.isRollerActivated)
		{
			Debug.Log("dwxedxr");
			// Rotates about local -z by tangentSpeed·360/(π·radius)·Deg2Rad degrees per frame;
			// tangentSpeed 2 and radius 1 give about 4 degrees.
			this.roller1.transform.Rotate(Vector3.back * this.roller1.GetComponent<Roller>().tangentSpeed * 360f / (Mathf.PI * this.roller1.GetComponent<Roller>().radius) * Mathf.Deg2Rad, Space.Self);
			this.roller2.transform.Rotate(Vector3.back * this.roller2.GetComponent<Roller>().tangentSpeed * 360f / (Mathf.PI * this.roller2.GetComponent<Roller>().radius) * Mathf.Deg2Rad, Space.Self);
		}
	}

	public void RollerSpeedAndActivation()
	{
		this.roller1.transform.Rotate(Vector3.back * this.roller1.GetComponent<Roller>().tangentSpeed * 360f / (Mathf.PI * this.roller1.GetComponent<Roller>().radius) * Mathf.Deg2Rad, Space.Self);
		this.roller2.transform.Rotate(Vector3.back * this.roller2.GetComponent<Roller>().tangentSpeed * 360f / (Mathf.PI * this.roller2.GetComponent<Roller>().radius) * Mathf.Deg2Rad, Space.Self);
	}
}
