/*
 * Declares a MonoBehaviour with three private Vector3 positions, a private z value and a
 * serialized z move speed.
 */
using UnityEngine;

public class SwipeMovement : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
	}

	private void LeftMouseDrag()
	{
	}

	// Fields
	private Vector3 hit_position;
	private Vector3 current_position;
	private Vector3 camera_position;
	private float z;
	/// <summary>
	/// Space puts a 20-pixel gap above this field in the Inspector, and SerializeField shows it
	/// there even though it is private.
	/// </summary>
	[Space(20f)]
	[SerializeField]
	private float zMoveSpeed;
}
