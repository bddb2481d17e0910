// Stand-in for Unity's packages used by src/: AI navigation (NavMeshAgent), Unity UI (Image, Button,
// Slider) and TextMeshPro (TextMeshProUGUI). They cannot be had here. The agent finds no path: it
// only records its destination. Namespaces that src/ only imports are declared empty here.
using UnityEngine;

namespace UnityEngine.AI
{
    public class NavMeshAgent : Behaviour
    {
        public float speed = 3.5f;
        public Vector3 destination;

        public bool SetDestination(Vector3 target)
        {
            destination = target;
            return true;
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
    }

    public class Button : MonoBehaviour
    {
    }

    public class Slider : MonoBehaviour
    {
    }
}

namespace TMPro
{
    public class TextMeshProUGUI : MonoBehaviour
    {
        public string text = "";
        public Color color = new Color(1f, 1f, 1f, 1f);
    }
}

namespace UnityEngine.SceneManagement
{
}

namespace UnityEngine.Events
{
}

namespace UnityEngine.Serialization
{
}
