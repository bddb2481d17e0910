/*
 * Spins its Rigidbody about local right so the surface moves at tangentSpeed.
 */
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

	private void Update()
	{
		float circumference = 2f * Mathf.PI * this.radius;
		float degreesPerSecond = this.tangentSpeed * 360f / circumference;
		// Equals tangentSpeed / radius in rad/s; speed 3 and radius 0.5 give 6.
		this.rb.angularVelocity = base.transform.right * degreesPerSecond * Mathf.Deg2Rad;
	}
}
