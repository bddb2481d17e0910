/*
 * Exposes three public boolean flags on a Unity component for other scripts to set and read.
 */
using UnityEngine;

public class CollisionDetector : MonoBehaviour
{
	public bool isNotFries;

	public bool isFriesCountDetected;

	public bool hasCollided;

	private void OnDisable()
	{
	}
}
