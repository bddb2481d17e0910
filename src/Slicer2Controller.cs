/*
 * Holds a conveyor, fries prefab and spawn point, with public methods to stop and start the
 * conveyor and spawn fries.
 */
using UnityEngine;

public class Slicer2Controller : MonoBehaviour
{
    public LinearConveyor slicerConveyor;
    public GameObject fries;
    public Transform spawnPos;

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

    public void SpawnFries()
    {
    }
}
