// Stand-in for the Unity player loop. Not a Unity type: it is the host's handle on the
// stand-in. The host hands in the scene and prefab tables and calls Frame(); the engine gives
// components Awake, Start, Update, coroutines, messages by name, Destroy and level loads as
// Unity would, and fills in what scene or prefab data would have held.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    public static class Engine
    {
        public static readonly object Sync = new object();

        /// <summary>Scene table: name, and the code that builds its root objects.</summary>
        public static readonly List<KeyValuePair<string, Action>> Scenes = new List<KeyValuePair<string, Action>>();
        /// <summary>Prefab table: Resources path ("Prefab/..."), and the code that builds the object.</summary>
        public static readonly Dictionary<string, Func<GameObject>> Prefabs = new Dictionary<string, Func<GameObject>>();

        public static float FrameTime = 1f / 30f;
        public static TextWriter Log = Console.Out;
        public static RuntimePlatform Platform = RuntimePlatform.Android;
        public static bool HasQuit;
        public static string LoadedLevel = "";
        public static float Now;
        public static float DeltaTime;

        /// <summary>Input for the coming frame: a press on the screen and keys held.</summary>
        public static bool Touching;
        public static readonly HashSet<KeyCode> KeysHeld = new HashSet<KeyCode>();

        internal static bool BuildingTemplate;
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly HashSet<Object> destroyQueue = new HashSet<Object>();
        static readonly Dictionary<string, GameObject> templates = new Dictionary<string, GameObject>();
        static readonly ConcurrentQueue<Action> posted = new ConcurrentQueue<Action>();
        static readonly HashSet<Tuple<Component, string>> leftEmpty = new HashSet<Tuple<Component, string>>();
        static readonly HashSet<GameObject> complete = new HashSet<GameObject>();
        static List<Component> pending;
        static string pendingLevel;
        static AsyncOperation pendingLoad;
        static int frameCount;

        internal static IEnumerable<GameObject> LiveObjects() { return objects.ToList(); }

        internal static bool IsStandIn(Type type)
        {
            return type.Assembly == typeof(Engine).Assembly && typeof(Component).IsAssignableFrom(type) && type != typeof(Transform);
        }

        internal static void Register(GameObject go)
        {
            if (go.m_template) return;
            lock (Sync) objects.Add(go);
        }

        /// <summary>What the inspector leaves empty: that field is not filled in.</summary>
        public static void Empty(Component c, params string[] fields)
        {
            foreach (string f in fields) leftEmpty.Add(Tuple.Create(c, f));
        }

        /// <summary>An object whose children the table gives in full: a child it lacks is not found.</summary>
        public static void NoOtherChildren(GameObject go) { lock (Sync) complete.Add(go); }

        internal static bool IsComplete(GameObject go) { lock (Sync) return complete.Contains(go); }

        internal static GameObject MakeChild(GameObject parent, string name)
        {
            bool building = BuildingTemplate;
            BuildingTemplate = parent.m_template;
            GameObject child = new GameObject(name);
            BuildingTemplate = building;
            child.transform.parent = parent.transform;
            return child;
        }

        internal static void Added(Component c)
        {
            if (pending != null) { pending.Add(c); return; }
            AutoFill(c);
            if (!c.gameObject.m_template && c.gameObject.activeInHierarchy) Awake(c);
        }

        /// <summary>
        /// Fills each null public or [SerializeField] field of type GameObject, Transform or a
        /// stand-in component with a new child named after the field, as scene data would have.
        /// </summary>
        static void AutoFill(Component c)
        {
            if (IsStandIn(c.GetType())) return;
            for (Type t = c.GetType(); t != typeof(MonoBehaviour) && t != null; t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
                    if (f.IsInitOnly || f.GetValue(c) != null || leftEmpty.Contains(Tuple.Create(c, f.Name))) continue;
                    Type ft = f.FieldType;
                    if (ft == typeof(GameObject)) f.SetValue(c, MakeChild(c.gameObject, f.Name));
                    else if (ft == typeof(Transform)) f.SetValue(c, MakeChild(c.gameObject, f.Name).transform);
                    else if (IsStandIn(ft) && !ft.IsAbstract) f.SetValue(c, MakeChild(c.gameObject, f.Name).AddComponent(ft));
                }
            }
        }

        static void Awake(Component c)
        {
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb == null || mb.m_awoken) return;
            mb.m_awoken = true;
            Call(mb, "Awake");
        }

        internal static void Activated(GameObject go)
        {
            if (go.m_template || pending != null || !go.activeInHierarchy) return;
            foreach (Transform t in go.transform.Hierarchy())
                if (t.gameObject.activeInHierarchy)
                    foreach (Component c in t.gameObject.m_components.ToList())
                        Awake(c);
        }

        /// <summary>An object about to be hidden: its scripts' coroutines stop and those active until now hear OnDisable.</summary>
        internal static void Deactivated(GameObject go)
        {
            lock (Sync)
            {
                HashSet<GameObject> inside = new HashSet<GameObject>(go.transform.Hierarchy().Select(t => t.gameObject));
                foreach (Coroutine co in coroutines.Where(co => inside.Contains(co.owner.m_gameObject)).ToList())
                    co.done = true;
                coroutines.RemoveAll(co => co.done);
                foreach (MonoBehaviour mb in inside.Where(o => o.activeInHierarchy).SelectMany(o => o.m_components.OfType<MonoBehaviour>()).ToList())
                    if (mb.m_awoken && !mb.m_destroyed) Call(mb, "OnDisable");
            }
        }

        // ---------------------------------------------------------------- messages by name

        static readonly Dictionary<Tuple<Type, string>, MethodInfo[]> methods = new Dictionary<Tuple<Type, string>, MethodInfo[]>();

        static MethodInfo[] Methods(Type type, string name)
        {
            Tuple<Type, string> key = Tuple.Create(type, name);
            MethodInfo[] found;
            lock (methods)
            {
                if (!methods.TryGetValue(key, out found))
                {
                    List<MethodInfo> list = new List<MethodInfo>();
                    for (Type t = type; t != null && t != typeof(Object); t = t.BaseType)
                        list.AddRange(t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                            .Where(m => m.Name == name && m.GetParameters().Length <= 1));
                    methods[key] = found = list.ToArray();
                }
            }
            return found;
        }

        internal static MethodInfo FindMethod(Type type, string name, int args)
        {
            MethodInfo[] all = Methods(type, name);
            return all.FirstOrDefault(m => m.GetParameters().Length == args) ?? all.FirstOrDefault();
        }

        /// <summary>Calls a method by name on one behaviour, with its one argument if it takes one.</summary>
        static bool Call(MonoBehaviour mb, string name, object arg = null)
        {
            MethodInfo m = FindMethod(mb.GetType(), name, arg == null ? 0 : 1);
            if (m == null) return false;
            object[] args = m.GetParameters().Length == 0 ? null : new[] { arg };
            try
            {
                object result = m.Invoke(mb, args);
                if (name == "Start" && result is IEnumerator) StartCoroutine(mb, (IEnumerator)result, null);
            }
            catch (TargetInvocationException e)
            {
                Error(mb, name, e.InnerException);
            }
            catch (ArgumentException e)
            {
                Error(mb, name, e);
            }
            return true;
        }

        /// <summary>SendMessage: the named method on every script of the object.</summary>
        public static bool Send(GameObject go, string method, object arg)
        {
            // When no script has the method, Send writes nothing to the log and only returns
            // false, unlike Unity's SendMessage, which by default logs an error for a message with
            // no receiver.
            bool any = false;
            foreach (MonoBehaviour mb in go.m_components.OfType<MonoBehaviour>().ToList())
                if (!mb.m_destroyed) any |= Call(mb, method, arg);
            return any;
        }

        /// <summary>
        /// A message from another thread (the device's UnitySendMessage, a billing callback):
        /// delivered at the start of the next frame.
        /// </summary>
        public static void Post(string objectName, string method, string arg)
        {
            posted.Enqueue(() =>
            {
                GameObject go = GameObject.Find(objectName);
                if (go == null || !Send(go, method, arg)) Log.WriteLine("[engine] no receiver " + objectName + "." + method);
            });
        }

        internal static void Post(Action action) { posted.Enqueue(action); }

        static void Error(Object where, string what, Exception e)
        {
            string line = "[error] " + where.name + " (" + where.GetType().Name + ")." + what + ": " + e.GetType().Name + ": " + e.Message;
            Log.WriteLine(line);
            // The stack trace is written only when the BINGO_TRACE environment variable is set,
            // whereas Unity's console always logs an exception together with its stack trace.
            if (Environment.GetEnvironmentVariable("BINGO_TRACE") != null) Log.WriteLine(e.StackTrace);
        }

        // ---------------------------------------------------------------- frame loop

        public static void Frame()
        {
            lock (Sync)
            {
                frameCount++;
                // DeltaTime is always the fixed FrameTime, so Time.deltaTime never varies, unlike
                // Unity, where it is the measured length of the last frame.
                DeltaTime = FrameTime;
                Now += FrameTime;

                Action message;
                while (posted.TryDequeue(out message)) message();

                List<MonoBehaviour> all = Behaviours();
                foreach (MonoBehaviour mb in all)
                {
                    if (!mb.m_started && mb.m_awoken && mb.m_enabled && !mb.m_destroyed && mb.gameObject.activeInHierarchy)
                    {
                        mb.m_started = true;
                        Call(mb, "Start");
                    }
                }
                foreach (MonoBehaviour mb in all)
                {
                    if (mb.m_started && mb.m_enabled && !mb.m_destroyed && mb.gameObject.activeInHierarchy)
                    {
                        MethodInfo update = FindMethod(mb.GetType(), "Update", 0);
                        if (update != null && update.GetParameters().Length == 0) Call(mb, "Update");
                    }
                }
                StepCoroutines();

                foreach (Object o in destroyQueue.ToList()) DestroyNow(o);
                destroyQueue.Clear();
                if (pendingLevel != null) LoadPendingLevel();

                Touching = false;
                KeysHeld.Clear();
            }
        }

        static List<MonoBehaviour> Behaviours()
        {
            List<MonoBehaviour> all = new List<MonoBehaviour>();
            foreach (GameObject go in objects.ToList())
                all.AddRange(go.m_components.OfType<MonoBehaviour>());
            return all;
        }

        // ---------------------------------------------------------------- coroutines

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            Coroutine co = new Coroutine { owner = owner, routine = routine, methodName = methodName, frame = frameCount };
            if (!owner.gameObject.activeInHierarchy)
            {
                Log.WriteLine("[engine] coroutine not started: " + owner.name + " is inactive");
                co.done = true;
                return co;
            }
            lock (Sync) coroutines.Add(co);
            Step(co);
            return co;
        }

        internal static void StopCoroutine(MonoBehaviour owner, string methodName)
        {
            lock (Sync)
            {
                foreach (Coroutine co in coroutines.Where(co => co.owner == (object)owner && co.methodName == methodName)) co.done = true;
                coroutines.RemoveAll(co => co.done);
            }
        }

        internal static void StopCoroutine(Coroutine routine)
        {
            lock (Sync)
            {
                routine.done = true;
                coroutines.Remove(routine);
            }
        }

        static void Step(Coroutine co)
        {
            try
            {
                if (!co.routine.MoveNext())
                {
                    co.done = true;
                    return;
                }
            }
            catch (Exception e)
            {
                co.done = true;
                Error(co.owner, "coroutine", e);
                return;
            }
            object current = co.routine.Current;
            co.frame = frameCount;
            WaitForSeconds wait = current as WaitForSeconds;
            if (wait != null) co.resumeAt = Now + wait.seconds;
            if (current is IEnumerator) current = StartCoroutine(co.owner, (IEnumerator)current, null);
            co.waitingOn = current;
        }

        static bool Ready(Coroutine co)
        {
            object w = co.waitingOn;
            if (w is WaitForSeconds) return Now >= co.resumeAt - 1e-4f;
            if (w is Coroutine) return ((Coroutine)w).done;
            if (w is WWW) return ((WWW)w).isDone;
            if (w is AsyncOperation) return ((AsyncOperation)w).isDone;
            // Any other yielded value resumes on the next frame, so WaitForEndOfFrame here waits a
            // whole frame, unlike Unity, which resumes it at the end of the same frame.
            return co.frame < frameCount;
        }

        static void StepCoroutines()
        {
            foreach (Coroutine co in coroutines.ToList())
            {
                if (co.done) continue;
                if (co.owner.m_destroyed || !co.owner.gameObject.activeInHierarchy) { co.done = true; continue; }
                if (Ready(co)) Step(co);
            }
            coroutines.RemoveAll(co => co.done);
        }

        // ---------------------------------------------------------------- destroy and load

        internal static void QueueDestroy(Object obj)
        {
            if (obj != null) lock (Sync) destroyQueue.Add(obj);
        }

        internal static void DestroyNow(Object obj)
        {
            if (ReferenceEquals(obj, null) || obj.m_destroyed) return;
            lock (Sync)
            {
                GameObject go = obj as GameObject;
                if (go != null)
                {
                    foreach (Transform t in go.transform.Hierarchy().Reverse())
                        foreach (Component c in t.gameObject.m_components.ToList()) DestroyComponent(c);
                    foreach (Transform t in go.transform.Hierarchy().ToList())
                    {
                        t.gameObject.m_destroyed = true;
                        objects.Remove(t.gameObject);
                    }
                    go.transform.parent = null;
                    return;
                }
                Component comp = obj as Component;
                if (comp != null)
                {
                    DestroyComponent(comp);
                    comp.gameObject.m_components.Remove(comp);
                    return;
                }
                obj.m_destroyed = true;
            }
        }

        static void DestroyComponent(Component c)
        {
            if (c.m_destroyed) return;
            MonoBehaviour mb = c as MonoBehaviour;
            // Only OnDestroy is called, even for an enabled behaviour on an active object, unlike
            // Unity, which calls OnDisable on such a behaviour before OnDestroy.
            if (mb != null && mb.m_awoken) Call(mb, "OnDestroy");
            c.m_destroyed = true;
            coroutines.RemoveAll(co => co.owner == (object)c);
        }

        internal static AsyncOperation LoadLevel(string name)
        {
            pendingLevel = name;
            pendingLoad = new AsyncOperation();
            return pendingLoad;
        }

        /// <summary>Loads the first scene at once, as the player does at start.</summary>
        public static void Start(string scene)
        {
            LoadLevel(scene);
            lock (Sync) LoadPendingLevel();
        }

        static void LoadPendingLevel()
        {
            string name = pendingLevel;
            AsyncOperation load = pendingLoad;
            pendingLevel = null;
            int index = Scenes.FindIndex(s => s.Key == name);
            if (index < 0)
            {
                Log.WriteLine("[error] Level '" + name + "' couldn't be loaded: it is not in the scene table");
                return;
            }
            foreach (GameObject go in objects.Where(o => o.transform.parent == null && !o.m_keep).ToList()) DestroyNow(go);
            leftEmpty.Clear();
            complete.Clear();
            pending = new List<Component>();
            try { Scenes[index].Value(); }
            finally
            {
                List<Component> added = pending;
                pending = null;
                foreach (Component c in added) AutoFill(c);
                foreach (Component c in added) if (c.gameObject.activeInHierarchy) Awake(c);
            }
            LoadedLevel = name;
            foreach (MonoBehaviour mb in Behaviours())
                if (mb.m_awoken && mb.gameObject.activeInHierarchy) Call(mb, "OnLevelWasLoaded", index);
            load.isDone = true;
        }

        // ---------------------------------------------------------------- prefabs and copies

        internal static GameObject Template(string path)
        {
            lock (Sync)
            {
                GameObject found;
                if (templates.TryGetValue(path, out found)) return found;
                Func<GameObject> build;
                if (!Prefabs.TryGetValue(path, out build))
                {
                    Log.WriteLine("[engine] no prefab " + path + " in the prefab table");
                    return null;
                }
                List<Component> saved = pending;
                pending = new List<Component>();
                BuildingTemplate = true;
                try
                {
                    found = build();
                    foreach (Component c in pending.ToList()) AutoFill(c);
                }
                finally
                {
                    BuildingTemplate = false;
                    pending = saved;
                }
                templates[path] = found;
                return found;
            }
        }

        internal static Object Clone(Object original)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject go = original as GameObject;
            Component comp = original as Component;
            // Any Object that is neither a GameObject nor a Component comes back as the same
            // instance, unlike Unity's Instantiate, which makes a new copy of any Object, such as
            // a Material or ScriptableObject.
            if (go == null && comp == null) return original;
            lock (Sync)
            {
                Dictionary<Object, Object> map = new Dictionary<Object, Object>();
                List<Component> made = new List<Component>();
                GameObject copy = CloneTree(go ?? comp.gameObject, null, map, made);
                copy.name = (go ?? comp.gameObject).name + "(Clone)";
                foreach (Component c in made) Remap(c, map);
                foreach (Component c in made) if (c.gameObject.activeInHierarchy) Awake(c);
                return go != null ? (Object)copy : map[comp];
            }
        }

        static GameObject CloneTree(GameObject src, Transform parent, Dictionary<Object, Object> map, List<Component> made)
        {
            GameObject dst = new GameObject(src.name);
            dst.m_active = src.m_active;
            dst.layer = src.layer;
            dst.transform.localPosition = src.transform.localPosition;
            dst.transform.localScale = src.transform.localScale;
            dst.transform.localEulerAngles = src.transform.localEulerAngles;
            dst.transform.parent = parent;
            map[src] = dst;
            map[src.transform] = dst.transform;
            foreach (Component c in src.m_components.Where(c => !(c is Transform)))
            {
                Component n = (Component)Activator.CreateInstance(c.GetType(), true);
                n.m_gameObject = dst;
                for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
                    foreach (FieldInfo f in Serialized(t)) f.SetValue(n, f.GetValue(c));
                dst.m_components.Add(n);
                map[c] = n;
                made.Add(n);
            }
            foreach (Transform child in src.transform.m_children.ToList()) CloneTree(child.gameObject, dst.transform, map, made);
            return dst;
        }

        static IEnumerable<FieldInfo> Serialized(Type t)
        {
            return t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                .Where(f => !f.IsInitOnly && (f.IsPublic || f.GetCustomAttribute<SerializeField>() != null || f.Name == "m_enabled") && Copyable(f.FieldType));
        }

        static bool Copyable(Type t)
        {
            if (t.IsArray) return Copyable(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Copyable(t.GetGenericArguments()[0]);
            // A field of a plain class marked [Serializable] is not copied and keeps whatever the
            // copy's constructor gave it, unlike Unity, which copies such nested data into the
            // instance.
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t.IsValueType || typeof(Object).IsAssignableFrom(t) || t == typeof(AnimationCurve);
        }

        static void Remap(Component c, Dictionary<Object, Object> map)
        {
            for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
            {
                foreach (FieldInfo f in Serialized(t))
                {
                    object v = f.GetValue(c);
                    Object o = v as Object;
                    Object mapped;
                    if (o != null && map.TryGetValue(o, out mapped)) f.SetValue(c, mapped);
                    else if (v is Array)
                    {
                        Array a = (Array)((Array)v).Clone();
                        for (int i = 0; i < a.Length; i++)
                            if (a.GetValue(i) is Object && map.TryGetValue((Object)a.GetValue(i), out mapped)) a.SetValue(mapped, i);
                        f.SetValue(c, a);
                    }
                    else if (v is IList)
                    {
                        IList list = (IList)Activator.CreateInstance(v.GetType());
                        foreach (object item in (IList)v)
                            list.Add(item is Object && map.TryGetValue((Object)item, out mapped) ? mapped : item);
                        f.SetValue(c, list);
                    }
                }
            }
        }

        // ---------------------------------------------------------------- the screen as text

        /// <summary>The active objects with their label texts and sprite names, one a line.</summary>
        public static string Show(string root = null)
        {
            StringBuilder text = new StringBuilder();
            lock (Sync)
            {
                IEnumerable<GameObject> tops = root == null
                    ? objects.Where(o => o.transform.parent == null)
                    : objects.Where(o => o.name == root);
                foreach (GameObject go in tops.ToList())
                    if (go.activeInHierarchy) Describe(go.transform, 0, text);
            }
            return text.ToString();
        }

        static void Describe(Transform t, int depth, StringBuilder text)
        {
            text.Append(' ', depth * 2).Append(t.name);
            foreach (Component c in t.gameObject.m_components)
            {
                string shown = c.Shown();
                if (!string.IsNullOrEmpty(shown) && !c.m_destroyed) text.Append(' ').Append(shown);
            }
            text.Append('\n');
            foreach (Transform child in t.m_children.ToList())
                if (child.gameObject.m_active) Describe(child, depth + 1, text);
        }
    }
}
