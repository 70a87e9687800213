// Stand-in for the Unity engine: the small frame loop a host drives in Unity's place.
// It loads a scene (every Awake, then every Start, in the scene's order), steps frames
// (Start, FixedUpdate, rigidbodies, Update for active objects; Invoke calls in scaled time)
// and writes what the stand-ins report (sounds, triggers, loads, prints) to Output.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public const float FrameTime = 1f / 60;

        public static Action<string> Output = Console.WriteLine;

        // Scene builders by name, and the build indexes that Application.LoadLevelAsync(int) takes.
        public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
        public static readonly Dictionary<int, string> BuildIndex = new Dictionary<int, string>();

        public static string Scene { get; private set; }
        public static float Now { get; private set; }
        public static int Frame { get; private set; }
        public static bool QuitRequested { get; private set; }

        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<(MonoBehaviour target, string method, float due)> invokes = new List<(MonoBehaviour, string, float)>();
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
        internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode>(), held = new HashSet<KeyCode>();
        static string pendingScene;
        static bool loading;

        public static GameObject[] Objects => objects.ToArray();

        public static void Log(string line) => Output(line);

        // The scene's components of a type, in the scene's order.
        public static List<Component> Components(Type type) =>
            objects.SelectMany(go => go.components).Where(c => type.IsInstanceOfType(c) && !c.destroyed).ToList();

        // A fresh engine: no scene, time 0, PlayerPrefs read again from their file at next use.
        public static void Reset()
        {
            Unload();
            Scene = pendingScene = null;
            Now = 0;
            Frame = 0;
            Time.timeScale = 1;
            QuitRequested = false;
            down.Clear();
            held.Clear();
            PlayerPrefs.Unload();
        }

        public static void Load(string scene)
        {
            if (!Scenes.TryGetValue(scene, out Action build))
            {
                Log("error: no scene " + scene);
                return;
            }
            Unload();
            Scene = scene;
            loading = true;
            try { build(); }
            finally { loading = false; }
            foreach (var go in Objects)
                if (go.activeInHierarchy) AwakeAll(go, false);
            StartPending();
        }

        public static void Step()
        {
            StartPending();
            // FixedUpdate runs exactly once per step here, with the frame's scaled delta; Unity
            // runs it on its own fixed timestep, zero or more times a frame.
            Send("FixedUpdate");
            foreach (var go in Objects)
            {
                var body = go.GetComponent<Rigidbody>();
                // A body only moves by velocity times the frame's delta here, with no gravity or
                // collision, unlike a Unity Rigidbody, which falls under gravity by default and
                // collides.
                if (body != null && go.activeInHierarchy) go.transform.position += body.velocity * Time.deltaTime;
            }
            Send("Update");
            Now += Time.deltaTime;
            Frame++;
            foreach (var call in invokes.ToArray())
            {
                if (call.due > Now || !invokes.Remove(call)) continue;
                if (call.target != null) Send(call.target, call.method);
            }
            down.Clear();
            if (pendingScene != null)
            {
                string scene = pendingScene;
                pendingScene = null;
                Load(scene);
            }
        }

        public static void Wait(float seconds)
        {
            int frames = Math.Max(1, (int)Math.Round(seconds / FrameTime));
            for (int i = 0; i < frames && !QuitRequested; i++) Step();
        }

        public static void Hold(KeyCode key, float seconds)
        {
            down.Add(key);
            held.Add(key);
            Wait(seconds);
            held.Remove(key);
        }

        // Saves PlayerPrefs, as Unity does when the application ends.
        public static void End() => PlayerPrefs.Save();

        // A prefab is not itself in the scene: it is only cloned.
        public static GameObject MakePrefab(GameObject go)
        {
            objects.Remove(go);
            go.isPrefab = true;
            foreach (Transform child in go.transform) MakePrefab(child.gameObject);
            return go;
        }

        // Calls a message (Awake, Update, OnTriggerEnter2D, a button's method...) by name, private too.
        // As in Unity, an exception is logged and the frame goes on. False when there is no such method.
        public static bool Send(Component target, string method, params object[] args)
        {
            Type type = target.GetType();
            if (!methods.TryGetValue((type, method, args.Length), out MethodInfo info))
            {
                info = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .FirstOrDefault(m => m.Name == method && m.GetParameters().Length == args.Length);
                methods[(type, method, args.Length)] = info;
            }
            if (info == null) return false;
            try
            {
                args = args.ToArray();
                var parameters = info.GetParameters();
                for (int i = 0; i < args.Length; i++)
                    if (args[i] is string text && parameters[i].ParameterType != typeof(string))
                        args[i] = Convert.ChangeType(text, parameters[i].ParameterType, System.Globalization.CultureInfo.InvariantCulture);
                info.Invoke(target, args);
            }
            catch (Exception e)
            {
                Exception inner = e.InnerException ?? e;
                string where = inner.StackTrace?.Split('\n').FirstOrDefault()?.Trim();
                Log($"error: {type.Name}.{method}: {inner.GetType().Name}: {inner.Message} {where}");
            }
            return true;
        }

        internal static void Register(GameObject go) => objects.Add(go);

        internal static void RequestLoad(string scene)
        {
            Log("load " + scene);
            pendingScene = scene;
        }

        internal static void Quit()
        {
            Log("quit");
            QuitRequested = true;
            PlayerPrefs.Save();
        }

        internal static void Invoke(MonoBehaviour target, string method, float delay) => invokes.Add((target, method, Now + delay));

        internal static void Added(Component c)
        {
            if (!loading && c is MonoBehaviour mb && !c.gameObject.isPrefab && c.gameObject.activeInHierarchy) Awake(mb);
        }

        internal static void Activated(GameObject go)
        {
            if (!loading && !go.isPrefab && go.activeInHierarchy) AwakeAll(go, true);
        }

        // Instantiate: the object with its components (field values copied) and children.
        internal static GameObject Clone(GameObject original, Transform parent)
        {
            bool wasLoading = loading;
            loading = true;
            var copy = new GameObject(parent == null ? original.name + "(Clone)" : original.name) { tag = original.tag };
            copy.transform.parent = parent;
            copy.transform.localPosition = original.transform.localPosition;
            copy.SetActive(original.activeSelf);
            foreach (var c in original.components)
            {
                if (c is Transform) continue;
                // Fields are copied shallowly, so a list or a reference to an object in the
                // original's hierarchy still points at the original's; Unity's Instantiate copies
                // serialized lists and points such references at the clone's own objects.
                var cc = (Component)c.ShallowCopy();
                if (cc is MonoBehaviour mb) mb.awoken = mb.started = false;
                copy.AddComponent(cc);
            }
            foreach (Transform child in original.transform) Clone(child.gameObject, copy.transform);
            loading = wasLoading;
            if (parent == null) Activated(copy);
            return copy;
        }

        internal static void Destroy(Component c)
        {
            // The component is removed at once and no OnDestroy is sent in this stub, unlike
            // Unity, which waits until the current frame's updates are done and then calls
            // OnDestroy.
            c.destroyed = true;
            c.gameObject.components.Remove(c);
        }

        static void Unload()
        {
            foreach (var go in Objects)
            {
                go.destroyed = true;
                foreach (var comp in go.components) comp.destroyed = true;
            }
            objects.Clear();
            invokes.Clear();
        }

        static void Awake(MonoBehaviour mb)
        {
            mb.awoken = true;
            Send(mb, "Awake");
        }

        static void AwakeAll(GameObject go, bool children)
        {
            foreach (var c in go.components.ToArray())
                if (c is MonoBehaviour mb && !mb.awoken && !mb.destroyed) Awake(mb);
            if (!children) return;
            foreach (Transform child in go.transform)
                if (child.gameObject.activeSelf) AwakeAll(child.gameObject, true);
        }

        static void StartPending()
        {
            foreach (var go in Objects)
                foreach (var c in go.components.ToArray())
                    if (c is MonoBehaviour mb && !mb.started && !mb.destroyed && go.activeInHierarchy)
                    {
                        mb.started = true;
                        if (!mb.awoken) Awake(mb);
                        Send(mb, "Start");
                    }
        }

        static void Send(string message)
        {
            foreach (var go in Objects)
                foreach (var c in go.components.ToArray())
                    if (c is MonoBehaviour mb && mb.started && !mb.destroyed && go.activeInHierarchy) Send(mb, message);
        }
    }
}
