/*
 * Destroys and/or deactivates its own GameObject when ManageGO is called, according to two flags.
 */
using UnityEngine;

public class DeativateGo : MonoBehaviour
{
    public float Delay;
    public bool IsDostroyable;
    public bool IsDeactivator;
    private void Start()
    {
    }
    public void ManageGO()
    {
        if (IsDostroyable)
            Destroy(gameObject);
        if (IsDeactivator)
            gameObject.SetActive(false);
    }

}
