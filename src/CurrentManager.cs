/*
 * Holds one integer; Awake stores the instance in a static field.
 */
using UnityEngine;

public class CurrentManager : MonoBehaviour
{
    public static CurrentManager instance;
    public int CurrentValue;

    private void Awake()
    {
        instance = this;
    }
}
