/*
 * Declares a MonoBehaviour that holds an array of GameObjects and a jump distance.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;

public class StackObjects : MonoBehaviour
{
	private void ActiveStack()
	{
	}

	private void Update()
	{
	}

	// Fields
	public GameObject[] gameObjects;
	public float jumpDistance;
}
