/*
 * Turns toward the winner as a coroutine that looks once, before its single yield.
 */
using System.Collections;
using UnityEngine;

public class CustomerManagerCam : MonoBehaviour
{
    public bool isMyRagdooll;
    public Transform winner;

    public IEnumerator CamLookToWinner()
    {
        transform.LookAt(winner);
        yield return null;
    }
}
