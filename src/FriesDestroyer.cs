/*
 * Once ActiveDetection is called, every frame walks the child list and removes entries whose
 * objects were destroyed, because Unity compares destroyed objects as equal to null.
 */
using System.Collections.Generic;
using UnityEngine;

public class FriesDestroyer : MonoBehaviour
{
    private List<GameObject> childObjects;
    private bool IsDetectingStarted;
    private void Start()
    {
       
    }

    public void ActiveDetection()
    {
        IsDetectingStarted = true;
    }

    private void Update()
    {
        if (childObjects != null)
        {
            if (childObjects.Count > 0 && IsDetectingStarted)
            {
                // Walking backwards keeps the remaining indices valid after RemoveAt.
                for (int i = childObjects.Count - 1; i >= 0; i--)
                {
                    if (childObjects[i] == null)
                    {
                        childObjects.RemoveAt(i);
                    }
                }
            }
        }
    }
}
