/*
 * Awake sets the static instance; StartFight only forwards to the customer manager's
 * ActivateRoller.
 */
using UnityEngine;

public class GameplayManager_Fries : MonoBehaviour
{
    public static GameplayManager_Fries instance;

    private void Awake()
    {
        instance = this;
    }

    public void StartFight()
    {
        CustomerManager.instance.ActivateRoller();
    }
}
