// Stand-in for the Unity engine's own player loop, which has no API in Unity: the example and the
// tests drive the scene with it (Step, Press, Release, Reset). It also keeps the scene list, the
// coroutines, the Invokes and the pending Destroy calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal static readonly List<Object> pendingDestroy = new List<Object>();
        internal static readonly List<Pending> invokes = new List<Pending>();
        private static readonly List<Coroutine> routines = new List<Coroutine>();
        private static int stepCount;
        internal static double now;

        internal sealed class Pending
        {
            internal readonly MonoBehaviour owner;
            internal readonly string methodName;
            internal readonly double time;

            internal Pending(MonoBehaviour owner, string methodName, double time)
            {
                this.owner = owner;
                this.methodName = methodName;
                this.time = time;
            }
        }

        /// <summary>Runs one frame of the given length.</summary>
        public static void Step(float seconds)
        {
            stepCount++;
            now += seconds;
            // The step length becomes deltaTime as given, with no cap, where Unity clamps
            // deltaTime to Time.maximumDeltaTime.
            Time.deltaTime = seconds;
            Time.time = (float)now;
            List<MonoBehaviour> behaviours = scene.ToList().SelectMany(go => go.components.OfType<MonoBehaviour>()).ToList();
            foreach (MonoBehaviour b in behaviours.Where(b => !b.started && Runs(b)))
            {
                b.started = true;
                b.CallMessage("Start");
            }
            foreach (MonoBehaviour b in behaviours)
            {
                if (b.started && Runs(b))
                {
                    b.CallMessage("Update");
                }
            }
            foreach (Coroutine c in routines.ToList())
            {
                if (routines.Contains(c) && stepCount >= c.resumeStep && now + 1e-6 >= c.resumeTime)
                {
                    Resume(c);
                }
            }
            foreach (Pending p in invokes.Where(p => now + 1e-6 >= p.time).ToList())
            {
                invokes.Remove(p);
                if (p.owner)
                {
                    p.owner.CallMessage(p.methodName);
                }
            }
            DG.Tweening.DOTween.Advance();
            foreach (Object o in pendingDestroy.ToList())
            {
                DestroyNow(o);
            }
            pendingDestroy.Clear();
            Input.down.Clear();
            Input.up.Clear();
        }

        public static void Press(KeyCode key)
        {
            Input.held.Add(key);
            Input.down.Add(key);
        }

        public static void Release(KeyCode key)
        {
            Input.held.Remove(key);
            Input.up.Add(key);
        }

        /// <summary>Empties the scene (its objects read as destroyed), time, input, tweens and PlayerPrefs.</summary>
        public static void Reset()
        {
            foreach (GameObject go in scene)
            {
                go.destroyed = true;
                go.components.ForEach(c => c.destroyed = true);
            }
            scene.Clear();
            pendingDestroy.Clear();
            invokes.Clear();
            routines.Clear();
            stepCount = 0;
            now = 0;
            Time.deltaTime = 0f;
            Time.time = 0f;
            Input.held.Clear();
            Input.down.Clear();
            Input.up.Clear();
            DG.Tweening.DOTween.Clear();
            PlayerPrefs.DeleteAll();
        }

        private static bool Runs(MonoBehaviour b)
        {
            return !b.destroyed && b.enabled && b.gameObject.activeInHierarchy;
        }

        /// <summary>Runs a coroutine to its next yield and schedules the one after.</summary>
        internal static void Resume(Coroutine c)
        {
            routines.Remove(c);
            if (!c.routine.MoveNext())
            {
                return;
            }
            c.resumeStep = stepCount + 1;
            // Only WaitForSeconds delays by time; any other yielded value, a nested IEnumerator or
            // Coroutine included, resumes on the next step, unlike Unity, which waits for a
            // yielded coroutine to finish.
            c.resumeTime = c.routine.Current is WaitForSeconds wait ? now + wait.seconds : 0;
            routines.Add(c);
        }

        /// <summary>Sends Awake, OnEnable and OnDisable as the object and its children change state.</summary>
        internal static void Refresh(GameObject go)
        {
            foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour>().ToList())
            {
                if (go.activeInHierarchy && !b.awoken)
                {
                    b.awoken = true;
                    b.CallMessage("Awake");
                }
                bool on = go.activeInHierarchy && b.enabled;
                if (on && !b.enableSent)
                {
                    b.enableSent = true;
                    b.CallMessage("OnEnable");
                }
                else if (!on && b.enableSent)
                {
                    b.enableSent = false;
                    b.CallMessage("OnDisable");
                }
            }
            if (!go.activeInHierarchy)
            {
                routines.RemoveAll(c => ReferenceEquals(c.owner.gameObject, go));
            }
            foreach (Transform child in go.transform.children.ToList())
            {
                Refresh(child.gameObject);
            }
        }

        internal static void DestroyNow(Object o)
        {
            if (!Object.Alive(o))
            {
                return;
            }
            if (o is GameObject go)
            {
                foreach (Transform child in go.transform.children.ToList())
                {
                    DestroyNow(child.gameObject);
                }
                go.transform.AttachTo(null);
                foreach (Component c in go.components.ToList())
                {
                    DestroyComponent(c);
                }
                scene.Remove(go);
            }
            else if (o is Component component)
            {
                DestroyComponent(component);
                component.gameObject.components.Remove(component);
            }
            o.destroyed = true;
        }

        private static void DestroyComponent(Component c)
        {
            if (c is MonoBehaviour b)
            {
                if (b.enableSent)
                {
                    b.enableSent = false;
                    b.CallMessage("OnDisable");
                }
                if (b.awoken)
                {
                    b.CallMessage("OnDestroy");
                }
                routines.RemoveAll(r => ReferenceEquals(r.owner, b));
            }
            c.destroyed = true;
        }

        /// <summary>Copies a GameObject with its children and components, recording each copy in map.</summary>
        internal static GameObject CloneHierarchy(GameObject source, Dictionary<Object, Object> map)
        {
            Transform t = (Transform)Activator.CreateInstance(source.transform.GetType(), true);
            GameObject copy = new GameObject(source.name, t);
            copy.tag = source.tag;
            copy.activeState = source.activeSelf;
            t.localPosition = source.transform.localPosition;
            t.localRotation = source.transform.localRotation;
            t.localScale = source.transform.localScale;
            if (t is RectTransform rect)
            {
                rect.rect = ((RectTransform)source.transform).rect;
            }
            map[source] = copy;
            map[source.transform] = t;
            foreach (Component c in source.components.Where(c => !(c is Transform)))
            {
                Component k = (Component)c.ShallowCopy();
                k.owner = copy;
                if (k is MonoBehaviour m)
                {
                    m.awoken = false;
                    m.started = false;
                    m.enableSent = false;
                }
                copy.components.Add(k);
                map[c] = k;
            }
            foreach (Transform child in source.transform.children)
            {
                CloneHierarchy(child.gameObject, map).transform.AttachTo(t);
            }
            return copy;
        }

        /// <summary>Points the copies' fields that referred inside the copied hierarchy at the copies.</summary>
        internal static void RemapFields(Dictionary<Object, Object> map)
        {
            foreach (Component k in map.Values.OfType<Component>().Where(k => !(k is Transform)))
            {
                // Every instance field declared below Behaviour is remapped, private and
                // unserialized ones too, where Unity's Instantiate copies and remaps only
                // serialized fields.
                for (Type type = k.GetType(); type != typeof(Behaviour) && type != typeof(Component) && type != typeof(MonoBehaviour); type = type.BaseType)
                {
                    foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        field.SetValue(k, Remap(field.GetValue(k), map));
                    }
                }
            }
        }

        private static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value is Object o)
            {
                return map.TryGetValue(o, out Object copy) ? copy : value;
            }
            if (value is Array array && typeof(Object).IsAssignableFrom(array.GetType().GetElementType()))
            {
                Array copy = Array.CreateInstance(array.GetType().GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++)
                {
                    copy.SetValue(Remap(array.GetValue(i), map), i);
                }
                return copy;
            }
            if (value is IList list && value.GetType().IsGenericType && typeof(Object).IsAssignableFrom(value.GetType().GetGenericArguments()[0]))
            {
                IList copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list)
                {
                    copy.Add(Remap(item, map));
                }
                return copy;
            }
            return value;
        }
    }
}
