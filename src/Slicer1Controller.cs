/*
 * Holds Inspector references for one machine: a conveyor, spawn points, donut and chicken piece
 * prefabs, merge values and a setup flag. Unity drives Awake, OnEnable, OnDisable, Start, Update
 * and OnTriggerEnter. Other scripts can call the public methods to stop or start the conveyor and
 * spawn fries, donuts or chicken pieces.
 */
using System.Collections.Generic;
using UnityEngine;

public class Slicer1Controller : MonoBehaviour
{
    public GameObject ParentMachineContainer;
    public LinearConveyor slicerConveyor;
    public GameObject fries;
    public Transform spawnPos;

    public GameObject sliceablePotato;
    public int priority;
    public bool find;
    /// <summary>
    /// Plain serialized string whose value comes from the Inspector.
    /// </summary>
    public string Go;
    public GameObject PotatoGeneratorMachine;
    public float PotatoGeneratProcessSpeed;

    /// <summary>
    /// Space and Header only change Inspector layout, not runtime behavior.
    /// </summary>
    [Space(20)]
    [Header("Machine Value For Merging")]
    public int machineMergingValue;
    public int MachineToUpgradeNumber;

    [Space(20)]
    [Header("Donut Making Props")]
    public Transform donutJumpPos;
    /// <summary>
    /// Two parallel lists are kept, one of objects and one of spawn-position objects.
    /// </summary>
    public List<GameObject> donutUnfry;
    public List<GameObject> donutUnfrySpawnPos;
    public GameObject DonutMachine;
    public float doughJumpVal;

    public bool setupActivated;

    [Space(40)]
    [Header("Spawning the ChickenPieces")]
    public GameObject LegPiece1;
    public GameObject LegPiece2;
    public GameObject WingPiece1;
    public GameObject WingPiece2;
    public GameObject ChestPiece1;
    public GameObject ChestPiece2;
    public Transform spawnPosChicken;

    /// <summary>
    /// Public so other scripts can read and write it, but hidden from the Inspector and so not
    /// edited there.
    /// </summary>
    [HideInInspector] public Vector3 InitialPos;

    /// <summary>
    /// Awake runs before OnEnable, and both run before Start.
    /// </summary>
    private void Awake()
    {
    }

    private void OnEnable()
    {
    }

    private void OnDisable()
    {
    }

    private void Start()
    {
    }

    private void Update()
    {
    }

    public void StopConveyor()
    {
    }

    public void StartConveyor()
    {
    }

    public void SpawnLegs()
    {
    }

    public void SpawnWingsPiece()
    {
    }

    public void SpawnChestPiece()
    {
    }

    public void SpawnFries()
    {
    }

    private void OnTriggerEnter(Collider other)
    {
    }

    /// <summary>
    /// Takes the triggering GameObject, while the overload-like SpawnUnfriedDonut below takes none.
    /// </summary>
    public void SpawnUnfriedDonuts(GameObject other)
    {
    }

    public void SpawnUnfriedDonut()
    {
    }
}
