/*
 * Tags an item with a product type and a level; Evoup adds one to the level.
 */
using UnityEngine;

public class SpecificItem : MonoBehaviour
{
    public enum Type
    {
        Fries,
        Donuts,
        Chicken
    }

    public Type type;
    public int level;

    public void Evoup()
    {
        level++;
    }
}
