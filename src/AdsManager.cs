/*
 * Holds which ad kind is current; None is its default.
 */
using UnityEngine;

public class AdsManager : MonoBehaviour
{
    public enum AdType
    {
        None,
        PowerUp
    }

    public AdType adType;
}
