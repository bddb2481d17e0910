/*
 * Holds three product flags and a list; RemovePotato drops the first matching entry and ignores an
 * absent one.
 */
using System.Collections.Generic;
using UnityEngine;

public class KitchenManager : MonoBehaviour
{
    public static KitchenManager instance;
    public bool isFrieses, isDonuts, isChicken;
    public List<GameObject> potatoes;

    private void Awake()
    {
        instance = this;
    }

    public void RemovePotato(GameObject item)
    {
        potatoes.Remove(item);
    }
}
