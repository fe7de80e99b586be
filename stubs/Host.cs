// Stand-in for the part of Unity's player that runs scripts: the build list, scene loads at the
// end of a frame, Awake/Start/Update in Unity's order, Invoke on scaled time, physics after the
// Updates, and the host's input. The program that plays the game (example/) drives it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.Advertisements;

namespace UnityEngine
{
    public static class Host
    {
        public const float FrameSeconds = 1f / 60f;

        internal struct Pending
        {
            public MonoBehaviour target;
            public string method;
            public double due;
            public long order;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> doomed = new List<Object>();
        internal static readonly List<Pending> invokes = new List<Pending>();
        internal static long invokeCount;
        static readonly HashSet<(Collider, Collider)> contacts = new HashSet<(Collider, Collider)>();
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
        static (string name, Action build)[] buildList = new (string, Action)[0];
        static bool building;
        static int pendingScene = -1;
        internal static string activeScene = "";

        /// <summary>Raised with the scene's name once a scene is loaded.</summary>
        public static event Action<string> SceneLoaded;

        /// <summary>Set by Application.Quit: the host should stop.</summary>
        public static bool quit { get; internal set; }

        /// <summary>The objects of the loaded scene, inactive ones included.</summary>
        public static IReadOnlyList<GameObject> sceneObjects { get { return objects; } }

        /// <summary>Launches the player: a fresh clock, input and log, then the build's scene 0.</summary>
        public static void Start((string name, Action build)[] scenes)
        {
            buildList = scenes;
            quit = false;
            Time.timeScale = 1;
            Time.clock = 0;
            Input.Reset();
            Advertisement.ready = false;
            Debug.Open();
            invokes.Clear();
            LoadNow(0);
        }

        internal static int SceneIndex(string name)
        {
            return Array.FindIndex(buildList, s => s.name == name);
        }

        internal static void RequestScene(int index, string asked)
        {
            if (index < 0 || index >= buildList.Length)
            {
                Debug.LogError("Scene '" + asked + "' couldn't be loaded because it has not been added to the build settings");
                return;
            }
            pendingScene = index;
        }

        static void LoadNow(int index)
        {
            foreach (GameObject go in objects.ToArray()) Kill(go);
            objects.Clear();
            contacts.Clear();
            invokes.RemoveAll(p => p.target.destroyed);
            building = true;
            try
            {
                buildList[index].build();
            }
            finally
            {
                building = false;
            }
            activeScene = buildList[index].name;
            GameObject[] scene = objects.ToArray();
            foreach (GameObject go in scene) Wake(go);
            StartAll(scene);
            SceneLoaded?.Invoke(activeScene);
        }

        public static void MakePrefab(GameObject prefab)
        {
            prefab.inScene = false;
            objects.Remove(prefab);
            foreach (Transform child in prefab.transform.children) MakePrefab(child.gameObject);
        }

        public static void Press(float x, float y)
        {
            Input.mousePosition = new Vector3(x, y, 0);
            Input.held = true;
        }

        public static void Release()
        {
            Input.held = false;
            Input.released = true;
        }

        public static void PressKey(KeyCode key) { Input.keysDown.Add(key); }

        public static void Wait(float seconds)
        {
            int frames = (int)Math.Round(seconds / FrameSeconds);
            for (int i = 0; i < frames && !quit; i++) Frame();
        }

        /// <summary>One frame: Start, Update, due invokes, physics, then destroys and a scene switch.</summary>
        public static void Frame()
        {
            // Every frame lasts exactly 1/60 s of game time scaled by Time.timeScale; Unity
            // measures real frame time, so its deltaTime varies from frame to frame.
            Time.deltaTime = FrameSeconds * Time.timeScale;
            GameObject[] frame = objects.ToArray();
            StartAll(frame);
            foreach (MonoBehaviour mb in Behaviours(frame))
            {
                if (mb.started && !mb.destroyed) Send(mb, "Update", null);
            }
            Time.clock += Time.deltaTime;
            RunInvokes();
            // Physics steps once per frame, after the Updates and invokes; Unity runs physics on a
            // fixed timestep before Update, so a frame there can hold zero or several steps.
            Physics.Step(objects.ToArray(), contacts);
            Input.EndFrame();
            foreach (Object o in doomed.ToArray()) Kill(o);
            doomed.Clear();
            if (pendingScene >= 0)
            {
                int index = pendingScene;
                pendingScene = -1;
                LoadNow(index);
            }
        }

        static void StartAll(GameObject[] scene)
        {
            foreach (MonoBehaviour mb in Behaviours(scene))
            {
                if (!mb.started && mb.awoken)
                {
                    mb.started = true;
                    Send(mb, "Start", null);
                }
            }
        }

