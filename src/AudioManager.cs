/*
 * Plays or stops a list of audio sources, choosing by object name; Awake stores the instance
 * statically.
 */
using System.Collections.Generic;
using UnityEngine;

public class AudioManager : MonoBehaviour
{
    public static AudioManager instance;
    public List<AudioSource> sounds;

    private void Awake()
    {
        instance = this;
    }

    public void Play(string name)
    {
        foreach (AudioSource sound in sounds)
        {
            // Every source with a matching name plays; an unknown name plays none.
            if (sound.gameObject.name == name)
            {
                sound.Play();
            }
        }
    }

    public void StopAllSounds()
    {
        foreach (AudioSource sound in sounds)
        {
            sound.Stop();
        }
    }
}
