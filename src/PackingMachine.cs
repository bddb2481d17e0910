/*
 * Holds Inspector settings for fries boxes, a spawn point and pack sizes, plus a CustomerManager
 * reference. Collisions arrive through OnTriggerEnter, and other components can call
 * FriesOrderProcess directly with a GameObject.
 */
using DG.Tweening;
using UnityEngine;

public class PackingMachine : MonoBehaviour
{
    [Header("Requirments For Fries")]
    public GameObject
        friesBox;

    public GameObject[] friesBoxs;
    public Transform friesBoxSpawnPos;
    public int friesPerPack;
    public int friesRequiredForPack;

    /// <summary>
    /// Both private counters start at zero and are not saved by the Inspector.
    /// </summary>
    private int i = 0;
    public Transform pakingMachine;
    public Transform allFriesContainer;
    private int currentAvailableFries = 0;

    public CustomerManager customerManager;

    private void OnTriggerEnter(Collider other)
    {
    }

    public void FriesOrderProcess(GameObject other)
    {
    }

    private void addinArray(GameObject g)
    {
    }

    private void ShakePosition()
    {
    }

    private void Update()
    {
    }
}
