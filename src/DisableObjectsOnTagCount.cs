/*
 * Holds two tag names, a maximum count and an object list for a trigger volume, and its trigger
 * enter and exit handlers take no action.
 */
using UnityEngine;
using System.Collections.Generic;

public class DisableObjectsOnTagCount : MonoBehaviour
{
    public string tag1;
    public string tag2;
    [Space(20)]
    [Header("Number of maximum Objects Which can be kept on the Oil")]
    public int maxCount;
    public List<GameObject> objectsInTrigger;

    private void OnTriggerEnter(Collider other)
    {
    }

    private void OnTriggerExit(Collider other)
    {
    }
}
