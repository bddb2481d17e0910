/*
 * Records the transform's position and rotation when InitialInfo runs, for ResetPosition to
 * restore.
 */
using UnityEngine;

public class FighterSelect : MonoBehaviour
{
    public Vector3 initialPosition;
    public Quaternion initialRotation;

    public void InitialInfo()
    {
        initialPosition = transform.position;
        initialRotation = transform.rotation;
    }
}
