// Stand-in for UnityEngine's static services: Time, Screen, Input, Physics, PlayerPrefs (a text file
// on disk), Debug (standard error), Random (seedable), SystemInfo, Application, QualitySettings.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public const float frameSeconds = 1f / 30f;
        public static float timeScale { get; set; } = 1;
        public static float deltaTime => frameSeconds * timeScale;
        public static float time { get; internal set; }
        public static float timeSinceLevelLoad => time;
        public static int frameCount { get; internal set; }
    }

    public static class Screen
    {
        public static int width => 720;
        public static int height => 1280;
        public static int sleepTimeout { get; set; }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class SystemInfo
    {
        /// <summary>A device with enough memory that no low-memory branch is taken.</summary>
        public static int systemMemorySize => 4096;
    }

    public static class QualitySettings
    {
        public static void SetQualityLevel(int index) { }
    }

    public static class Application
    {
        /// <summary>Nothing opens here: one line says what would.</summary>
        public static void OpenURL(string url) => Console.WriteLine("open URL: " + url);
        public static void Quit() => Player.quitRequested = true;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.Error.WriteLine(message);
        public static void LogWarning(object message) => Console.Error.WriteLine("warning: " + message);
        public static void LogError(object message) => Console.Error.WriteLine("error: " + message);
    }

    /// <summary>Seeded from the environment variable UNITY_RANDOM_SEED when it is set.</summary>
    public static class Random
    {
        internal static System.Random generator = NewGenerator();
        internal static System.Random NewGenerator() =>
            int.TryParse(Environment.GetEnvironmentVariable("UNITY_RANDOM_SEED"), out int seed) ? new System.Random(seed) : new System.Random();
        /// <summary>The upper bound is excluded.</summary>
        public static int Range(int min, int max) => max <= min ? min : generator.Next(min, max);
    }

    public enum KeyCode { Escape }
    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public TouchPhase phase { get; internal set; }
        public Vector2 position { get; internal set; }
    }

    /// <summary>The touch screen: set by the player's commands, one frame at a time.</summary>
    public static class Input
    {
        internal static bool mouseDown, mouseUp, escape;
        internal static TouchPhase? touch;
        /// <summary>What the pointer is on: there is no renderer, so the command names it.</summary>
        internal static GameObject pointed;
        public static Vector3 mousePosition { get; internal set; }
        public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;
        public static bool GetMouseButtonUp(int button) => button == 0 && mouseUp;
        public static bool GetKeyDown(KeyCode key) => key == KeyCode.Escape && escape;
        public static int touchCount => touch.HasValue ? 1 : 0;
        public static Touch GetTouch(int index) => new Touch { phase = touch ?? TouchPhase.Ended, position = mousePosition };
    }

    public static class Physics
    {
        /// <summary>Hits the pointed object's collider while the object is shown and the collider enabled.</summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit)
        {
            hit = default;
            var target = Input.pointed;
            var collider = target && target.activeSelf ? target.components.OfType<Collider>().FirstOrDefault(c => c.enabled) : null;
            if (collider == null) return false;
            hit = new RaycastHit { collider = collider, point = target.transform.position };
            return true;
        }

        public static bool Raycast(Ray ray, out RaycastHit hit) => Raycast(ray.origin, ray.direction, out hit);
    }

    /// <summary>
    /// Kept in a plain text file, one key a line (key, type, value, tab-separated): PLAYERPREFS_PATH
    /// names it, else playerprefs.txt in the working folder. Read at the first use, written on Save.
    /// </summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, (char type, string value)> values;
        static Dictionary<string, (char type, string value)> Values => values ??= Load();
        public static string path => Environment.GetEnvironmentVariable("PLAYERPREFS_PATH") is string p && p != "" ? p : "playerprefs.txt";

        static Dictionary<string, (char, string)> Load()
        {
            var loaded = new Dictionary<string, (char, string)>();
            if (File.Exists(path))
                foreach (var line in File.ReadAllLines(path))
                {
                    var parts = line.Split('\t');
                    if (parts.Length == 3) loaded[Unescape(parts[0])] = (parts[1][0], Unescape(parts[2]));
                }
            return loaded;
        }

        /// <summary>Forgets what is held, so the next use reads the file again (a new start).</summary>
        public static void Reload() => values = null;

        public static void Save() =>
            File.WriteAllLines(path, Values.Select(kv => Escape(kv.Key) + "\t" + kv.Value.type + "\t" + Escape(kv.Value.value)));

        static string Escape(string s) => s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
        static string Unescape(string s)
        {
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] != '\\' || i + 1 == s.Length) { sb.Append(s[i]); continue; }
                char c = s[++i];
                sb.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
            }
            return sb.ToString();
        }

        static string Get(string key, char type) => Values.TryGetValue(key, out var v) && v.type == type ? v.value : null;
        public static int GetInt(string key, int defaultValue = 0) => Get(key, 'i') is string s ? int.Parse(s, CultureInfo.InvariantCulture) : defaultValue;
        public static float GetFloat(string key, float defaultValue = 0) => Get(key, 'f') is string s ? float.Parse(s, CultureInfo.InvariantCulture) : defaultValue;
        public static string GetString(string key, string defaultValue = "") => Get(key, 's') ?? defaultValue;
        public static void SetInt(string key, int value) => Values[key] = ('i', value.ToString(CultureInfo.InvariantCulture));
        public static void SetFloat(string key, float value) => Values[key] = ('f', value.ToString("R", CultureInfo.InvariantCulture));
        public static void SetString(string key, string value) => Values[key] = ('s', value ?? "");
        public static bool HasKey(string key) => Values.ContainsKey(key);
        public static void DeleteKey(string key) => Values.Remove(key);
        public static void DeleteAll() => Values.Clear();
    }
}
