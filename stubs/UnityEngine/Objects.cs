// Stand-in for the Unity player (UnityEngine): objects, components, transforms and the player loop.
// Plain and small: only what the scripts in src/ call, doing the real thing without an engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;
        internal bool kept;

        /// <summary>
        /// Destroy acts at once here, so the object is gone for the rest of the frame; Unity
        /// destroys it after the current Update loop.
        /// </summary>
        public static void Destroy(Object obj)
        {
            // Destroying a single component here sends it no OnDestroy, while Unity calls
            // OnDestroy on a MonoBehaviour that is destroyed.
            if (obj is Component c) { c.gameObject.components.Remove(c); c.destroyed = true; return; }
            var g = (GameObject)obj;
            foreach (var child in g.transform.children.ToList()) Destroy(child.gameObject);
            g.destroyed = true;
            GameObject.all.Remove(g);
            g.SendMessage("OnDestroy");
        }

        public static void DontDestroyOnLoad(Object target)
        {
            target.kept = true;
        }
    }

    public class GameObject : Object
    {
        public static List<GameObject> all = new List<GameObject>();
        internal List<Component> components = new List<Component>();
        public string tag = "Untagged";
        public bool active = true;
        public Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            all.Add(this);
            transform = AddComponent<Transform>();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var c = new T { gameObject = this, name = name };
            components.Add(c);
            if (c is MonoBehaviour b) Player.Awake(b);
            return c;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public static GameObject Find(string name)
        {
            return all.FirstOrDefault(g => g.name == name && g.active);
        }

        public void SendMessage(string methodName, params object[] args)
        {
            foreach (var b in components.OfType<MonoBehaviour>().ToList()) b.Call(methodName, args);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

        public AudioSource audio { get { return GetComponent<AudioSource>(); } }

        public Renderer renderer { get { return GetComponent<Renderer>(); } }

        public GUIText guiText { get { return GetComponent<GUIText>(); } }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        internal object Call(string methodName, object[] args)
        {
            // Only public methods are found here, so a private Awake or Update never runs, and a
            // name with no match does nothing. Unity's messages also reach private methods, and
            // SendMessage logs an error when nothing receives it.
            var m = GetType().GetMethods().FirstOrDefault(x => x.Name == methodName && x.GetParameters().Length == args.Length);
            return m?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null);
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var c = new Coroutine { owner = this, routine = routine };
            Player.routines.Add(c);
            c.Advance();
            return c;
        }
    }

    public class Transform : Component
    {
        internal List<Transform> children = new List<Transform>();
        private Transform parentTransform;
        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = new Vector3(1, 1, 1);

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                var p = position;
                var r = rotation;
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
                position = p;
                rotation = r;
            }
        }

        public Vector3 lossyScale { get { return parent == null ? localScale : Vector3.Scale(parent.lossyScale, localScale); } }

        public Vector3 position
        {
            get { return parent == null ? localPosition : parent.position + parent.rotation * Vector3.Scale(parent.lossyScale, localPosition); }
            set
            {
                if (parent == null) { localPosition = value; return; }
                var l = Quaternion.Inverse(parent.rotation) * (value - parent.position);
                var s = parent.lossyScale;
                localPosition = new Vector3(l.x / s.x, l.y / s.y, l.z / s.z);
            }
        }

        public Quaternion rotation
        {
            get { return parent == null ? localRotation : parent.rotation * localRotation; }
            set { localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value; }
        }
    }

    public class WaitForSeconds
    {
        internal float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal Func<bool> waiting = () => false;
        internal bool done;

        internal void Advance()
        {
            if (waiting()) return;
            if (!routine.MoveNext()) { done = true; return; }
            var y = routine.Current;
            var until = Time.time + (y as WaitForSeconds)?.seconds;
            var inner = y is IEnumerator e ? owner.StartCoroutine(e) : y as Coroutine;
            waiting = () => Time.time < until || inner?.done == false;
        }
    }

    /// <summary>The host's side of the player: the registered scenes and the frame step.</summary>
    public static class Player
    {
        public static Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        public static bool quit;
        internal static List<Coroutine> routines = new List<Coroutine>();
        internal static string nextLevel;
        private static List<MonoBehaviour> loading;

        internal static void Awake(MonoBehaviour b)
        {
            if (loading != null) loading.Add(b);
            else b.Call("Awake", new object[0]);
        }

        internal static List<MonoBehaviour> Live()
        {
            return GameObject.all.Where(g => g.active).SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(b => b.enabled).ToList();
        }

        internal static void Send(string message)
        {
            foreach (var b in Live()) if (!b.destroyed && !b.gameObject.destroyed) b.Call(message, new object[0]);
        }

        public static void Step()
        {
            Time.frameCount++;
            Time.time += Time.deltaTime;
            foreach (var b in Live().Where(b => !b.started))
            {
                b.started = true;
                if (b.Call("Start", new object[0]) is IEnumerator e) b.StartCoroutine(e);
            }
            Input.SendMouse();
            Send("FixedUpdate");
            Send("Update");
            foreach (var c in routines.ToList()) c.Advance();
            routines.RemoveAll(c => c.done || c.owner.gameObject.destroyed);
            Send("LateUpdate");
            GUI.drawn.Clear();
            Send("OnGUI");
            GUI.click = null;
            if (nextLevel != null) Load();
        }

        private static void Load()
        {
            foreach (var g in GameObject.all.ToList()) if (!g.destroyed && g.transform.parent == null && !g.kept) Object.Destroy(g);
            Application.loadedLevelName = nextLevel;
            loading = new List<MonoBehaviour>();
            scenes[nextLevel]();
            nextLevel = null;
            var awake = loading;
            loading = null;
            foreach (var b in awake) b.Call("Awake", new object[0]);
        }
    }
}
