// Stand-in for the Unity engine's player loop: scenes registered by name with a builder, loading,
// frames (FixedUpdate, Update, coroutines, then a pending LoadLevel) and coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine.SceneManagement
{
    public static class PlayerLoop
    {
        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>(StringComparer.OrdinalIgnoreCase);
        static readonly List<GameObject> roots = new List<GameObject>();
        static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static bool loading;
        static string pending;
        static int frame;
        static double time;

        public static string sceneName { get; private set; }
        /// <summary>How many scenes have been loaded: a new value means a scene has started.</summary>
        public static int loadCount { get; private set; }
        public static bool quitRequested { get; internal set; }
        public static IList<MonoBehaviour> Scripts { get { return scripts.AsReadOnly(); } }

        /// <summary>Every object of the scene, each before its children.</summary>
        public static IEnumerable<GameObject> Objects
        {
            get { return roots.ToArray().SelectMany(root => Tree(root.transform)); }
        }

        static IEnumerable<GameObject> Tree(Transform transform)
        {
            yield return transform.gameObject;
            foreach (var child in transform.children.ToArray())
                foreach (var found in Tree(child)) yield return found;
        }

        public static void Register(string name, Action builder)
        {
            builders[name] = builder;
        }

        /// <summary>
        /// Drops the old scene's objects and coroutines, runs the builder, then Awake of every
        /// script, then Start of every script. An unknown name is logged and nothing changes.
        /// </summary>
        public static void Load(string name)
        {
            if (!Known(name)) return;
            roots.Clear();
            scripts.Clear();
            started.Clear();
            coroutines.Clear();
            pending = null;
            sceneName = builders.Keys.First(key => string.Equals(key, name, StringComparison.OrdinalIgnoreCase));
            loadCount++;
            loading = true;
            builders[name]();
            for (int i = 0; i < scripts.Count; i++) Call(scripts[i], "Awake");
            loading = false;
            StartNew();
        }

        internal static void RequestLoad(string name)
        {
            if (Known(name)) pending = name;
        }

        static bool Known(string name)
        {
            if (!builders.ContainsKey(name)) Debug.Log("Scene '" + name + "' couldn't be loaded: it is not in the scene table");
            return builders.ContainsKey(name);
        }

        /// <summary>
        /// One frame: FixedUpdate, then Update of every script, then the coroutines that are due,
        /// then a pending LoadLevel.
        /// </summary>
        public static void Step(float deltaTime)
        {
            frame++;
            time += deltaTime;
            Time.deltaTime = deltaTime;
            StartNew();
            foreach (var script in scripts.ToArray()) Call(script, "FixedUpdate");
            foreach (var script in scripts.ToArray()) Call(script, "Update");
            foreach (var coroutine in coroutines.ToArray())
                if (!coroutine.done && Due(coroutine)) Advance(coroutine);
            coroutines.RemoveAll(coroutine => coroutine.done);
            if (pending != null) Load(pending);
        }

        internal static GameObject Find(string name)
        {
            return Objects.FirstOrDefault(found => found.name == name);
        }

        internal static GameObject AddRoot(GameObject made)
        {
            roots.Add(made);
            return made;
        }

        internal static void Join(MonoBehaviour script)
        {
            scripts.Add(script);
            if (!loading) Call(script, "Awake");
        }

        static void StartNew()
        {
            for (int i = 0; i < scripts.Count; i++)
                if (started.Add(scripts[i])) Call(scripts[i], "Start");
        }

        static void Call(MonoBehaviour script, string name)
        {
            var method = script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (method == null) return;
            try
            {
                method.Invoke(script, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.Log(e.InnerException);
            }
        }

        internal static Coroutine StartCoroutine(IEnumerator routine)
        {
            var coroutine = new Coroutine(routine);
            coroutines.Add(coroutine);
            Advance(coroutine);
            return coroutine;
        }

        static bool Due(Coroutine coroutine)
        {
            return frame >= coroutine.frame && time >= coroutine.time - 1e-6
                && (coroutine.www == null || coroutine.www.isDone)
                && (coroutine.inner == null || coroutine.inner.done);
        }

        /// <summary>
        /// Runs a coroutine to its next yield and notes what it waits for: null or a number, the
        /// next frame; WaitForSeconds, that much time; WWW, its end; an IEnumerator or a
        /// Coroutine, its end. An exception is logged and ends it.
        /// </summary>
        static void Advance(Coroutine coroutine)
        {
            try
            {
                coroutine.done = !coroutine.routine.MoveNext();
            }
            catch (Exception e)
            {
                Debug.Log(e);
                coroutine.done = true;
            }
            if (coroutine.done) return;
            var yielded = coroutine.routine.Current;
            coroutine.frame = frame + 1;
            coroutine.time = yielded is WaitForSeconds ? time + ((WaitForSeconds)yielded).seconds : 0;
            coroutine.www = yielded as WWW;
            coroutine.inner = yielded is IEnumerator ? StartCoroutine((IEnumerator)yielded) : yielded as Coroutine;
        }
    }
}
