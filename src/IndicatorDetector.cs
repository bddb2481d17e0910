/*
 * Unity component that exposes one Inspector-assigned GameObject, MachineToIndicate; its Update
 * runs nothing.
 */
using UnityEngine;

public class IndicatorDetector : MonoBehaviour
{
	private void Update()
	{
	}

	public GameObject MachineToIndicate;
}
