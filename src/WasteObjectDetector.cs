/*
 * Unity calls OnTriggerEnter when another collider enters this object's trigger collider.
 */
using UnityEngine;
using UnityEngine.UI;

public class WasteObjectDetector : MonoBehaviour
{
	private void OnTriggerEnter(Collider other)
	{
	}
}
