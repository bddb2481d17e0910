using UnityEngine;
using UnityEngine.AI;

public class CrowdReatction : MonoBehaviour
{
}
