// Stand-in for Unity's engine API: the frame loop, scenes, Invoke and Destroy that the engine
// runs, written from what the game's scripts and the console host call. It is not the engine.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// What the engine does between the scripts: the host registers its scenes here and runs the
    /// frames, each of a fixed length.
    /// </summary>
    public static class Engine
    {
        public const float FRAME = 1f / 60f;
        const double EPSILON = 1e-4;

        internal static List<GameObject> objects = new List<GameObject>();
        static Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static string pendingScene;
        static double time;
        static List<Invocation> invokes = new List<Invocation>();
        static List<(GameObject go, double due)> destroys = new List<(GameObject, double)>();

        class Invocation
        {
            public MonoBehaviour owner;
            public MethodInfo method;
            public double due;
            public float rate;
        }

        /// <summary>The objects of the current scene, in the order they joined it.</summary>
        public static IEnumerable<GameObject> Objects
        {
            get { return objects; }
        }

        /// <summary>Registers a scene by name, in place of Unity's build settings list.</summary>
        public static void AddScene(string name, Action build)
        {
            scenes[name] = build;
        }

        /// <summary>Takes an object out of the scene, so that it waits for Instantiate.</summary>
        public static GameObject Prefab(GameObject go)
        {
            objects.Remove(go);
            return go;
        }

        internal static void LoadScene(string name)
        {
            if (scenes.ContainsKey(name))
                pendingScene = name;
            else
                Console.WriteLine("error: scene '" + name + "' is not registered and can't be loaded");
        }

        internal static void Schedule(MonoBehaviour owner, string methodName, float delay, float rate)
        {
            MethodInfo method = Find(owner, methodName);
            if (method == null)
                Console.WriteLine("error: " + owner.GetType().Name + "." + methodName + " can't be invoked: no such method");
            else
                invokes.Add(new Invocation { owner = owner, method = method, due = time + delay, rate = rate });
        }

        internal static void Destroy(GameObject go, float delay)
        {
            destroys.Add((go, time + delay));
        }

        /// <summary>
        /// Runs one frame: a pending scene load, Awake and Start where they are due, Update, due
        /// Invokes, Rigidbody motion and due Destroys.
        /// </summary>
        public static void Frame()
        {
            Time.deltaTime = FRAME;
            time += FRAME;
            if (pendingScene != null)
            {
                foreach (GameObject go in objects)
                    go.destroyed = true;
                objects.Clear();
                invokes.Clear();
                destroys.Clear();
                string scene = pendingScene;
                pendingScene = null;
                scenes[scene]();
            }

            foreach (MonoBehaviour b in Behaviours())
                if (!b.awoken && Live(b))
                {
                    b.awoken = true;
                    Call(b, "Awake");
                }
            foreach (MonoBehaviour b in Behaviours())
                if (b.awoken && !b.started && Live(b))
                {
                    b.started = true;
                    Call(b, "Start");
                }
            foreach (MonoBehaviour b in Behaviours())
                if (b.started && Live(b))
                    Call(b, "Update");

            foreach (Invocation i in invokes.ToArray())
                if (i.due <= time + EPSILON)
                {
                    if (i.rate > 0f)
                        i.due += i.rate;
                    else
                        invokes.Remove(i);
                    Send(i.owner, i.method, null);
                }

            foreach (GameObject go in objects.ToArray())
            {
                Rigidbody rb = go.GetComponent<Rigidbody>();
                if (rb != null && go.activeSelf)
                    rb.Step(FRAME);
            }

            foreach ((GameObject go, double due) d in destroys.ToArray())
                if (d.due <= time + EPSILON)
                {
                    destroys.Remove(d);
                    objects.Remove(d.go);
                    d.go.destroyed = true;
                    invokes.RemoveAll(i => i.owner.gameObject == d.go);
                }

            Input.buttonDown = false;
            Input.buttonUp = false;
        }

        static List<MonoBehaviour> Behaviours()
        {
            List<MonoBehaviour> list = new List<MonoBehaviour>();
            foreach (GameObject go in objects)
                foreach (Component c in go.components)
                    if (c is MonoBehaviour b)
                        list.Add(b);
            return list;
        }

        static bool Live(MonoBehaviour b)
        {
            return b.gameObject.activeSelf && !b.gameObject.destroyed;
        }

        internal static MethodInfo Find(object target, string name)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        }

        static void Call(MonoBehaviour b, string message)
        {
            MethodInfo method = Find(b, message);
            if (method != null)
                Send(b, method, null);
        }

        /// <summary>Calls a script's method; an exception is printed and the run goes on, as in Unity.</summary>
        internal static void Send(object target, MethodInfo method, object[] args)
        {
            try
            {
                method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                Console.WriteLine("error: " + target.GetType().Name + "." + method.Name + ": " + e.InnerException);
            }
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Input
    {
        /// <summary>Set by the host for one frame: button 0 went down or up in this frame.</summary>
        public static bool buttonDown, buttonUp;
        public static Vector3 mousePosition;

        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && buttonDown;
        }

        public static bool GetMouseButtonUp(int button)
        {
            return button == 0 && buttonUp;
        }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, int> values = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            int value;
            values.TryGetValue(key, out value);
            return value;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }

        public static void DeleteAll()
        {
            values.Clear();
        }
    }

    public static class Application
    {
        /// <summary>There is no browser here: the address is printed.</summary>
        public static void OpenURL(string url)
        {
            Console.WriteLine("(open) " + url);
        }
    }

    public class SpaceAttribute : Attribute
    {
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The load happens at the start of the next frame.</summary>
        public static void LoadScene(string sceneName)
        {
            Engine.LoadScene(sceneName);
        }
    }
}
