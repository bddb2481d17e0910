using UnityEngine;
using UnityEngine.AI;

public partial class CrowdReatction : MonoBehaviour
{
}
