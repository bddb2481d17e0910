/*
 * Unity component that holds Inspector references to three sprites, a UI Image, a camera
 * Transform, a TextMeshPro text, a Slider and a CustomerDetails object.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class LookAtCamera : MonoBehaviour
{
	private void Awake()
	{
	}

	private void OnEnable()
	{
	}

	private void Start()
	{
	}

	public void UpdateValue()
	{
	}

	private void Update()
	{
	}

	public Sprite donut;

	public Sprite chicken;

	public Sprite fries;

	/// <summary>
	/// Space(30) only adds a 30-pixel gap above this field in the Inspector.
	/// </summary>
	[Space(30f)]
	public Image imageHolder;

	public Transform cameraTransform;

	public TextMeshProUGUI RequiredText;

	public Slider customerSlider;

	public CustomerDetails referanceObj;
}
