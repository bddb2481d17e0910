/*
 * MonoBehaviour that stores colours for a machine's base, top, glass and curve parts, plus an
 * emission multiplier, a type name and a level, with the part objects assigned in the Inspector.
 */
using UnityEngine;

public class MachineColorChanger : MonoBehaviour
{
	private void Start()
	{
	}

	private void OnEnable()
	{
	}

	public void ChangeColor()
	{
	}

	public Color curveColor;

	/// <summary>
	/// These private renderers lack SerializeField, so Unity neither serializes them nor shows them
	/// in the Inspector.
	/// </summary>
	private Renderer rendererTop;

	private Renderer rendererBase;

	private Renderer rendererGlass;

	private Renderer rendererGlass2;

	private Renderer rendererCurve;

	public float emissionMultiplier;

	[Space(20f)]
	public string machineTypeName;

	public int level;

	/// <summary>
	/// SerializeField lets the Inspector assign and save this private field without making it
	/// public.
	/// </summary>
	[SerializeField]
	private GameObject Base;

	public Color baseColor;

	[Space(10f)]
	[SerializeField]
	private GameObject Top;

	public Color topColor;

	[Space(10f)]
	[SerializeField]
	private GameObject Glass;

	public GameObject Glass2;

	public Color glassColor1;

	public Color glassColor2;

	[Space(10f)]
	[SerializeField]
	private GameObject Curve;
}
