/*
 * Only two static counters, shared across every instance.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour
{
    public static int NumberOfTotalFries;
    public static int NumberOfPillows;
}
