/*
 * Keeps a target material, target color and animation duration set in the inspector, a donut flag,
 * and private slots for a renderer plus cloned and initial materials.
 */
using DG.Tweening;
using UnityEngine;

public class MaterialColorChanger : MonoBehaviour
{
	public Material targetMaterial;
	public Color targetColor;
	public float animationDuration;
	private Material clonedMaterial;
	private Material initialMaterial;
	public bool isDonut;
	private Renderer rend;
	
	private void Start() { }
	
	private void OnDestroy() { }
	
	private Color GetCurrentColor()
	{
		return new Color();
	}
	
	private void SetCurrentColor(Color x) { }
}
