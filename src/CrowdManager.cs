/*
 * Unity component holding crowd lists, an exit position, fight values and a spawn interval, with a
 * public InstantiateNewCrowd that other scripts can call.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class CrowdManager : MonoBehaviour
{
	public List<CrowdReatction> CrowdToSpawn;

	public List<Transform> allCrowdTransforms;

	public List<CrowdReatction> AudianceCrowd;

	public Transform CrowdExitPos;

	public bool DeletingInProgress;

	public bool isCrowdFighting;

	public int maxCrowdValue;

	public int crowdFightValue;

	public float crowdSpawnTime;

	public GameObject crowdFightChar;

	private void Start()
	{
	}

	public void InstantiateNewCrowd()
	{
	}
}
