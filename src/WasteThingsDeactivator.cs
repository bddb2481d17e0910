/*
 * Unity calls OnTriggerEnter when another collider enters this object's trigger collider.
 */
using UnityEngine;

public class WasteThingsDeactivator : MonoBehaviour
{
	private void OnTriggerEnter(Collider other)
	{
	}
}
