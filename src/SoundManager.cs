/*
 * Plays its single complete sound when asked.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
    public AudioSource completeSound;

    public void CompleteSound()
    {
        completeSound.Play();
    }
}
