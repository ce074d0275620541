// Stand-in for the Unity engine (UnityEngine): no rendering and no physics. It holds the objects
// of the scene, runs their life cycle one frame at a time and loads the scenes that the host
// registers. Only the members that src/ calls, plus the host's calls on Engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Each new GameObject joins a static list in Engine, and the host drives it all through
    /// Engine.Frame, which finds the lifecycle and message methods of MonoBehaviours by name
    /// through reflection. Destroy and SceneManager.LoadScene only queue work that Frame applies
    /// after Update and the coroutines, so objects stay usable until that frame ends. Invoke and
    /// WaitForSeconds keep a due time measured against Engine.time, which is the sum of the seconds
    /// passed to Frame. Engine.Reset clears this static state.
    /// </summary>
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        static bool Dead(Object o) => ReferenceEquals(o, null) || o.destroyed;

        // As in Unity, a destroyed object equals null.
        public static bool operator ==(Object a, Object b) => Dead(a) || Dead(b) ? Dead(a) && Dead(b) : ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object other) => ReferenceEquals(this, other);
        public override int GetHashCode() => base.GetHashCode();

        /// <summary>Takes effect at the end of the frame.</summary>
        public static void Destroy(Object obj) => Engine.destroying.Add((GameObject)obj);

        /// <summary>
        /// In this stub, passing a component here throws an invalid cast, while Unity keeps that
        /// component's GameObject.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) => ((GameObject)target).kept = true;
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool kept;

        public string tag = "Untagged";
        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;
        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            Engine.objects.Add(this);
        }

        /// <summary>The first active object of that name, as the host looks it up.</summary>
        public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);

        /// <summary>The component wakes at the next frame, or when its object becomes active.</summary>
        public T AddComponent<T>() where T : Component, new()
        {
            // Unity instead runs Awake and OnEnable before AddComponent returns when the object is
            // active.
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public void SetActive(bool value)
        {
            bool was = activeInHierarchy;
            activeSelf = value;
            if (was != activeInHierarchy) Engine.Activate(this, value);
        }

        /// <summary>Calls that method on each MonoBehaviour of an active object.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            if (destroyed || !activeInHierarchy) return;
            // In this stub, a method that no script has is skipped silently, whereas Unity's
            // SendMessage logs an error by default when a message has no receiver.
            foreach (var behaviour in components.OfType<MonoBehaviour>().ToList()) Engine.Call(behaviour, methodName, value);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public string tag => gameObject.tag;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    /// <summary>World positions only: no rotation or scale.</summary>
    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 position;
        public Transform parent { get; private set; }
        public int childCount => children.Count;
        public Transform GetChild(int index) => children[index];

        public void SetParent(Transform newParent)
        {
            parent?.children.Remove(this);
            parent = newParent;
            newParent?.children.Add(this);
        }

        public Vector3 TransformPoint(float x, float y, float z) => position + new Vector3(x, y, z);
    }

    public class Behaviour : Component { }

    public class MonoBehaviour : Behaviour
    {
        internal bool awake, enabledNow, started;

        /// <summary>Calls the method after that much game time while this component lives.</summary>
        public void Invoke(string methodName, float time)
        {
            if (Engine.Find(GetType(), methodName) == null)
                Debug.LogError($"Trying to Invoke method: {GetType().Name}.{methodName} couldn't be called.");
            else
                Engine.invokes.Add((this, methodName, Engine.time + time));
        }

        /// <summary>Drops this component's pending calls of the method.</summary>
        public void CancelInvoke(string methodName) =>
            Engine.invokes.RemoveAll(call => call.behaviour == this && call.method == methodName);

        /// <summary>Runs to the first yield now, then resumes once a frame.</summary>
        public void StartCoroutine(IEnumerator routine) => Engine.Step(this, routine);
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    /// <summary>Keeps each trigger given, in order: there is no state machine.</summary>
    public class Animator : Behaviour
    {
        public readonly List<string> triggers = new List<string>();
        public void SetTrigger(string name) => triggers.Add(name);
    }

    public class Animation : Behaviour { }
    public class Collider2D : Behaviour { }
    public class BoxCollider2D : Collider2D { }
    public class PolygonCollider2D : Collider2D { }

    public class Camera : Behaviour
    {
        public static Camera main => Engine.objects.Where(o => o.activeInHierarchy && o.tag == "MainCamera")
            .Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => !ReferenceEquals(c, null));

        /// <summary>One screen pixel is one world unit from the camera; z is the camera's z plus the depth.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position) => transform.position + position;
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static int frameCount { get; internal set; }
    }

    /// <summary>The host sets the pointer and the left button for the next frame.</summary>
    public static class Input
    {
        static bool down, up;

        public static Vector3 mousePosition;
        /// <summary>
        /// In this stub, only the left button (0) is ever reported, while Unity also reports
        /// buttons 1 and 2.
        /// </summary>
        public static bool GetMouseButtonDown(int button) => button == 0 && down;
        public static bool GetMouseButtonUp(int button) => button == 0 && up;

        public static void SetMouseButton(bool pressed)
        {
            if (pressed) down = true; else up = true;
        }

        internal static void Clear() => down = up = false;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogError(object message) => Console.WriteLine("Error: " + message);
    }

    public static class Application
    {
        /// <summary>There is no browser here: the address is printed.</summary>
        public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
    }

    public class ExecuteInEditMode : Attribute { }
    public class DisallowMultipleComponent : Attribute { }
    public class RequireComponent : Attribute { public RequireComponent(Type type) { } }
    public class TooltipAttribute : Attribute { public TooltipAttribute(string tooltip) { } }

    /// <summary>The host's part: register scenes, run frames, end every object.</summary>
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<GameObject> destroying = new List<GameObject>();
        internal static readonly List<(MonoBehaviour behaviour, string method, double due)> invokes = new List<(MonoBehaviour, string, double)>();
        static readonly List<(MonoBehaviour behaviour, IEnumerator routine, double due)> coroutines = new List<(MonoBehaviour, IEnumerator, double)>();
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        internal static string sceneToLoad, activeScene = "";
        internal static double time;

        /// <summary>LoadScene(name) builds the scene with this.</summary>
        public static void AddScene(string name, Action build) => scenes[name] = build;

        /// <summary>One frame: wake, Start, due Invokes, Update, coroutines, then destroys and a scene load.</summary>
        public static void Frame(float seconds)
        {
            time += seconds;
            Time.deltaTime = seconds;
            Time.frameCount++;
            foreach (var behaviour in Live()) if (!behaviour.awake) Wake(behaviour);
            foreach (var behaviour in Live())
                if (!behaviour.started && !destroying.Contains(behaviour.gameObject))
                {
                    behaviour.started = true;
                    Call(behaviour, "Start");
                }
            foreach (var invoke in invokes.Where(i => i.due <= time + 1e-5).OrderBy(i => i.due).ToList())
                if (invokes.Remove(invoke)) Call(invoke.behaviour, invoke.method);
            foreach (var behaviour in Live()) if (behaviour.started && behaviour.gameObject.activeInHierarchy) Call(behaviour, "Update");
            foreach (var coroutine in coroutines.Where(c => c.due <= time + 1e-5).ToList())
                if (coroutines.Remove(coroutine)) Step(coroutine.behaviour, coroutine.routine);
            foreach (var obj in destroying.ToList()) Kill(obj);
            destroying.Clear();
            if (sceneToLoad != null)
            {
                activeScene = sceneToLoad;
                sceneToLoad = null;
                foreach (var root in objects.Where(o => o.transform.parent == null && !o.kept).ToList()) Kill(root);
                if (scenes.TryGetValue(activeScene, out var build)) build();
            }
            Input.Clear();
        }

        /// <summary>Ends every object, kept or not, and forgets the scenes.</summary>
        public static void Reset()
        {
            foreach (var obj in objects.ToList()) Kill(obj);
            destroying.Clear();
            invokes.Clear();
            coroutines.Clear();
            scenes.Clear();
            sceneToLoad = null;
            activeScene = "";
            time = 0;
        }

        static List<MonoBehaviour> Live() => objects.Where(o => o.activeInHierarchy)
            .SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();

        static void Wake(MonoBehaviour behaviour)
        {
            behaviour.awake = true;
            Call(behaviour, "Awake");
            if (!behaviour.gameObject.activeInHierarchy) return;
            behaviour.enabledNow = true;
            Call(behaviour, "OnEnable");
        }

        /// <summary>Wakes or enables what becomes active in the hierarchy; disables what stops being.</summary>
        internal static void Activate(GameObject obj, bool active)
        {
            foreach (var behaviour in obj.components.OfType<MonoBehaviour>().ToList())
            {
                if (active && !behaviour.awake) Wake(behaviour);
                else if (active != behaviour.enabledNow && behaviour.awake)
                {
                    behaviour.enabledNow = active;
                    Call(behaviour, active ? "OnEnable" : "OnDisable");
                    if (!active) coroutines.RemoveAll(c => ReferenceEquals(c.behaviour, behaviour));
                }
            }
            foreach (var child in obj.transform.children.ToList())
                if (child.gameObject.activeSelf) Activate(child.gameObject, active);
        }

        static void Kill(GameObject gameObject)
        {
            if (gameObject.destroyed) return;
            if (gameObject.activeInHierarchy) Activate(gameObject, false);
            foreach (var child in gameObject.transform.children.ToList()) Kill(child.gameObject);
            gameObject.transform.SetParent(null);
            foreach (var component in gameObject.components) component.destroyed = true;
            gameObject.destroyed = gameObject.transform.destroyed = true;
            invokes.RemoveAll(i => i.behaviour.destroyed);
            coroutines.RemoveAll(c => c.behaviour.destroyed);
            objects.Remove(gameObject);
        }

        internal static void Step(MonoBehaviour behaviour, IEnumerator routine)
        {
            try
            {
                if (!routine.MoveNext()) return;
            }
            catch (Exception e)
            {
                Debug.LogError(e);
                return;
            }
            double wait = routine.Current is WaitForSeconds w ? w.seconds : 0;
            coroutines.Add((behaviour, routine, time + wait));
        }

        internal static MethodInfo Find(Type type, string name)
        {
            for (; type != null; type = type.BaseType)
                foreach (var method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (method.Name == name && method.GetParameters().Length <= 1) return method;
            return null;
        }

        /// <summary>Calls a script's method by name; what it throws is logged and the frame goes on.</summary>
        internal static void Call(MonoBehaviour behaviour, string name, object value = null)
        {
            var method = Find(behaviour.GetType(), name);
            if (method == null || behaviour.destroyed) return;
            try
            {
                method.Invoke(behaviour, method.GetParameters().Length == 0 ? null : new[] { value });
            }
            catch (Exception e)
            {
                Debug.LogError(e.InnerException ?? e);
            }
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }

    /// <summary>The value is not clamped.</summary>
    public class Slider : Behaviour
    {
        public float value;
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        /// <summary>Takes effect at the end of the frame.</summary>
        public static void LoadScene(string sceneName) => Engine.sceneToLoad = sceneName;

        public static Scene GetActiveScene() => new Scene { name = Engine.activeScene };
    }
}
