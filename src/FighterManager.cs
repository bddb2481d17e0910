/*
 * Puts a fighter back where its FighterSelect recorded it; InitialInfo must have run first, or the
 * fields' default values are applied.
 */
using UnityEngine;

public class FighterManager : MonoBehaviour
{
    public static FighterManager instance;

    private void Awake()
    {
        instance = this;
    }

    public void ResetPosition(GameObject fighter)
    {
        FighterSelect fighterSelect = fighter.GetComponent<FighterSelect>();
        fighter.transform.position = fighterSelect.initialPosition;
        fighter.transform.rotation = fighterSelect.initialRotation;
    }
}
