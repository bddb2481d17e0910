/*
 * Awake stores the instance statically, giving access to its sound and camera managers.
 */
using UnityEngine;

public class Singleton : MonoBehaviour
{
    public static Singleton Instance;
    public SoundManager soundManager;
    public CameraManager cameraManager;

    private void Awake()
    {
        Instance = this;
    }
}
