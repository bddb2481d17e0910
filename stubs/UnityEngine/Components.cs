// Stand-in for Unity's built-in components and assets used by src/ (colliders, Rigidbody, Animator,
// Camera, AudioSource, Renderer, ParticleSystem, Sprite, Material, Mesh): the Unity engine cannot be
// had here. Physics, rendering and sound are not simulated; each keeps only the state src/ reads.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Collider : Component
    {
    }

    public class BoxCollider : Collider
    {
        public Vector3 size = Vector3.one;
        public Vector3 center;
    }

    public class SphereCollider : Collider
    {
        public float radius = 0.5f;
        public Vector3 center;
    }

    public class CapsuleCollider : Collider
    {
    }

    public class Rigidbody : Component
    {
        public bool isKinematic;
        public Vector3 angularVelocity;
        public Vector3 velocity;
        public float mass = 1f;

        public void AddForce(Vector3 force)
        {
            if (!isKinematic)
            {
                velocity = velocity + force * Time.fixedDeltaTime / mass;
            }
        }
    }

    public class Animator : Behaviour
    {
        private readonly Dictionary<string, int> integers = new Dictionary<string, int>();

        public bool applyRootMotion;

        public void SetInteger(string name, int value)
        {
            integers[name] = value;
        }

        public int GetInteger(string name)
        {
            return integers.TryGetValue(name, out int value) ? value : 0;
        }
    }

    /// <summary>A perspective camera with a vertical field of view, on a 1920 x 1080 screen.</summary>
    public class Camera : Behaviour
    {
        public float fieldOfView = 60f;
        public int pixelWidth = 1920;
        public int pixelHeight = 1080;

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float focal = pixelHeight * 0.5f / (float)Math.Tan(fieldOfView * Math.PI / 360.0);
            return new Vector3(pixelWidth * 0.5f + local.x / local.z * focal, pixelHeight * 0.5f + local.y / local.z * focal, local.z);
        }
    }

    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    public class Renderer : Component
    {
    }

    public class ParticleSystem : Component
    {
    }

    public class Sprite : Object
    {
    }

    public class Material : Object
    {
    }

    public class Mesh : Object
    {
    }

    public enum PrimitiveType
    {
    }
}
