// Stand-in for Unity's value types, static services and plain components (UnityEngine,
// UnityEngine.Audio, UnityEngine.SceneManagement, UnityEngine.EventSystems), not Unity's code:
// only the members the game's scripts call. PlayerPrefs are kept in a file in persistentDataPath.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public static readonly Vector2 zero = new Vector2(0f, 0f);

        public Vector2(float x, float y) { this.x = x; this.y = y; }

        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
    }

    public struct Vector3
    {
        public float x, y, z;
        public static readonly Vector3 zero = new Vector3(0f, 0f, 0f);

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public struct Quaternion
    {
        public float x, y, z, w;
        public static readonly Quaternion identity = new Quaternion { w = 1f };
    }

    public struct Color
    {
        public float r, g, b, a;
        public static readonly Color white = new Color(1f, 1f, 1f, 1f);

        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
    }

    public sealed class HideInInspector : Attribute { }

    public static class Mathf
    {
        public static float Log10(float f) => (float)Math.Log10(f);

        public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f);

        public static float Sin(float f) => (float)Math.Sin(f);
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>
        /// NextDouble is below 1, so this never returns max, unlike Unity's float Range, which
        /// includes it.
        /// </summary>
        public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);

        public static int Range(int min, int max) => random.Next(min, max);

        public static Quaternion rotation
        {
            get
            {
                float x = Range(-1f, 1f), y = Range(-1f, 1f), z = Range(-1f, 1f), w = Range(-1f, 1f);
                float n = (float)Math.Sqrt(x * x + y * y + z * z + w * w);
                return new Quaternion { x = x / n, y = y / n, z = z / n, w = w / n };
            }
        }
    }

    public static class Time
    {
        public static float timeScale = 1f;
        public static float deltaTime;
        public static float time;
    }

    public static class Input
    {
        internal static HashSet<string> keysDown = new HashSet<string>();

        public static bool GetKeyDown(string name) => keysDown.Contains(name);
    }

    public static class Debug
    {
        public static void LogError(object message) => Console.Error.WriteLine(message);
    }

    public static class Application
    {
        static string dataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Trailblazer");

        public static string persistentDataPath
        {
            get { Directory.CreateDirectory(dataPath); return dataPath; }
            // This property can be set here, while Unity's persistentDataPath is read-only.
            set { dataPath = value; }
        }

        /// <summary>
        /// Unity ends the player here, but this stub only broadcasts OnApplicationQuit and sets
        /// Engine.quitting, and the process keeps running.
        /// </summary>
        public static void Quit()
        {
            Engine.Broadcast("OnApplicationQuit");
            Engine.quitting = true;
        }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, string> prefs;
        static string loadedFrom;

        static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");

        static Dictionary<string, string> Prefs()
        {
            if (loadedFrom != FilePath)
            {
                loadedFrom = FilePath;
                prefs = new Dictionary<string, string>();
                if (File.Exists(FilePath))
                    foreach (string line in File.ReadAllLines(FilePath))
                        prefs[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
            }
            return prefs;
        }

        static string Get(string key) => Prefs().TryGetValue(key, out string v) ? v : null;

        public static void SetInt(string key, int value) => Prefs()[key] = value.ToString(CultureInfo.InvariantCulture);

        public static void SetFloat(string key, float value) => Prefs()[key] = value.ToString("R", CultureInfo.InvariantCulture);

        public static void SetString(string key, string value) => Prefs()[key] = value;

        public static int GetInt(string key, int defaultValue) => Get(key) is string v ? int.Parse(v, CultureInfo.InvariantCulture) : defaultValue;

        public static float GetFloat(string key, float defaultValue) => Get(key) is string v ? float.Parse(v, CultureInfo.InvariantCulture) : defaultValue;

        public static string GetString(string key, string defaultValue) => Get(key) ?? defaultValue;

        /// <summary>
        /// Only this call writes the file, whereas Unity also saves preferences on its own when the
        /// application quits.
        /// </summary>
        public static void Save()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> p in Prefs()) lines.Add(p.Key + "=" + p.Value);
            File.WriteAllLines(FilePath, lines);
        }
    }

    public class TextAsset : Object
    {
        public string text { get; }

        public TextAsset(string text) { this.text = text; }
    }

    // Assets/Resources: the text files copied beside the build, loaded by name without extension
    public static class Resources
    {
        public static T Load<T>(string path) where T : Object
        {
            // Only .txt files beside the build are found, and only as TextAsset; any other T gives
            // null here, unlike Unity.
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt");
            return File.Exists(file) ? new TextAsset(File.ReadAllText(file)) as T : null;
        }
    }

    public class Material : Object
    {
        public Vector2 mainTextureScale = new Vector2(1f, 1f);
    }

    public class Mesh : Object
    {
        public Vector3[] vertices, normals;
        public int[] triangles;

        // each vertex: the sum of its triangles' normals (clockwise face), made unit long
        public void RecalculateNormals()
        {
            normals = new Vector3[vertices.Length];
            for (int t = 0; t < triangles.Length; t += 3)
            {
                Vector3 a = vertices[triangles[t]], b = vertices[triangles[t + 1]], c = vertices[triangles[t + 2]];
                float ux = b.x - a.x, uy = b.y - a.y, uz = b.z - a.z, vx = c.x - a.x, vy = c.y - a.y, vz = c.z - a.z;
                for (int i = t; i < t + 3; i++)
                {
                    normals[triangles[i]].x += uy * vz - uz * vy;
                    normals[triangles[i]].y += uz * vx - ux * vz;
                    normals[triangles[i]].z += ux * vy - uy * vx;
                }
            }
            for (int i = 0; i < normals.Length; i++)
            {
                float d = (float)Math.Sqrt(normals[i].x * normals[i].x + normals[i].y * normals[i].y + normals[i].z * normals[i].z);
                if (d > 0f) normals[i] = new Vector3(normals[i].x / d, normals[i].y / d, normals[i].z / d);
            }
        }
    }

    public class MeshFilter : Component
    {
        public Mesh mesh;
    }

    public class MeshRenderer : Component
    {
        public Material material = new Material();
    }

    public class MeshCollider : Component
    {
        public Mesh sharedMesh;
    }

    public class Rigidbody : Component
    {
        public float mass = 1f, drag, angularDrag = 0.05f, maxAngularVelocity = 7f;
        public Vector3 velocity, angularVelocity;
    }

    public class ParticleSystem : Component { }

    public static class RenderSettings
    {
        public static Material skybox;
    }

    public class AudioSource : Behaviour
    {
        public float volume = 1f;
        public bool isPlaying { get; private set; }
        bool paused;

        public void Play() { isPlaying = true; paused = false; }

        public void Stop() { isPlaying = false; paused = false; }

        public void Pause()
        {
            paused = isPlaying;
            isPlaying = false;
        }

        public void UnPause()
        {
            isPlaying |= paused;
            paused = false;
        }
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixer : Object
    {
        /// <summary>
        /// This ignores the value and always returns true, whereas Unity returns false for a
        /// parameter that is not exposed.
        /// </summary>
        public bool SetFloat(string name, float value) => true;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) => Engine.LoadSceneAsync(sceneBuildIndex);
    }
}

namespace UnityEngine.EventSystems
{
    public abstract class UIBehaviour : MonoBehaviour { }
}
