using CraftingAnims;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public partial class CustomerDetails : MonoBehaviour
{
}
