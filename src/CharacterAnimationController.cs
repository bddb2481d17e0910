/*
 * Holds one public rotation flag and no behaviour.
 */
using UnityEngine;

public class CharacterAnimationController : MonoBehaviour
{
    public bool currentRotation;
}
