// Stand-in for UnityEngine's scene graph: Object, GameObject, Component, Behaviour,
// MonoBehaviour and Transform. Nothing is drawn; objects, components and their state live in
// memory and the frame loop in Engine.cs drives them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal string m_name = "";
        internal bool m_destroyed;

        public string name
        {
            get { Component c = this as Component; return c != null && c.m_gameObject != null ? c.m_gameObject.m_name : m_name; }
            set { Component c = this as Component; if (c != null && c.m_gameObject != null) c.m_gameObject.m_name = value; else m_name = value; }
        }

        static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.m_destroyed; }

        public static bool operator ==(Object x, Object y)
        {
            if (IsNull(x) || IsNull(y)) return IsNull(x) && IsNull(y);
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y) { return !(x == y); }

        public static implicit operator bool(Object exists) { return !IsNull(exists); }

        public static Object Instantiate(Object original)
        {
            return Engine.Clone(original);
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            // The rotation argument is ignored, and only a GameObject copy is moved. Unity also
            // applies the rotation, and it places the copied object when the original is a
            // Component.
            Object copy = Engine.Clone(original);
            GameObject go = copy as GameObject;
            if (go != null) go.transform.position = position;
            return copy;
        }

        public static void Destroy(Object obj) { Engine.QueueDestroy(obj); }

        public static void DestroyImmediate(Object obj) { Engine.DestroyNow(obj); }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.m_keep = true;
        }

        public static Object FindObjectOfType(Type type)
        {
            lock (Engine.Sync)
            {
                foreach (GameObject go in Engine.LiveObjects())
                    if (go.activeInHierarchy)
                        foreach (Component c in go.m_components)
                            if (type.IsInstanceOfType(c) && !c.m_destroyed) return c;
            }
            return null;
        }

        /// <summary>
        /// Gives the bare name. Unity's Object.ToString adds the type in brackets after the name.
        /// </summary>
        public override string ToString() { return name; }
    }

    public class ScriptableObject : Object { }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_components = new List<Component>();
        internal bool m_active = true;
        internal bool m_keep;
        internal bool m_template;
        Transform m_transform;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name)
        {
            m_name = name;
            m_template = Engine.BuildingTemplate;
            m_transform = new Transform();
            m_transform.m_gameObject = this;
            m_components.Add(m_transform);
            Engine.Register(this);
        }

        public Transform transform { get { return m_transform; } }

        public GameObject gameObject { get { return this; } }

        public bool activeSelf { get { return m_active; } }

        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = m_transform; t != null; t = t.m_parent)
                    if (!t.m_gameObject.m_active) return false;
                return !m_destroyed;
            }
        }

        public int layer { get; set; }

        /// <summary>The first active object of that name; a name with '/' is a path down the hierarchy ("1.card_viewer/Numbers/Button_B_0").</summary>
        public static GameObject Find(string name)
        {
            string[] path = name.Split('/');
            lock (Engine.Sync)
            {
                foreach (GameObject go in Engine.LiveObjects())
                {
                    Transform at = go.m_name == path[0] && go.activeInHierarchy ? go.transform : null;
                    for (int i = 1; at != null && i < path.Length; i++)
                        at = at.m_children.FirstOrDefault(t => t.m_gameObject.m_name == path[i] && t.m_gameObject.activeInHierarchy);
                    if (at != null) return at.m_gameObject;
                }
            }
            return null;
        }

        public void SetActive(bool value)
        {
            if (m_active == value) return;
            if (!value) Engine.Deactivated(this);
            m_active = value;
            if (value) Engine.Activated(this);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type, true);
            c.m_gameObject = this;
            lock (Engine.Sync) m_components.Add(c);
            Engine.Added(c);
            return c;
        }

        public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

        public Component GetComponent(Type type)
        {
            lock (Engine.Sync)
            {
                foreach (Component c in m_components)
                    if (type.IsInstanceOfType(c) && !c.m_destroyed) return c;
            }
            // A widget the scene would have held is made on first use; project scripts are not.
            if (Engine.IsStandIn(type) && !type.IsAbstract && !m_destroyed) return AddComponent(type);
            return null;
        }

        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            // The options argument is ignored, so no error comes when nothing receives the
            // message. Unity prints one for RequireReceiver.
            foreach (GameObject go in m_transform.Hierarchy().Select(t => t.m_gameObject).ToList())
                Engine.Send(go, methodName, parameter);
        }
    }

    public class Component : Object
    {
        internal GameObject m_gameObject;

        public GameObject gameObject { get { return m_gameObject; } }

        public Transform transform { get { return m_gameObject.transform; } }

        public T GetComponent<T>() where T : Component { return m_gameObject.GetComponent<T>(); }

        /// <summary>What the screen shows of this component, if anything.</summary>
        internal virtual string Shown() { return null; }

        public T GetComponentInChildren<T>() where T : Component
        {
            foreach (Transform t in transform.Hierarchy())
                if (t.m_gameObject.activeInHierarchy)
                    foreach (Component c in t.m_gameObject.m_components.ToList())
                        if (c is T && !c.m_destroyed) return (T)c;
            return null;
        }

        public T[] GetComponentsInChildren<T>() where T : Component
        {
            List<T> found = new List<T>();
            foreach (Transform t in transform.Hierarchy())
                if (t.m_gameObject.activeInHierarchy)
                    found.AddRange(t.m_gameObject.m_components.ToList().OfType<T>().Where(c => !c.m_destroyed));
            return found.ToArray();
        }
    }

    public class Behaviour : Component
    {
        internal bool m_enabled = true;

        public bool enabled
        {
            get { return m_enabled; }
            // Only the flag is stored. Unity calls OnEnable or OnDisable on a MonoBehaviour when
            // this value changes.
            set { m_enabled = value; }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool m_awoken;
        internal bool m_started;

        public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine, null); }

        public Coroutine StartCoroutine(string methodName)
        {
            MethodInfo m = Engine.FindMethod(GetType(), methodName, 0);
            return Engine.StartCoroutine(this, (IEnumerator)m.Invoke(this, null), methodName);
        }

        public Coroutine StartCoroutine(string methodName, object value)
        {
            MethodInfo m = Engine.FindMethod(GetType(), methodName, 1);
            return Engine.StartCoroutine(this, (IEnumerator)m.Invoke(this, new[] { value }), methodName);
        }

        public void StopCoroutine(string methodName) { Engine.StopCoroutine(this, methodName); }

        public void StopCoroutine(Coroutine routine) { Engine.StopCoroutine(routine); }
    }

    public class Transform : Component
    {
        internal Transform m_parent;
        internal readonly List<Transform> m_children = new List<Transform>();

        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = Vector3.one;
        public Vector3 localEulerAngles { get; set; }

        public Transform parent
        {
            get { return m_parent; }
            set
            {
                lock (Engine.Sync)
                {
                    if (m_parent != null) m_parent.m_children.Remove(this);
                    m_parent = value;
                    // The local position is kept, so the world position moves with the new parent.
                    // Unity's parent setter keeps the world position instead.
                    if (value != null) value.m_children.Add(this);
                }
            }
        }

        public Transform root { get { return m_parent == null ? this : m_parent.root; } }

        public int childCount { get { return m_children.Count; } }

        public Transform GetChild(int index) { return m_children[index]; }

        public Vector3 position
        {
            // World position is the parents' local positions summed, with no parent rotation or
            // scale applied as Unity does. For example, a parent at (1,0,0) and a local (2,0,0)
            // give (3,0,0).
            get { return m_parent == null ? localPosition : m_parent.position + localPosition; }
            set { localPosition = m_parent == null ? value : value - m_parent.position; }
        }

        public Vector3 eulerAngles
        {
            get { return m_parent == null ? localEulerAngles : m_parent.eulerAngles + localEulerAngles; }
            set { localEulerAngles = m_parent == null ? value : value - m_parent.eulerAngles; }
        }

        /// <summary>
        /// The named child, or a new empty one of that name where the scene would have held it
        /// (none under an object whose children the table gives in full).
        /// </summary>
        public Transform FindChild(string name)
        {
            Transform at = this;
            foreach (string part in name.Split('/'))
            {
                Transform next = at.m_children.FirstOrDefault(t => t.m_gameObject.m_name == part && !t.m_destroyed);
                if (next == null)
                {
                    if (Engine.IsComplete(at.m_gameObject)) return null;
                    next = Engine.MakeChild(at.m_gameObject, part).transform;
                }
                at = next;
            }
            return at;
        }

        public void Rotate(Vector3 eulerAngles) { localEulerAngles = localEulerAngles + eulerAngles; }

        public void Translate(Vector3 translation) { localPosition = localPosition + translation; }

        internal IEnumerable<Transform> Hierarchy()
        {
            yield return this;
            foreach (Transform child in m_children.ToList())
                foreach (Transform t in child.Hierarchy())
                    yield return t;
        }
    }
}
