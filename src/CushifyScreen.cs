/*
 * Shows an integer: UpdateCurrentMaterial stores the value and writes its text, keeping both in
 * step.
 */
using TMPro;
using UnityEngine;

public class CushifyScreen : MonoBehaviour
{
    public int CurrentMaterial;
    public TextMeshProUGUI CurrentMaterialText;

    public void UpdateCurrentMaterial(int value)
    {
        CurrentMaterial = value;
        CurrentMaterialText.text = value.ToString();
    }
}
