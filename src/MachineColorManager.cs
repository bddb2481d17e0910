/*
 * Holds sixty inspector-set colors for merge machines, arranged as three food groups (fries,
 * donut, chicken) by four levels by five parts each, plus a static instance slot that other
 * classes can reach. Each field name encodes its slot: the part (base, top, glass, second glass,
 * curve), then F, D or C for the group, then L and the level number. For example, curveColorDL3 is
 * the donut group's level 3 curve color. The colors are private but serialized, so they are edited
 * in the Unity inspector while only code inside this class can read them.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MachineColorManager : MonoBehaviour
{
	private void Awake() { }
	
	/// <summary>
	/// Stacked Header attributes draw two labels in the inspector before the first color of each
	/// group: the group title, then the level title beneath it.
	/// </summary>
	[SerializeField]
	[Header("Fries level Machine Colors")]
	[Header("Level 1")]
	private Color baseColorFL1;
	[SerializeField]
	private Color topColorFL1;
	[SerializeField]
	private Color glassColorFL1;
	[SerializeField]
	private Color glassColor2FL1;
	[SerializeField]
	private Color curveColorFL1;
	[SerializeField]
	[Header("Level 2")]
	private Color baseColorFL2;
	[SerializeField]
	private Color topColorFL2;
	[SerializeField]
	private Color glassColorFL2;
	[SerializeField]
	private Color glassColor2FL2;
	[SerializeField]
	private Color curveColorFL2;
	[SerializeField]
	[Header("Level 3")]
	private Color baseColorFL3;
	[SerializeField]
	private Color topColorFL3;
	[SerializeField]
	private Color glassColorFL3;
	[SerializeField]
	private Color glassColor2FL3;
	[SerializeField]
	private Color curveColorFL3;
	[SerializeField]
	[Header("Level 4")]
	private Color baseColorFL4;
	[SerializeField]
	private Color topColorFL4;
	[SerializeField]
	private Color glassColorFL4;
	[SerializeField]
	private Color glassColor2FL4;
	[SerializeField]
	private Color curveColorFL4;
	/// <summary>
	/// Space(30f) puts a 30-pixel gap in the inspector between the fries block and the donut block,
	/// and the chicken block below gets the same gap.
	/// </summary>
	[SerializeField]
	[Space(30f)]
	[Header("Donut level Machine Colors")]
	[Header("Level 1")]
	private Color baseColorDL1;
	[SerializeField]
	private Color topColorDL1;
	[SerializeField]
	private Color glassColorDL1;
	[SerializeField]
	private Color glassColor2DL1;
	[SerializeField]
	private Color curveColorDL1;
	[SerializeField]
	[Header("Level 2")]
	private Color baseColorDL2;
	[SerializeField]
	private Color topColorDL2;
	[SerializeField]
	private Color glassColorDL2;
	[SerializeField]
	private Color glassColor2DL2;
	[SerializeField]
	private Color curveColorDL2;
	[SerializeField]
	[Header("Level 3")]
	private Color baseColorDL3;
	[SerializeField]
	private Color topColorDL3;
	[SerializeField]
	private Color glassColorDL3;
	[SerializeField]
	private Color glassColor2DL3;
	[SerializeField]
	private Color curveColorDL3;
	[SerializeField]
	[Header("Level 4")]
	private Color baseColorDL4;
	[SerializeField]
	private Color topColorDL4;
	[SerializeField]
	private Color glassColorDL4;
	[SerializeField]
	private Color glassColor2DL4;
	[SerializeField]
	private Color curveColorDL4;
	/// <summary>
	/// Attribute order does not matter in C#, so placing Space and Header before SerializeField
	/// here behaves the same as in the blocks above.
	/// </summary>
	[Space(30f)]
	[Header("Chicken level Machine Colors")]
	[Header("Level 1")]
	[SerializeField]
	private Color baseColorCL1;
	[SerializeField]
	private Color topColorCL1;
	[SerializeField]
	private Color glassColorCL1;
	[SerializeField]
	private Color glassColor2CL1;
	[SerializeField]
	private Color curveColorCL1;
	[SerializeField]
	[Header("Level 2")]
	private Color baseColorCL2;
	[SerializeField]
	private Color topColorCL2;
	[SerializeField]
	private Color glassColorCL2;
	[SerializeField]
	private Color glassColor2CL2;
	[SerializeField]
	private Color curveColorCL2;
	[Header("Level 3")]
	[SerializeField]
	private Color baseColorCL3;
	[SerializeField]
	private Color topColorCL3;
	[SerializeField]
	private Color glassColorCL3;
	[SerializeField]
	private Color glassColor2CL3;
	[SerializeField]
	private Color curveColorCL3;
	[SerializeField]
	[Header("Level 4")]
	private Color baseColorCL4;
	[SerializeField]
	private Color topColorCL4;
	[SerializeField]
	private Color glassColorCL4;
	[SerializeField]
	private Color glassColor2CL4;
	[SerializeField]
	private Color curveColorCL4;
	/// <summary>
	/// Static, so one reference is shared by all instances of the class; it is null until some code
	/// assigns it.
	/// </summary>
	public static MachineColorManager instance;
	
	public void UpdateColors(string name, GameObject script, int levelNo) { }
}
