// Stand-in for the Unity player's services (UnityEngine): time, input, screen, application, saved
// preferences, immediate-mode GUI, camera picking and plain holders for audio, art and physics.
// The host (example/ or a test) sets the input and reads what the GUI drew.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float time;
        /// <summary>
        /// The value is fixed at 0.02 here, so every frame advances Time.time by the same step; in
        /// Unity, deltaTime follows the real frame time.
        /// </summary>
        public static float deltaTime = 0.02f;
        public static int frameCount;
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        public static Vector3 mousePosition;
        private static bool mouseHeld;
        private static int mouseFrame;
        private static Dictionary<KeyCode, int[]> keys = new Dictionary<KeyCode, int[]>();

        /// <summary>The host holds a key down for the next frames.</summary>
        public static void Hold(KeyCode key, int frames) { keys[key] = new[] { Time.frameCount + 1, Time.frameCount + 1 + frames }; }

        /// <summary>The host presses or releases the left button from the next frame on.</summary>
        public static void SetMouseButton(bool held) { mouseHeld = held; mouseFrame = Time.frameCount + 1; }

        public static bool GetKey(KeyCode key) { return keys.TryGetValue(key, out var k) && k[0] <= Time.frameCount && Time.frameCount < k[1]; }

        public static bool GetKeyDown(KeyCode key) { return GetKey(key) && keys[key][0] == Time.frameCount; }

        /// <summary>
        /// The button argument is ignored here, so any button reads as the left one; Unity tracks
        /// each button separately.
        /// </summary>
        public static bool GetMouseButton(int button) { return mouseHeld; }

        public static bool GetMouseButtonDown(int button) { return mouseHeld && mouseFrame == Time.frameCount; }

        internal static void SendMouse()
        {
            if (GetMouseButtonDown(0) && Camera.main != null && Physics.Raycast(Camera.main.ScreenPointToRay(mousePosition), out var hit))
                hit.collider.gameObject.SendMessage("OnMouseDown");
        }
    }

    public static class Screen
    {
        public static int width = 1024;
        public static int height = 768;
    }

    public static class Application
    {
        public static string persistentDataPath = "data";
        public static string loadedLevelName;

        public static void LoadLevel(string name) { Player.nextLevel = name; }

        /// <summary>
        /// Here Quit sends OnApplicationQuit and sets Player.quit, which stops the host's loop;
        /// Unity ends the player, and it ignores Quit in the editor.
        /// </summary>
        public static void Quit()
        {
            Player.Send("OnApplicationQuit");
            Player.quit = true;
        }
    }

    /// <summary>Preferences in a dictionary, read from persistentDataPath on first use and written there by Save.</summary>
    public static class PlayerPrefs
    {
        private static Dictionary<string, string> values;
        private static string readFrom;

        private static string FilePath { get { return Path.Combine(Application.persistentDataPath, "prefs.txt"); } }

        private static Dictionary<string, string> Values
        {
            get
            {
                if (readFrom != Application.persistentDataPath)
                {
                    readFrom = Application.persistentDataPath;
                    values = File.Exists(FilePath) ? File.ReadAllLines(FilePath).Select(l => l.Split('\t')).ToDictionary(p => p[0], p => p[1]) : new Dictionary<string, string>();
                }
                return values;
            }
        }

        public static void SetString(string key, string value) { Values[key] = value; }

        public static void SetInt(string key, int value) { SetString(key, value.ToString(CultureInfo.InvariantCulture)); }

        public static void SetFloat(string key, float value) { SetString(key, value.ToString(CultureInfo.InvariantCulture)); }

        public static string GetString(string key, string defaultValue) { return Values.TryGetValue(key, out var v) ? v : defaultValue; }

        public static int GetInt(string key, int defaultValue) { return int.Parse(GetString(key, defaultValue.ToString(CultureInfo.InvariantCulture)), CultureInfo.InvariantCulture); }

        public static float GetFloat(string key, float defaultValue) { return float.Parse(GetString(key, defaultValue.ToString(CultureInfo.InvariantCulture)), CultureInfo.InvariantCulture); }

        public static void Save()
        {
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllLines(FilePath, Values.Select(p => p.Key + "\t" + p.Value));
        }
    }

    /// <summary>Immediate-mode GUI: each call records what it drew this frame; a control answers the host's pending click on its text.</summary>
    public static class GUI
    {
        public static GUISkin skin;
        public static string click, typed;
        public static List<string> drawn = new List<string>();

        private static bool Draw(string kind, Rect r, string text)
        {
            drawn.Add(FormattableString.Invariant($"{kind} [{r.x:F0},{r.y:F0},{r.width:F0},{r.height:F0}] {text}"));
            // A control answers true only when the host's pending click equals its text in the
            // frame it is drawn; Unity's Button returns true when the mouse is released over it.
            return click != null && click == text;
        }

        public static void Label(Rect position, string text) { Draw("Label", position, text); }

        /// <summary>
        /// The style is ignored here, while Unity draws the label with it.
        /// </summary>
        public static void Label(Rect position, string text, GUIStyle style) { Draw("Label", position, text); }

        public static void DrawTexture(Rect position, Texture image) { Draw("Texture", position, image?.name); }

        public static bool Button(Rect position, string text) { return Draw("Button", position, text); }

        public static bool Toggle(Rect position, bool value, string text) { return Draw(value ? "Toggle on" : "Toggle off", position, text) != value; }

        public static int Toolbar(Rect position, int selected, string[] texts)
        {
            var w = position.width / texts.Length;
            var chosen = selected;
            for (var i = 0; i < texts.Length; i++)
                if (Draw(i == selected ? "Toolbar on" : "Toolbar", new Rect(position.x + i * w, position.y, w, position.height), texts[i])) chosen = i;
            return chosen;
        }

        /// <summary>Follows the held mouse button across its rect (GUI rows count down from the top).</summary>
        public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue)
        {
            var m = new Vector3(Input.mousePosition.x, Screen.height - Input.mousePosition.y, 0);
            if (Input.GetMouseButton(0) && position.Contains(m)) value = leftValue + (m.x - position.x) / position.width * (rightValue - leftValue);
            Draw("Slider", position, value.ToString("0.##", CultureInfo.InvariantCulture));
            return value;
        }
    }

    public class GUIStyle
    {
    }

    public class GUISkin : Object
    {
    }

    public class GUIText : Behaviour
    {
        public string text;
    }

    /// <summary>A pinhole camera at its position looking along +Z.</summary>
    public class Camera : Behaviour
    {
        public float fieldOfView = 60;

        public static Camera main { get { return GameObject.all.Where(g => g.active && g.tag == "MainCamera").Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null); } }

        public Ray ScreenPointToRay(Vector3 position)
        {
            var f = Screen.height / 2 / (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2);
            return new Ray { origin = transform.position, direction = new Vector3((position.x - Screen.width / 2) / f, (position.y - Screen.height / 2) / f, 1) };
        }
    }

    public struct Ray
    {
        public Vector3 origin, direction;
    }

    public struct RaycastHit
    {
        public Collider collider;
        public float distance;
    }

    public static class Physics
    {
        /// <summary>The nearest box collider along the ray; boxes are axis-aligned at their transform.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = default;
            foreach (var box in GameObject.all.Where(g => g.active).SelectMany(g => g.components.OfType<BoxCollider>()))
            {
                var c = box.transform.position + box.center;
                var h = Vector3.Scale(box.size, box.transform.lossyScale) * 0.5f;
                float near = 0, far = hitInfo.collider == null ? float.MaxValue : hitInfo.distance;
                for (var i = 0; i < 3; i++)
                {
                    float t1 = (c[i] - h[i] - ray.origin[i]) / ray.direction[i], t2 = (c[i] + h[i] - ray.origin[i]) / ray.direction[i];
                    near = Math.Max(near, Math.Min(t1, t2));
                    far = Math.Min(far, Math.Max(t1, t2));
                }
                if (near <= far) hitInfo = new RaycastHit { collider = box, distance = near };
            }
            return hitInfo.collider != null;
        }
    }

    public class Collider : Component
    {
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = new Vector3(1, 1, 1);
    }

    public class MeshCollider : Collider
    {
    }

    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
        internal byte[] encoded;

        /// <summary>
        /// Width and height are ignored here; Unity allocates a texture of that size.
        /// </summary>
        public Texture2D(int width, int height) { }

        /// <summary>Keeps the encoded image as the texture's content.</summary>
        public bool LoadImage(byte[] data)
        {
            encoded = data;
            return true;
        }
    }

    public class Material : Object
    {
        public Texture mainTexture;
    }

    public class Renderer : Component
    {
        public Material material;
    }

    public class TextAsset : Object
    {
        public string text;
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public AudioClip lastOneShot;
        public float volume = 1;
        public bool isPlaying;

        /// <summary>
        /// Once set, isPlaying stays true here, while Unity clears it when the clip ends;
        /// PlayOneShot only records the clip and plays nothing.
        /// </summary>
        public void Play() { isPlaying = true; }

        public void PlayOneShot(AudioClip clip) { lastOneShot = clip; }
    }

    // Held only: src/ declares these, and no engine part behind them runs here.
    public class WWW { }
    public class Rigidbody : Component { }
    public class Collision { public Vector3 relativeVelocity; }
    public class CharacterJoint : Component { }
    public class HingeJoint : Component { }
    public class ConfigurableJoint : Component { }
    public class PhysicMaterial : Object { }
    public class ParticleEmitter : Component { }
    public class ParticleRenderer : Renderer { }
    public class Mesh : Object { }
    public class MeshFilter : Component { }
    public struct Matrix4x4 { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        public RequireComponent(Type type) { }
    }
}
