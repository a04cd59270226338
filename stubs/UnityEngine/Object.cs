// Stand-in for the Unity engine: objects, game objects, components and transforms.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public partial class Object
    {
        public string name;
        internal bool destroyed;

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed;
            bool bNull = b is null || b.destroyed;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return o != null; }
        public override bool Equals(object other) { return other is Object o ? this == o : other == null && this == null; }
        public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }

        /// <summary>A copy of the game object's hierarchy, named NAME(Clone), in the scene at once.</summary>
        public static Object Instantiate(Object original)
        {
            // Only game objects can be copied here, because a component fails the cast below.
            // Unity copies the component's game object and returns the matching component of the
            // copy.
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject copy = ((GameObject)original).Copy(new Dictionary<object, object>());
            copy.name = original.name + "(Clone)";
            SceneObjects.roots.Add(copy);
            return copy;
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject copy = (GameObject)Instantiate(original);
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return copy;
        }

        /// <summary>Takes effect at the end of the frame; null is ignored.</summary>
        public static void Destroy(Object obj)
        {
            if (obj != null) PlayerLoop.pendingDestroys.Add(obj);
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public readonly Transform transform;
        internal readonly List<Component> components = new List<Component>();
        private bool active = true;

        internal GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
        }

        public bool activeSelf { get { return active; } }
        public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
        /// <summary>
        /// Only the flag changes; Unity also calls OnEnable or OnDisable on the object's enabled
        /// behaviours.
        /// </summary>
        public void SetActive(bool value) { active = value; }

        public T GetComponent<T>() where T : class { return GetComponent(typeof(T)) as T; }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components) if (type.IsInstanceOfType(c) && !c.destroyed) return c;
            return null;
        }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        /// <summary>Only objects that are active with all their parents are found.</summary>
        public static GameObject Find(string name)
        {
            // Names are compared whole, so a path with slashes matches only an object named with
            // that exact text, while Unity follows such a path through the hierarchy.
            foreach (GameObject g in SceneObjects.AllObjects())
                if (g.name == name && g.activeInHierarchy) return g;
            return null;
        }

        /// <summary>Calls the method of that name, private ones included, on every behaviour of the object.</summary>
        public void SendMessage(string methodName, params object[] args)
        {
            // A method name that no behaviour has is ignored silently, where Unity by default logs
            // an error when there is no receiver.
            foreach (Component c in components.ToArray())
                if (c is MonoBehaviour b && !b.destroyed) b.Receive(methodName, args);
        }

        internal GameObject Copy(Dictionary<object, object> map)
        {
            GameObject copy = new GameObject(name) { tag = tag, active = active };
            map[this] = copy;
            map[transform] = copy.transform;
            copy.transform.localPosition = transform.localPosition;
            copy.transform.localRotation = transform.localRotation;
            foreach (Component c in components)
            {
                Component cc = copy.AddComponent(c.GetType());
                map[c] = cc;
            }
            foreach (Transform child in transform.children)
                child.gameObject.Copy(map).transform.SetParent(copy.transform, false);
            // Every instance field is copied, private and unserializable ones included, while
            // Unity's Instantiate copies only serialized fields.
            for (int i = 0; i < components.Count; i++)
                for (Type t = components[i].GetType(); t != typeof(Component); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        object value = f.GetValue(components[i]);
                        if (value != null && map.TryGetValue(value, out object mapped)) value = mapped;
                        f.SetValue(copy.components[i], value);
                    }
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        internal bool started;
        public Transform transform { get { return gameObject.transform; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
        public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        /// <summary>A message is found by name, private ones included; an exception in it is printed.</summary>
        internal void Receive(string message, object[] args)
        {
            MethodInfo m = GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m == null || m.GetParameters().Length != args.Length) return;
            try { m.Invoke(this, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
        }
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;
        internal readonly List<Transform> children = new List<Transform>();

        public Transform parent { get; private set; }

        public Vector3 position
        {
            get { return parent == null ? localPosition : parent.position + parent.rotation * localPosition; }
            set { localPosition = parent == null ? value : Quaternion.Inverse(parent.rotation) * (value - parent.position); }
        }

        public Quaternion rotation
        {
            get { return parent == null ? localRotation : parent.rotation * localRotation; }
            set { localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value; }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value); }
        }

        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            Vector3 p = position;
            Quaternion r = rotation;
            if (parent != null) parent.children.Remove(this);
            else SceneObjects.roots.Remove(gameObject);
            parent = newParent;
            if (newParent != null) newParent.children.Add(this);
            else SceneObjects.roots.Add(gameObject);
            if (worldPositionStays)
            {
                position = p;
                rotation = r;
            }
        }
    }
}