        static IEnumerable<MonoBehaviour> Behaviours(GameObject[] frame)
        {
            foreach (GameObject go in frame)
            {
                if (go.destroyed || !go.activeInHierarchy) continue;
                foreach (Component c in go.components.ToArray())
                {
                    if (c is MonoBehaviour mb && mb.enabled && go.activeInHierarchy) yield return mb;
                }
            }
        }

        static void RunInvokes()
        {
            while (true)
            {
                int next = -1;
                for (int i = 0; i < invokes.Count; i++)
                {
                    Pending p = invokes[i];
                    if (p.due > Time.clock + 1e-9) continue;
                    if (next < 0 || p.due < invokes[next].due || (p.due == invokes[next].due && p.order < invokes[next].order)) next = i;
                }
                if (next < 0) return;
                Pending call = invokes[next];
                invokes.RemoveAt(next);
                if (!call.target.destroyed) Send(call.target, call.method, null);
            }
        }

        /// <summary>Calls a message by name, private ones too; an exception is logged and play goes on.</summary>
        internal static bool Send(MonoBehaviour target, string method, object[] args)
        {
            int count = args == null ? 0 : args.Length;
            var key = (target.GetType(), method, count);
            if (!methods.TryGetValue(key, out MethodInfo info))
            {
                for (Type t = target.GetType(); t != null && info == null; t = t.BaseType)
                {
                    info = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(m => m.Name == method && m.GetParameters().Length == count);
                }
                methods[key] = info;
            }
            if (info == null) return false;
            try
            {
                object[] values = args;
                if (count == 1 && args[0] is string text && info.GetParameters()[0].ParameterType != typeof(string))
                {
                    values = new[] { Convert.ChangeType(text, info.GetParameters()[0].ParameterType, System.Globalization.CultureInfo.InvariantCulture) };
                }
                info.Invoke(target, values);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError(e.InnerException.GetType().Name + ": " + e.InnerException.Message + " in " + target.GetType().Name + "." + method + "\n" + e.InnerException.StackTrace);
            }
            return true;
        }

        /// <summary>Awake for every behaviour in the tree that is now active and has not woken yet.</summary>
        internal static void Wake(GameObject root)
        {
            if (building || !root.inScene || root.destroyed || !root.activeInHierarchy) return;
            foreach (Component c in root.components.ToArray())
            {
                if (c is MonoBehaviour mb && !mb.awoken)
                {
                    mb.awoken = true;
                    Send(mb, "Awake", null);
                }
            }
            foreach (Transform child in root.transform.children.ToArray()) Wake(child.gameObject);
        }

        static void Kill(Object o)
        {
            if (o is GameObject go)
            {
                foreach (Transform child in go.transform.children.ToArray()) Kill(child.gameObject);
                foreach (Component c in go.components) c.destroyed = true;
                go.transform.SetParent(null);
                objects.Remove(go);
                contacts.RemoveWhere(pair => pair.Item1.gameObject == go || pair.Item2.gameObject == go);
            }
            else if (o is Component c)
            {
                c.gameObject.components.Remove(c);
            }
            o.destroyed = true;
        }

        /// <summary>Copies a GameObject, its children and its components' field values; references
        /// into the copied tree point at the copies.</summary>
        internal static GameObject Clone(GameObject original)
        {
            var map = new Dictionary<Object, Object>();
            GameObject copy = CopyTree(original, null, map);
            foreach (KeyValuePair<Object, Object> pair in map)
            {
                if (!(pair.Key is Component from) || from is Transform) continue;
                for (Type t = from.GetType(); t != typeof(Component); t = t.BaseType)
                {
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        // Every field not marked NonSerialized is copied, private ones without
                        // SerializeField too, while Unity's Instantiate copies only the fields its
                        // serializer keeps.
                        if (!f.IsDefined(typeof(NonSerializedAttribute))) f.SetValue(pair.Value, Remap(f.GetValue(from), map));
                    }
                }
            }
            return copy;
        }

        static GameObject CopyTree(GameObject original, Transform parent, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(original.name) { tag = original.tag, active = original.active };
            copy.transform.localPosition = original.transform.localPosition;
            copy.transform.localRotation = original.transform.localRotation;
            copy.transform.localScale = original.transform.localScale;
            copy.transform.SetParent(parent);
            map[original] = copy;
            map[original.transform] = copy.transform;
            foreach (Component c in original.components.Skip(1))
            {
                var component = (Component)Activator.CreateInstance(c.GetType());
                copy.Attach(component);
                map[c] = component;
            }
            foreach (Transform child in original.transform.children) CopyTree(child.gameObject, copy.transform, map);
            return copy;
        }

        static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value is Object o && map.TryGetValue(o, out Object copy)) return copy;
            if (value is Array array && typeof(Object).IsAssignableFrom(array.GetType().GetElementType()))
            {
                var copied = (Array)array.Clone();
                for (int i = 0; i < copied.Length; i++) copied.SetValue(Remap(copied.GetValue(i), map), i);
                return copied;
            }
            return value;
        }
    }
}
