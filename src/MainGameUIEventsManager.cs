/*
 * Holds the timer and cash stack texts for fries, donuts and chicken; Awake stores the instance
 * statically, and Program reads the countdown and cash text through it.
 */
using TMPro;
using UnityEngine;

public class MainGameUIEventsManager : MonoBehaviour
{
    public static MainGameUIEventsManager instance;
    public TextMeshProUGUI GameTimeSpan;
    public TextMeshProUGUI DonutGameTimeSpan;
    public TextMeshProUGUI ChickenGameTimeSpan;
    public TextMeshProUGUI CashStackTextMeshProUGUI;
    public TextMeshProUGUI DonutCashStackTextMeshProUGUI;
    public TextMeshProUGUI ChickenCashStackTextMeshProUGUI;

    private void Awake()
    {
        instance = this;
    }
}
