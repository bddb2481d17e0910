/*
 * Holds Inspector-set colors, materials, two scene objects and a chicken flag. Unity calls Start,
 * Update and OnTriggerEnter on its own, while ChangeTheColor and ReplaceTheColor take a GameObject
 * and are typed as coroutine iterators for StartCoroutine.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Serialization;

public class Fryer : MonoBehaviour
{
    public Color friesColor;

    public GameObject fryerConveyor;

    public GameObject boilnigWater;

    public bool canBoilNow;

    public Material friedPotatoMaterial;

    public bool isForChicken;
    /// <summary>
    /// Paired with targetColor below, a material and a color are set in the Inspector.
    /// </summary>
    public Material targetMaterial;
    public Color targetColor;

    public float animationDuration;
    /// <summary>
    /// Private, so it is not serialized or shown in the Inspector.
    /// </summary>
    private Material initialMaterial;

    // Use this for initialization
    void Start()
    {
    }

    private void ShakePosition(GameObject fries)
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// Unity calls this only when a trigger collider is involved and at least one object has a
    /// Rigidbody.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
    }

    IEnumerator ChangeTheColor(GameObject other)
    {
        return null;
    }

    IEnumerator ReplaceTheColor(GameObject other)
    {
        return null;
    }

    public void ReactiveBoilingParticle()
    {
    }
}
