using DG.Tweening;
using UnityEngine;

[RequireComponent(typeof(CapsuleCollider), typeof(Rigidbody))]
public class Roller : MonoBehaviour
{
	public float tangentSpeed;
	public float radius;
	private Rigidbody rb;

	private void Start()
	{
		this.rb = base.GetComponent<Rigidbody>();
	}

	/// <summary>
	/// Sets spin as tangent speed over radius; e.g. speed 1, radius 0.5 gives about 114.6 degrees,
	/// so 2 radians, per second.
	/// </summary>
	private void Update()
	{
		float num = 6.28318548f * this.radius;
		float d = this.tangentSpeed * 360f / num;
		this.rb.angularVelocity = base.transform.right * d * 0.017453292f;
	}
}
