// Stand-in for the Unity engine's core: game objects, components, coroutines, the frame loop on
// simulated time and scenes. It is not Unity; it only lets the game's scripts run as they would
// there, driven by a console host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        public bool activeSelf { get; private set; } = true;
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T GetComponent<T>()
        {
            foreach (Component component in components)
                if (component is T found) return found;
            return default;
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public void StartCoroutine(IEnumerator routine)
        {
            EngineLoop.StartCoroutine(this, routine);
        }

        public void StopAllCoroutines()
        {
            EngineLoop.StopCoroutines(this);
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            EngineLoop.InvokeRepeating(this, method, time, repeatRate);
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header) { }
    }

    public static class Time
    {
        public static float time => (float)EngineLoop.now;
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class WaitWhile
    {
        internal readonly Func<bool> predicate;

        public WaitWhile(Func<bool> predicate)
        {
            this.predicate = predicate;
        }
    }

    public class AsyncOperation
    {
        public float progress { get; internal set; }
        public bool isDone { get; internal set; }
    }

    /// <summary>
    /// The host's side of the engine: it registers the scenes and runs the frames. Each frame moves
    /// Time.time on by one step, starts the components that have not started, updates them, then
    /// resumes the coroutines and runs the due repeated invokes. A scene load asked for during a
    /// frame replaces the scene at its end.
    /// </summary>
    public static class EngineLoop
    {
        public const float step = 0.02f;
        public static string sceneName;
        public static List<MonoBehaviour> components = new List<MonoBehaviour>();
        internal static double now;

        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public long frame;
            public double due;
            public bool stopped;
        }

        class Repeat
        {
            public MonoBehaviour owner;
            public MethodInfo method;
            public double due;
            public float rate;
        }

        static readonly Dictionary<string, Type[]> scenes = new Dictionary<string, Type[]>();
        static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
        static List<Routine> routines = new List<Routine>();
        static List<Repeat> repeats = new List<Repeat>();
        static long frame;
        static string pendingScene;
        static AsyncOperation pendingOperation;

        public static void Reset()
        {
            scenes.Clear();
            started.Clear();
            components = new List<MonoBehaviour>();
            routines = new List<Routine>();
            repeats = new List<Repeat>();
            sceneName = null;
            pendingScene = null;
            pendingOperation = null;
            frame = 0;
            now = 0;
        }

        public static void AddScene(string name, params Type[] componentTypes)
        {
            scenes[name] = componentTypes;
        }

        /// <summary>
        /// Runs one frame; true when a scene was loaded at its end.
        /// </summary>
        public static bool Frame()
        {
            now = frame * (double)step;
            foreach (MonoBehaviour component in components.ToArray())
                if (started.Add(component)) Call(component, "Start");
            foreach (MonoBehaviour component in components.ToArray())
                Call(component, "Update");
            foreach (Routine routine in routines.ToArray())
                if (!routine.stopped && Ready(routine)) Resume(routine);
            foreach (Repeat repeat in repeats.ToArray())
            {
                if (repeat.due <= now + 1e-6)
                {
                    repeat.due += repeat.rate;
                    Run(() => repeat.method.Invoke(repeat.owner, null));
                }
            }
            frame++;
            if (pendingScene == null) return false;
            Load(pendingScene);
            return true;
        }

        internal static void LoadAtEndOfFrame(string name, AsyncOperation operation)
        {
            pendingScene = name;
            pendingOperation = operation;
        }

        static void Load(string name)
        {
            pendingScene = null;
            if (!scenes.TryGetValue(name, out Type[] types))
            {
                Console.WriteLine("Scene '" + name + "' is not registered.");
                return;
            }
            started.Clear();
            routines = new List<Routine>();
            repeats = new List<Repeat>();
            components = new List<MonoBehaviour>();
            foreach (Type type in types)
            {
                MonoBehaviour component = (MonoBehaviour)Activator.CreateInstance(type);
                Attach(new GameObject(type.Name), component);
                components.Add(component);
            }
            foreach (MonoBehaviour component in components) Wire(component);
            sceneName = name;
            if (pendingOperation != null)
            {
                pendingOperation.progress = 1f;
                pendingOperation.isDone = true;
                pendingOperation = null;
            }
        }

        static void Attach(GameObject gameObject, Component component)
        {
            component.gameObject = gameObject;
            gameObject.components.Add(component);
        }

        /// <summary>
        /// Does what the scene file does in Unity: a public field of one of the scene's component
        /// types gets that component, a public field of an engine type gets an object of its own
        /// named after the field, and a public string left null becomes empty.
        /// </summary>
        static void Wire(MonoBehaviour component)
        {
            foreach (FieldInfo field in component.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                Type type = field.FieldType;
                MonoBehaviour sceneComponent = components.Find(c => type.IsInstanceOfType(c));
                if (sceneComponent != null)
                    field.SetValue(component, sceneComponent);
                else if (type == typeof(GameObject))
                    field.SetValue(component, new GameObject(field.Name));
                else if (typeof(Component).IsAssignableFrom(type) && !typeof(MonoBehaviour).IsAssignableFrom(type))
                {
                    Component part = (Component)Activator.CreateInstance(type);
                    Attach(new GameObject(field.Name), part);
                    if (part is AudioSource source) source.clip = Resources.Load<AudioClip>(field.Name);
                    field.SetValue(component, part);
                }
                else if (type == typeof(string) && field.GetValue(component) == null)
                    field.SetValue(component, string.Empty);
            }
        }

        static void Call(MonoBehaviour component, string methodName)
        {
            MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            if (method != null) Run(() => method.Invoke(component, null));
        }

        /// <summary>
        /// As in Unity, an exception is reported and the frame goes on.
        /// </summary>
        static void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Exception cause = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
                Console.WriteLine("Exception: " + cause);
            }
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            Routine routine = new Routine { owner = owner, body = body };
            routines.Add(routine);
            Resume(routine);
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (Routine routine in routines)
                if (routine.owner == owner) routine.stopped = true;
            routines.RemoveAll(r => r.stopped);
        }

        internal static void InvokeRepeating(MonoBehaviour owner, MethodInfo method, float time, float repeatRate)
        {
            repeats.Add(new Repeat { owner = owner, method = method, due = now + time, rate = repeatRate });
        }

        static void Resume(Routine routine)
        {
            bool more = false;
            Run(() => more = routine.body.MoveNext());
            if (!more || routine.stopped)
            {
                routine.stopped = true;
                routines.Remove(routine);
                return;
            }
            routine.frame = frame;
            routine.due = routine.body.Current is WaitForSeconds wait ? now + wait.seconds : now;
        }

        /// <summary>
        /// A coroutine resumes in a later frame than the one it yielded in: after `yield return
        /// null` at once, after a WaitForSeconds once its time has come, after a WaitWhile once the
        /// condition is false.
        /// </summary>
        static bool Ready(Routine routine)
        {
            if (routine.frame == frame || now + 1e-6 < routine.due) return false;
            return !(routine.body.Current is WaitWhile wait) || !wait.predicate();
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            EngineLoop.LoadAtEndOfFrame(sceneName, null);
        }

        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            AsyncOperation operation = new AsyncOperation();
            EngineLoop.LoadAtEndOfFrame(sceneName, operation);
            return operation;
        }
    }
}
