/*
 * Unity component holding a color array, a private renderer field and an emission multiplier.
 */
using UnityEngine;

public class ColorChanger : MonoBehaviour
{
	public Color[] colors;

	private Renderer renderer;

	public float emissionMultiplier;

	private void Start()
	{
	}

	private void ChangeColor()
	{
	}
}
