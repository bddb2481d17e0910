/*
 * Holds potato prefabs, spawn transforms, a speed, a particle system and a machine level. Enable
 * and disable hooks bracket the component's active time, GeneratePotatoes is shaped as a
 * coroutine, and ReCallGeneratePotatoesProcess and ShufflePotatos are public entry points.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using Random = UnityEngine.Random;

public class PotatoGenerator : MonoBehaviour
{
    public GameObject[] potatos;
    private int i = 0;
    public Transform startPos;
    public GameObject potatoScaleRef;

    public Transform potatoSpawnPos;
    public List<GameObject> potatosForShuffle;
    public float PotatoGenerationSpeed;
    public ParticleSystem MachineParticle;

    public int currentMachineLevel;

    private void Start()
    {
    }

    /// <summary>
    /// Unity calls OnEnable on every activation and OnDisable on every deactivation, not just once
    /// like Start.
    /// </summary>
    private void OnEnable()
    {
    }

    private void OnDisable()
    {
    }

    public void ReCallGeneratePotatoesProcess()
    {
    }

    private void ShakePosition()
    {
    }

    private IEnumerator GeneratePotatoes()
    {
        return null;
    }

    public void ShufflePotatos()
    {
    }

    private void Update()
    {
    }
}
