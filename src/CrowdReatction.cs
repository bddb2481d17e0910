/*
 * Sends every crowd member toward one NavMesh target, then staggers per-member changes through
 * three coroutines started together in Start. One coroutine resizes colliders every 0.15 s, one
 * sets an animator index every 0.005 s, and one swaps faces every 0.25 s. Each coroutine owns one
 * completion flag. Update separately activates a list of objects while MakeEffect is set.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;

public class CrowdReatction : MonoBehaviour
{
    public List<GameObject> crowd;
    public Transform targetPosition;
    private NavMeshAgent navMeshAgent;
    public bool MakeEffect;
    /// <summary>
    /// Each flag is set only after its coroutine has walked the whole crowd, and a set flag ends a
    /// run of that coroutine at its next step.
    /// </summary>
    private bool updatedSize = false;
    private bool updatedAnimator = false;
    private bool updatedFaces = false;
    public bool WalkRandomNow = false;
    public List<GameObject> gameObjectsToActivate;
    private void Start()
    {
        foreach(GameObject girl in crowd)
        {
            // Every crowd member must carry a NavMeshAgent and an Animator. Otherwise GetComponent
            // returns null and this line throws.
            girl.GetComponent<NavMeshAgent>().SetDestination(targetPosition.position);
            girl.GetComponent<Animator>().applyRootMotion = true;
        }
        StartCoroutine(updateColliderSize());
        StartCoroutine(randomlyUpdateAnimator());
        StartCoroutine(UpdateFace());
    }

    public void SetRandomWalk()
    {
        WalkRandomNow = true;
    }
    void Update()
    {
        // While MakeEffect stays true, the listed objects are activated again every frame, so one
        // turned off elsewhere comes back on the next frame.
        if (MakeEffect)
        {
            foreach(GameObject go in gameObjectsToActivate)
            {
                go.SetActive(true);
            }
        }
    }


    IEnumerator updateColliderSize()
    {
        for (int i=0;i< crowd.Count; i++)
        {
            if (updatedSize)
            {
                yield break;
            }
            GameObject go = crowd[i];
            // Expects each member to have child 0 of child 0. The box collider sits there, and the
            // sphere collider sits one level deeper.
            if (go.transform.GetChild(0).GetChild(0).GetComponent<BoxCollider>())
            {
                BoxCollider col = go.transform.GetChild(0).GetChild(0).GetComponent<BoxCollider>();
                col.size = new Vector3(.4f, 12f, 4f);
                col.center = new Vector3(0, 10f, 0);
            }
            if (go.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SphereCollider>())
            {
                SphereCollider col = go.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SphereCollider>();
                col.radius = .55f;
                col.center = new Vector3(0, 15.5f, 0);
            }
            yield return new WaitForSeconds(.15f);
        }
        // With an empty crowd the loop never runs and the flag is set at once.
        updatedSize = true;
        yield return null;
    }
    IEnumerator randomlyUpdateAnimator()
    {
        for(int i=0;i<crowd.Count;i++)
        {
            if (updatedAnimator)
            {
                yield break;
            }
            GameObject go = crowd[i];
            // The int overload of Random.Range excludes its max, so member i gets Index i or i+1.
            // For example, member 3 gets 3 or 4.
            go.GetComponent<Animator>().SetInteger("Index",Random.Range(i,i+2));
            if (i + 1 >= crowd.Count)
            {
                updatedAnimator = true;
                yield break;
            }
            yield return new WaitForSeconds(.005f);
        }
    }
    IEnumerator UpdateFace()
    {
        for (int i = 0; i < crowd.Count; i++)
        {
            if (updatedFaces)
            {
                yield break;
            }
            GameObject go = crowd[i];
            // Hides the member's child 0 and shows its child 1. The wait below paces this at one
            // member per quarter second.
            go.transform.GetChild(0).gameObject.SetActive(false);
            go.transform.GetChild(1).gameObject.SetActive(true);
            if (i + 1 >= crowd.Count)
            {
                updatedFaces = true;
                yield break;
            }
            yield return new WaitForSeconds(.25f);
        }
    }
    

}
