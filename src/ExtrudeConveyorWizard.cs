/*
 * Lays out numberOfObjs flap copies as children in a row, and Clear destroys every child of this
 * object immediately.
 */
using DG.Tweening;
using UnityEngine;

public class ExtrudeConveyorWizard : MonoBehaviour
{
	public GameObject flapPrefab;
	public int numberOfObjs;
	public float length;
	public float radius;
	public float speed;

	public void Generate()
	{
		int i = 0;
		while (i < this.numberOfObjs)
		{
			GameObject flap = Object.Instantiate<GameObject>(flapPrefab, this.transform);
			// Flaps sit at height radius, spaced length apart along local z.
			flap.transform.localPosition = new Vector3(0f, this.radius, i * this.length);
			i++;
		}
	}

	public void Clear()
	{
		while (this.transform.childCount > 0)
		{
			Object.DestroyImmediate(this.transform.GetChild(0).gameObject);
		}
	}
}
