/*
 * When a Player-tagged collider enters the trigger, it starts the fight through
 * GameplayManager_Fries, counts the entry, detaches the entrant from its parent and resets the
 * local pose of both characters' models.
 */
using UnityEngine;

public class FightRangeDetector : MonoBehaviour
{
    public Transform FirstCharacterPos, SecondCharacterPos;
    public GameObject FirstCharacter, SecondCharacter;
    public int charInRange;

    private void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Player"))
        {
           
            GameplayManager_Fries.instance.StartFight();
            // The first entry sets 1 and any later entry sets 2, so the count stops at 2.
            if (charInRange == 0)
            {
                charInRange = 1;
            }
            else
            {
                charInRange = 2;
            }
            other.transform.SetParent(null);
            FirstCharacter.GetComponentInChildren<CharacterAnimationController>().currentRotation= false;
            // The second model is turned 180 degrees about Y, while the first is reset to no
            // rotation.
            SecondCharacter.transform.GetChild(0).GetChild(0).localRotation = Quaternion.Euler(0, 180, 0);
            FirstCharacter.transform.GetChild(0).localRotation = Quaternion.Euler(0,0, 0);
            FirstCharacter.transform.GetChild(0).localPosition = new Vector3(0f, 0f, 0f);
            SecondCharacter.transform.GetChild(0).GetChild(0).localPosition = new Vector3(0f, 0f, 0f);
        }
    }
}
