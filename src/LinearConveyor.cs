/*
 * Holds only a speed value, which Program prints during the boost.
 */
using UnityEngine;

public class LinearConveyor : MonoBehaviour
{
    public float speed;
}
