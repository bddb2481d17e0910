/*
 * Holds one public order-processing flag and no behaviour.
 */
using UnityEngine;

public class ItemParticles : MonoBehaviour
{
    public bool isOrderProcessing;
}
