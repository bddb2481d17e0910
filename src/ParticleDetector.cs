/*
 * Holds references to a vapour and a boiling particle object.
 */
using DG.Tweening;
using UnityEngine;

public class ParticleDetector : MonoBehaviour
{
	public GameObject particleVapour3;
	public GameObject BoilingParticle;
}
