/*
 * Holds references to cameras and camera points; its two methods only show or hide the throw
 * camera's object.
 */
using UnityEngine;

public class CameraManager : MonoBehaviour
{
    public GameObject CustomerManagerCam;
    public Camera HoldingCam;
    public Camera ThrowCam;
    public Camera CelebrationCam;
    public Camera WinnerCam;
    public Transform ChilledPos;
    public Transform ChilledRef;
    public Transform SandwichPos;
    public Transform ModelPos;

    public void ThrowCamOn()
    {
        ThrowCam.gameObject.SetActive(true);
    }

    public void ThrowCamOff()
    {
        ThrowCam.gameObject.SetActive(false);
    }
}
