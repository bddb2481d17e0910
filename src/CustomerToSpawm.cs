/*
 * An empty component, usable only as a marker.
 */
using UnityEngine;

public class CustomerToSpawm : MonoBehaviour
{
}
