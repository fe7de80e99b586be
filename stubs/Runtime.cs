// Stand-in for Unity's runtime services: Time, Application, SceneManager, PlayerPrefs (kept in
// PlayerPrefs.txt), Debug (Player.log), Input set by the host, and the value-only components
// (Canvas, Animator, SpriteRenderer, TextMesh, AudioSource, LineRenderer) with blank
// placeholders for missing art (Sprite, AudioClip, Material from Resources.Load).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        internal static double clock;

        public static float timeScale = 1;

        /// <summary>1/60 s times timeScale.</summary>
        public static float deltaTime { get; internal set; }

        /// <summary>Scaled seconds since the start.</summary>
        public static float time { get { return (float)clock; } }
    }

    public static class Application
    {
        public static void LoadLevel(int index) { Host.RequestScene(index, index.ToString()); }

        public static void LoadLevelAsync(string name) { Host.RequestScene(Host.SceneIndex(name), name); }

        /// <summary>No browser here: prints the address.</summary>
        public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }

        public static void Quit()
        {
            PlayerPrefs.Save();
            Host.quit = true;
        }
    }

    public static class PlayerPrefs
    {
        const string File = "PlayerPrefs.txt";
        static Dictionary<string, int> values;

        static Dictionary<string, int> Values
        {
            get
            {
                if (values == null)
                {
                    values = new Dictionary<string, int>();
                    if (System.IO.File.Exists(File))
                    {
                        foreach (string line in System.IO.File.ReadAllLines(File))
                        {
                            int split = line.LastIndexOf('=');
                            if (split > 0) values[line.Substring(0, split)] = int.Parse(line.Substring(split + 1), CultureInfo.InvariantCulture);
                        }
                    }
                }
                return values;
            }
        }

        public static int GetInt(string key) { return GetInt(key, 0); }

        public static int GetInt(string key, int defaultValue)
        {
            return Values.TryGetValue(key, out int value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value) { Values[key] = value; }

        public static bool HasKey(string key) { return Values.ContainsKey(key); }

        public static void DeleteAll() { Values.Clear(); }

        public static void Save()
        {
            System.IO.File.WriteAllLines(File, Values.Select(pair => pair.Key + "=" + pair.Value.ToString(CultureInfo.InvariantCulture)));
        }
    }

    public static class Debug
    {
        static StreamWriter log;

        internal static void Open()
        {
            log?.Dispose();
            log = new StreamWriter("Player.log", false) { AutoFlush = true };
        }

        public static void Log(object message)
        {
            if (log == null) Open();
            log.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Log(message);
            Console.Error.WriteLine(message);
        }
    }

    public enum KeyCode
    {
        Escape
    }

    public static class Input
    {
        internal static bool held, released;
        internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

        /// <summary>Screen pixels, origin at the bottom left.</summary>
        public static Vector3 mousePosition { get; internal set; }

        /// <summary>
        /// Only button 0 is tracked: any other button reads false here, whereas Unity also reports
        /// the right and middle buttons.
        /// </summary>
        public static bool GetMouseButton(int button) { return button == 0 && held; }

        /// <summary>True in the one frame after the button is let go.</summary>
        public static bool GetMouseButtonUp(int button) { return button == 0 && released; }

        public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }

        internal static void EndFrame()
        {
            released = false;
            keysDown.Clear();
        }

        internal static void Reset()
        {
            held = false;
            EndFrame();
        }
    }

    public class Material : Object
    {
    }

    public class Sprite : Object
    {
    }

    public class AudioClip : Object
    {
    }

    /// <summary>
    /// Load never returns null: where Unity gives null for a path with no asset, this stub returns
    /// a new Material for any path, whatever type the caller expects.
    /// </summary>
    public static class Resources
    {
        /// <summary>The art is missing: a blank Material named by the path.</summary>
        public static Object Load(string path) { return new Material { name = path }; }
    }

    public class Canvas : Behaviour
    {
    }

    public class Animator : Behaviour
    {
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
    }

    public class TextMesh : Component
    {
        public string text = "";
    }

    public class AudioSource : Behaviour
    {
        /// <summary>Nothing to hear.</summary>
        public void PlayOneShot(AudioClip clip)
        {
        }
    }

    public class LineRenderer : Component
    {
        Vector3[] positions = new Vector3[0];
        public bool useWorldSpace = true;
        public Material material;
        public float startWidth, endWidth;

        public void SetVertexCount(int count) { Array.Resize(ref positions, count); }

        public void SetWidth(float start, float end)
        {
            startWidth = start;
            endWidth = end;
        }

        public void SetPosition(int index, Vector3 position) { positions[index] = position; }

        public Vector3 GetPosition(int index) { return positions[index]; }

        public int positionCount { get { return positions.Length; } }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        public static void LoadScene(string sceneName) { Host.RequestScene(Host.SceneIndex(sceneName), sceneName); }

        public static Scene GetActiveScene() { return new Scene { name = Host.activeScene }; }
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }

    public class Button : Behaviour
    {
        public bool interactable = true;
    }

    public class Slider : Behaviour
    {
        float current;
        public float minValue = 0;
        public float maxValue = 1;

        /// <summary>Kept within minValue and maxValue.</summary>
        public float value
        {
            get { return current; }
            // The clamp happens only on set; unlike Unity's Slider, changing minValue or maxValue
            // afterwards does not re-clamp the stored value or raise a change event.
            set { current = Math.Clamp(value, minValue, maxValue); }
        }
    }
}

namespace UnityEngine.Advertisements
{
    /// <summary>Stand-in for Unity Ads: no ad service, ready once initialised.</summary>
    public static class Advertisement
    {
        internal static bool ready;

        public static void Initialize(string gameId) { ready = true; }

        public static bool IsReady() { return ready; }
    }
}
