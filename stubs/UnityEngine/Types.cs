// Stand-in for the Unity engine: values, time, input, saved preferences, application,
// camera, sound, animation, physics and the sign-in service, with only the members the
// game's scripts call. Sounds, triggers, links and reports are written to Engine.Output.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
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
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
    }

    public static class Mathf
    {
        public static float Clamp01(float value) => value < 0 ? 0 : value > 1 ? 1 : value;
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        public static int Range(int min, int max) => random.Next(min, max);

        /// <summary>
        /// This stays below max, unlike Unity's float Range, which can also return max itself.
        /// </summary>
        public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);
    }

    public static class Time
    {
        public static float timeScale = 1;

        /// <summary>
        /// Every frame lasts exactly 1/60 s before scaling, whatever time really passed; Unity
        /// measures each frame's real time.
        /// </summary>
        public static float deltaTime => Engine.FrameTime * timeScale;
    }

    public enum KeyCode
    {
        Escape,
        LeftArrow,
        RightArrow,
    }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) => Engine.down.Contains(key);

        public static bool GetKey(KeyCode key) => Engine.held.Contains(key);

        /// <summary>
        /// Only "Horizontal" exists, and it jumps straight to -1, 0 or 1 while an arrow key is
        /// held; Unity's keyboard axes ramp by their sensitivity and gravity settings, and an axis
        /// that is not defined throws there.
        /// </summary>
        public static float GetAxis(string axisName) =>
            axisName != "Horizontal" ? 0 : (GetKey(KeyCode.RightArrow) ? 1 : 0) - (GetKey(KeyCode.LeftArrow) ? 1 : 0);
    }

    // Typed int and float values in a plain text file, one "key type value" a line:
    // the file that $PLAYERPREFS names, else playerprefs.txt in the working directory.
    public static class PlayerPrefs
    {
        static Dictionary<string, object> values;

        static string Path => Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "playerprefs.txt";

        static Dictionary<string, object> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, object>();
                if (!File.Exists(Path)) return values;
                foreach (string line in File.ReadAllLines(Path))
                {
                    string[] part = line.Split(' ');
                    if (part.Length != 3) continue;
                    if (part[1] == "int") values[part[0]] = int.Parse(part[2], CultureInfo.InvariantCulture);
                    else if (part[1] == "float") values[part[0]] = float.Parse(part[2], CultureInfo.InvariantCulture);
                }
                return values;
            }
        }

        public static int GetInt(string key) => Values.TryGetValue(key, out object v) && v is int i ? i : 0;

        public static float GetFloat(string key) => Values.TryGetValue(key, out object v) && v is float f ? f : 0;

        public static void SetInt(string key, int value) => Values[key] = value;

        public static void SetFloat(string key, float value) => Values[key] = value;

        public static void DeleteKey(string key) => Values.Remove(key);

        public static void Save()
        {
            if (values == null) return;
            var lines = new List<string>();
            foreach (var pair in values)
                lines.Add(string.Format(CultureInfo.InvariantCulture, "{0} {1} {2}", pair.Key, pair.Value is int ? "int" : "float", pair.Value));
            File.WriteAllLines(Path, lines);
        }

        internal static void Unload() => values = null;
    }

    public static class Application
    {
        // The scene loads at the end of the frame.
        public static void LoadLevelAsync(string name) => Engine.RequestLoad(name);

        /// <summary>
        /// Unity's LoadLevelAsync returns an operation that tracks the load; these return nothing.
        /// </summary>
        public static void LoadLevelAsync(int index) =>
            Engine.RequestLoad(Engine.BuildIndex.TryGetValue(index, out string name) ? name : "#" + index);

        public static void Quit() => Engine.Quit();

        public static void OpenURL(string url) => Engine.Log("link " + url);
    }

    // Orthographic, looking down the z axis.
    public class Camera : Component
    {
        public float orthographicSize = 5;
        /// <summary>
        /// The aspect is fixed at portrait 9:16 here, while Unity's follows the screen or target
        /// size.
        /// </summary>
        public float aspect = 9f / 16;

        public static Camera main
        {
            get
            {
                foreach (var go in Engine.Objects)
                    if (go.tag == "MainCamera" && go.activeInHierarchy && go.GetComponent<Camera>() != null) return go.GetComponent<Camera>();
                return null;
            }
        }

        public Vector3 WorldToViewportPoint(Vector3 p)
        {
            Vector3 c = transform.position;
            return new Vector3((p.x - c.x) / (2 * orthographicSize * aspect) + 0.5f, (p.y - c.y) / (2 * orthographicSize) + 0.5f, p.z - c.z);
        }

        public Vector3 ViewportToWorldPoint(Vector3 v)
        {
            Vector3 c = transform.position;
            return new Vector3((v.x - 0.5f) * 2 * orthographicSize * aspect + c.x, (v.y - 0.5f) * 2 * orthographicSize + c.y, v.z + c.z);
        }
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Component
    {
        public bool mute;

        public void PlayOneShot(AudioClip clip)
        {
            if (!mute) Engine.Log("sound " + clip?.name);
        }
    }

    // A trigger set again on the next frame is still the same trigger: it is written once.
    public class Animator : Component
    {
        readonly Dictionary<string, int> setOnFrame = new Dictionary<string, int>();

        public void SetTrigger(string name)
        {
            if (!setOnFrame.TryGetValue(name, out int frame) || frame < Engine.Frame - 1)
                Engine.Log("trigger " + gameObject.name + " " + name);
            setOnFrame[name] = Engine.Frame;
        }
    }

    public class Collider2D : Component
    {
    }

    // Moves its object by its velocity at each physics step.
    public class Rigidbody : Component
    {
        public Vector3 velocity;
    }

    // The sign-in service for achievements: no user is signed in here.
    public static class Social
    {
        public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            Engine.Log(string.Format(CultureInfo.InvariantCulture, "achievement {0} {1}: no user signed in", achievementID, progress));
            callback(false);
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspector : Attribute
    {
    }
}

namespace UnityEngine.UI
{
    public class Image : Component
    {
    }

    public class Text : Component
    {
    }
}
