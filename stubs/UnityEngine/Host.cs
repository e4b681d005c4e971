// Stand-in for the Unity engine (not rebuilt here): the frame loop and scene registry, plus the
// few calls the host program needs (step a frame, register a scene builder, set the camera frame,
// press a key).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        internal static List<GameObject> objects = new List<GameObject>();
        static readonly Dictionary<int, string> names = new Dictionary<int, string>();
        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        static readonly HashSet<string> logged = new HashSet<string>();
        static string pending;
        internal static float time;

        /// <summary>Name of the loaded scene.</summary>
        public static string scene { get; private set; }
        /// <summary>Where Debug.Log lines go; the console unless the host or a test says otherwise.</summary>
        public static Action<string> log = Console.WriteLine;

        /// <summary>Registers a scene builder under a name and, optionally, a build index.</summary>
        public static void Register(string name, Action build, int index = -1)
        {
            builders[name] = build;
            if (index >= 0) names[index] = name;
        }

        public static string NameOf(int index) =>
            names.TryGetValue(index, out var n) ? n : throw new ArgumentException("Scene " + index + " is not in the build");

        internal static void Request(string name)
        {
            if (!builders.ContainsKey(name)) throw new ArgumentException("Scene '" + name + "' is not in the build");
            pending = name;
        }

        /// <summary>Opens a scene now: the old objects go (their started scripts get OnDestroy), the
        /// builder makes the new ones.</summary>
        public static void Load(string name)
        {
            foreach (var mb in objects.SelectMany(o => o.Components.OfType<MonoBehaviour>()).Where(m => m.started).ToList())
                Safe(() => Call(mb, "OnDestroy"));
            objects = new List<GameObject>();
            pending = null;
            scene = name;
            builders[name]();
        }

        /// <summary>Clears everything a frame keeps: objects, keys, camera, quit flag, clock.</summary>
        public static void Reset()
        {
            objects = new List<GameObject>();
            pending = null;
            scene = null;
            time = 0;
            Input.pressed.Clear();
            Screen.frame = null;
            Application.quit = false;
            Handheld.played.Clear();
            logged.Clear();
        }

        public static IEnumerable<GameObject> Objects => objects;

        /// <summary>Shows a camera frame (row 0 at the bottom, as Unity's pixels); null shows none.</summary>
        public static void SetCameraFrame(Color[,] pixels) { Screen.frame = pixels; }

        /// <summary>The key is down during the next frame.</summary>
        public static void PressKey(KeyCode key) { Input.pressed.Add(key); }

        /// <summary>One frame: Start, Update, due Invokes, coroutines, then a requested scene load.</summary>
        public static void Step(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            time += deltaTime;
            var live = objects.ToList();
            // The network keeps the wall clock: while a download is awaited, a frame takes its real time.
            if (live.SelectMany(o => o.Components.OfType<MonoBehaviour>()).Any(m => m.coroutines.Any(c => c.Waiting)))
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(deltaTime));
            foreach (var go in live)
                foreach (var mb in Running(go).Where(m => !m.started).ToList())
                {
                    mb.started = true;
                    Safe(() => Call(mb, "Start"));
                }
            foreach (var go in live)
                foreach (var mb in Running(go).ToList())
                    Safe(() => Call(mb, "Update"));
            foreach (var go in live)
                foreach (var mb in go.Components.OfType<MonoBehaviour>().ToList())
                {
                    foreach (var inv in mb.invokes.Where(i => i.at <= time + 1e-4f).ToList())
                    {
                        mb.invokes.Remove(inv);
                        if (go.activeInHierarchy) Safe(() => Call(mb, inv.method));
                    }
                    if (!go.activeInHierarchy) continue;
                    foreach (var co in mb.coroutines.ToList())
                        if (!co.Waiting) Safe(() => { if (!co.Step()) mb.coroutines.Remove(co); });
                }
            Input.pressed.Clear();
            if (pending != null) Load(pending);
        }

        static IEnumerable<MonoBehaviour> Running(GameObject go) =>
            go.activeInHierarchy ? go.Components.OfType<MonoBehaviour>().Where(m => m.enabled) : Enumerable.Empty<MonoBehaviour>();

        /// <summary>Calls a method by name, private ones too, as Unity's messages do.</summary>
        internal static object Call(object target, string method)
        {
            var m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            return m?.Invoke(target, null);
        }

        /// <summary>An exception in a script is logged (once per message) and the frame goes on.</summary>
        static void Safe(Action a)
        {
            try { a(); }
            catch (Exception e)
            {
                var inner = e is TargetInvocationException t && t.InnerException != null ? t.InnerException : e;
                string line = inner.GetType().Name + ": " + inner.Message;
                if (logged.Add(line)) log(line);
            }
        }
    }
}
