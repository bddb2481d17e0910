using CraftingAnims;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class CustomerDetails : MonoBehaviour
{
}
