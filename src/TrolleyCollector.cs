/*
 * Holds the trolley's fries and chicken content rows, under which Scene.Load puts boxes.
 */
using UnityEngine;

public class TrolleyCollector : MonoBehaviour
{
    public Transform trolleyContentFries;
    public Transform trolleyContentChicken;
}
