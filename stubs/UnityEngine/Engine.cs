// Stand-in for the Unity engine's own part: the frame loop that starts and updates the components,
// runs the coroutines and carries out the Destroys. The host calls RunFrame once a frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// FixedUpdate runs exactly once on each RunFrame here, whatever the step. Unity runs
    /// FixedUpdate on its own fixed timestep instead, which can mean zero or several calls in one
    /// frame.
    /// </summary>
    public static class Engine
    {
        internal class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public float from, wait;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Component> starting = new List<Component>();
        internal static readonly List<(Object target, float due)> destroys = new List<(Object, float)>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>Runs one frame: Start, FixedUpdate, Update, the coroutines, then the Destroys due.</summary>
        public static void RunFrame(float step)
        {
            Time.deltaTime = step;
            Time.time += step;
            foreach (Component component in starting.ToArray())
            {
                if (component.gameObject.destroyed)
                    starting.Remove(component);
                else if (component.gameObject.activeInHierarchy)
                {
                    starting.Remove(component);
                    Send(component, "Start");
                }
            }
            Component[] active = objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components).ToArray();
            foreach (Component component in active)
                if (!component.gameObject.destroyed)
                    Send(component, "FixedUpdate");
            foreach (Component component in active)
                if (!component.gameObject.destroyed)
                    Send(component, "Update");
            foreach (Routine routine in routines.ToArray())
            {
                if (routine.owner.gameObject.destroyed)
                    routines.Remove(routine);
                else if (Time.time > routine.from && Time.time - routine.from >= routine.wait)
                {
                    routines.Remove(routine);
                    Step(routine);
                }
            }
            foreach ((Object target, float due) destroy in destroys.ToArray())
            {
                if (destroy.due <= Time.time)
                {
                    destroys.Remove(destroy);
                    Remove(destroy.target);
                }
            }
        }

        internal static void Step(Routine routine)
        {
            if (!routine.body.MoveNext())
                return;
            routine.from = Time.time;
            routine.wait = routine.body.Current is WaitForSeconds wait ? wait.seconds : 0f;
            routines.Add(routine);
        }

        internal static void Awaken(Component component)
        {
            // Awake and OnEnable run here even when the object is inactive. Unity holds them back
            // until the object becomes active.
            Send(component, "Awake");
            Send(component, "OnEnable");
        }

        /// <summary>Calls a message method found by name, private or public, if the component has one.</summary>
        internal static void Send(Component component, string message, params object[] arguments)
        {
            Type type = component.GetType();
            if (!messages.TryGetValue((type, message), out MethodInfo method))
            {
                method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                messages[(type, message)] = method;
            }
            method?.Invoke(component, arguments);
        }

        /// <summary>Destroys at once: OnDisable and OnDestroy run, and children go too.</summary>
        internal static void Remove(Object target)
        {
            // A Component passed to Destroy fails this cast and throws. Unity's Destroy accepts a
            // component and removes just that component from its object.
            GameObject gameObject = (GameObject)target;
            if (gameObject.destroyed)
                return;
            gameObject.destroyed = true;
            foreach (Transform child in gameObject.transform.children.ToArray())
                Remove(child.gameObject);
            foreach (Component part in gameObject.components)
            {
                Send(part, "OnDisable");
                Send(part, "OnDestroy");
            }
            gameObject.transform.SetParent(null);
            objects.Remove(gameObject);
        }

        /// <summary>Copies an object with its children and components under parent. Fields that point
        /// into the original point to the matching copies; then each copy wakes.</summary>
        internal static GameObject Copy(GameObject original, Transform parent)
        {
            Dictionary<Object, Object> copies = new Dictionary<Object, Object>();
            GameObject copy = Clone(original, copies);
            copy.name = original.name + "(Clone)";
            copy.transform.SetParent(parent);
            foreach (KeyValuePair<Object, Object> pair in copies)
                if (pair.Key is Component && !(pair.Key is Transform))
                    CopyFields(pair.Key, pair.Value, copies);
            foreach (Object made in copies.Values)
                if (made is Component component && !(made is Transform))
                    Awaken(component);
            return copy;
        }

        static GameObject Clone(GameObject original, Dictionary<Object, Object> copies)
        {
            GameObject copy = new GameObject(original.name) { tag = original.tag };
            copy.SetActive(original.activeSelf);
            copy.transform.localPosition = original.transform.localPosition;
            copy.transform.localRotation = original.transform.localRotation;
            copies[original] = copy;
            copies[original.transform] = copy.transform;
            foreach (Component component in original.components)
                if (!(component is Transform))
                    copies[component] = copy.Attach((Component)Activator.CreateInstance(component.GetType(), true));
            foreach (Transform child in original.transform.children)
                Clone(child.gameObject, copies).transform.SetParent(copy.transform);
            return copy;
        }

        static void CopyFields(Object from, Object to, Dictionary<Object, Object> copies)
        {
            for (Type type = from.GetType(); type != typeof(Component); type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object value = field.GetValue(from);
                    // Every instance field is copied here, private and unserialized ones included.
                    // Unity's Instantiate copies only serialized fields, so other fields start at
                    // their defaults.
                    field.SetValue(to, value is Object target && copies.TryGetValue(target, out Object copy) ? copy : value);
                }
            }
        }
    }
}
