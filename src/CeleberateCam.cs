/*
 * Moves its transform to given positions and turns it toward a stored reference; TakeTargetPos
 * looks at the reference TakeReferencePos stored last, so that call must come first.
 */
using UnityEngine;

public class CeleberateCam : MonoBehaviour
{
    private Transform reference;

    public void TakeChilledPos(Transform pos)
    {
        transform.position = pos.position;
    }

    public void TakeReferencePos(Transform reference)
    {
        this.reference = reference;
        transform.LookAt(reference);
    }

    public void TakeTargetPos(Transform target)
    {
        transform.position = target.position;
        transform.LookAt(reference);
    }
}
