// Stand-in for the Unity player: the scene's objects, the frame loop (Awake, OnEnable, Start,
// Update, invokes, coroutines), blank placeholders for the scene objects nobody built, and the
// typed commands that play the touch screen, with a printout of what changed on screen.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Player
    {
        internal static List<GameObject> objects = new List<GameObject>();
        internal static List<MonoBehaviour> updaters = new List<MonoBehaviour>();
        internal static List<Invocation> invokes = new List<Invocation>();
        static List<Coroutine> coroutines = new List<Coroutine>();
        static List<(float at, Action action)> scheduled = new List<(float, Action)>();
        public static bool started { get; private set; }
        public static bool quitRequested { get; internal set; }
        static bool quitSent;
        /// <summary>How many entries a null array of the scene gets: the scripts' largest fixed index is 80.</summary>
        public const int ArraySize = 81;

        internal sealed class Invocation
        {
            internal readonly MonoBehaviour owner;
            internal readonly string method;
            internal float due;
            internal readonly float rate;
            internal Invocation(MonoBehaviour owner, string method, float due, float rate) { this.owner = owner; this.method = method; this.due = due; this.rate = rate; }
        }

        /// <summary>An empty scene at time 0, PlayerPrefs read again from their file: a new start.</summary>
        public static void Reset()
        {
            objects = new List<GameObject>();
            updaters = new List<MonoBehaviour>();
            invokes = new List<Invocation>();
            coroutines = new List<Coroutine>();
            scheduled = new List<(float, Action)>();
            started = quitRequested = quitSent = false;
            Time.time = 0; Time.frameCount = 0; Time.timeScale = 1;
            Input.pointed = null; Input.mousePosition = Vector3.zero;
            Input.mouseDown = Input.mouseUp = Input.escape = false; Input.touch = null;
            PlayerPrefs.Reload();
            Random.generator = Random.NewGenerator();
        }

        /// <summary>Runs an action after some game seconds, on a frame (the SDK stand-ins' callbacks).</summary>
        public static void Schedule(float delay, Action action) => scheduled.Add((Time.time + delay, action));

        public static GameObject Find(string name) =>
            objects.FirstOrDefault(g => g.name == name && !g.placeholder) ?? objects.FirstOrDefault(g => g.name == name);

        public static IEnumerable<T> FindAll<T>() where T : Component => objects.SelectMany(g => g.components).OfType<T>();

        // ---- messages and lifecycle ----

        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        internal static MethodInfo Method(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out var found)) return found;
            for (var t = type; t != null && found == null; t = t.BaseType)
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 1);
            return methods[(type, name)] = found;
        }

        /// <summary>Calls a message by name if the object has it; an exception in the script is reported, as Unity logs it.</summary>
        internal static object Send(object target, string name, object arg = null)
        {
            var m = Method(target.GetType(), name);
            if (m == null) return null;
            try { return m.Invoke(target, m.GetParameters().Length == 1 ? new[] { arg } : null); }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine($"exception in {target.GetType().Name}.{name}: {e.InnerException}");
                return null;
            }
        }

        internal static void Awake(MonoBehaviour b)
        {
            if (b.awoken) return;
            b.awoken = true;
            Fill(b);
            if (Method(b.GetType(), "Update") != null) updaters.Add(b);
            Send(b, "Awake");
        }

        static IEnumerable<MonoBehaviour> Live() =>
            objects.Where(g => g.activeSelf).SelectMany(g => g.components).OfType<MonoBehaviour>().ToList();

        /// <summary>Sends a message to every live script (OnApplicationPause, OnApplicationFocus, OnApplicationQuit).</summary>
        public static void Broadcast(string message, object arg = null)
        {
            foreach (var b in Live()) if (b.enabled && Method(b.GetType(), message) != null) Send(b, message, arg);
        }

        static void FirstFrame()
        {
            started = true;
            var first = Live().ToList();
            foreach (var b in first) Awake(b);
            // Every first-frame script gets Awake before any of them gets OnEnable; Unity instead
            // sends each script OnEnable right after its own Awake.
            foreach (var b in first) if (b.enabled && b.gameObject.activeSelf) Send(b, "OnEnable");
            foreach (var b in first) if (b.enabled && b.gameObject.activeSelf && !b.startCalled) { b.startCalled = true; Send(b, "Start"); }
            Broadcast("OnApplicationFocus", true);
        }

        /// <summary>One frame: Update on every live script, then the invokes, coroutines and scheduled callbacks that are due. None runs after a quit.</summary>
        public static void Frame()
        {
            if (quitRequested) return;
            if (!started) FirstFrame();
            else Time.time += Time.deltaTime;
            Time.frameCount++;
            foreach (var b in updaters.ToList())
            {
                if (b.destroyed || !b.enabled || !b.gameObject.activeSelf) continue;
                // Start is sent here only to scripts that have an Update method, so a script woken
                // after the first frame without Update never gets Start, unlike Unity, which calls
                // Start on every enabled script before its first frame.
                if (!b.startCalled) { b.startCalled = true; Send(b, "Start"); }
                Send(b, "Update");
            }
            foreach (var i in invokes.ToList())
            {
                if (!invokes.Contains(i) || Time.time < i.due || !i.owner.gameObject) continue;
                if (i.rate > 0) i.due += i.rate; else invokes.Remove(i);
                Send(i.owner, i.method);
            }
            foreach (var c in coroutines.ToList())
                if (!c.done && (c.waitFor == null || c.waitFor.done) && Time.time >= c.resumeAt && Time.frameCount >= c.resumeFrame) Step(c);
            coroutines.RemoveAll(c => c.done);
            foreach (var s in scheduled.Where(s => Time.time >= s.at).ToList()) { scheduled.Remove(s); s.action(); }
            Input.mouseDown = Input.mouseUp = Input.escape = false;
            Input.touch = null;
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string name)
        {
            var c = new Coroutine { owner = owner, methodName = name };
            if (routine == null) { c.done = true; return c; }
            c.stack.Push(routine);
            coroutines.Add(c);
            Step(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner, string name)
        {
            foreach (var c in coroutines.Where(c => c.owner == owner && (name == null || c.methodName == name))) c.done = true;
        }

        static void Step(Coroutine c)
        {
            c.waitFor = null;
            while (!c.done)
            {
                var top = c.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e)
                {
                    Console.Error.WriteLine($"exception in coroutine of {c.owner.GetType().Name}: {e}");
                    c.done = true;
                    return;
                }
                if (!more)
                {
                    c.stack.Pop();
                    if (c.stack.Count == 0) c.done = true;
                    continue;
                }
                switch (top.Current)
                {
                    case WaitForSeconds w: c.resumeAt = Time.time + w.seconds; c.resumeFrame = Time.frameCount + 1; return;
                    case IEnumerator inner: c.stack.Push(inner); continue;
                    case Coroutine other: c.waitFor = other; c.resumeFrame = Time.frameCount + 1; return;
                    default: c.resumeAt = Time.time; c.resumeFrame = Time.frameCount + 1; return;
                }
            }
        }

        // ---- the scene's blank placeholders ----

        /// <summary>
        /// Gives each public (or [SerializeField]) field of a script that is still null what the scene
        /// would have put there: a new inactive GameObject named after the field carrying the field's
        /// component type, arrays of ArraySize such entries (named name[i]), "" for strings, empty lists.
        /// </summary>
        internal static void Fill(MonoBehaviour b)
        {
            for (var t = b.GetType(); t != typeof(MonoBehaviour) && t != null; t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsNotSerialized || !(f.IsPublic || f.IsDefined(typeof(SerializeField))) || f.GetValue(b) != null) continue;
                    // A null array becomes ArraySize entries and a null component or GameObject
                    // field becomes an inactive placeholder, unlike Unity, which gives an
                    // unassigned serialized array zero entries and leaves an unassigned reference
                    // null.
                    var value = f.FieldType.IsArray ? NewArray(f.FieldType.GetElementType(), f.Name) : Blank(f.FieldType, f.Name);
                    if (value != null) f.SetValue(b, value);
                }
        }

        static Array NewArray(Type element, string name)
        {
            var array = Array.CreateInstance(element, ArraySize);
            if (!element.IsValueType)
                for (int i = 0; i < ArraySize; i++) array.SetValue(Blank(element, $"{name}[{i}]"), i);
            return array;
        }

        static object Blank(Type type, string name)
        {
            if (type == typeof(string)) return "";
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) return Activator.CreateInstance(type);
            if (type != typeof(GameObject) && (!typeof(Component).IsAssignableFrom(type) || type.IsAbstract)) return null;
            var placeholder = new GameObject(name) { placeholder = true, activeSelf = false };
            return type == typeof(GameObject) ? placeholder : placeholder.GetComponent(type);
        }

        // ---- the screen and the typed commands ----

        static Dictionary<GameObject, bool> shown = new Dictionary<GameObject, bool>();
        static Dictionary<Component, string> texts = new Dictionary<Component, string>();

        /// <summary>Remembers what is on screen now, so that Changes() tells only what happens after.</summary>
        static void Look()
        {
            shown = objects.ToDictionary(g => g, g => g.activeInHierarchy);
            texts = objects.SelectMany(g => g.components).Where(c => c.shownText != null).ToDictionary(c => c, c => c.shownText);
        }

        /// <summary>What changed on screen since the last look: labels whose text changed, objects shown or hidden (with their parents).</summary>
        public static string Changes()
        {
            var lines = new List<string>();
            foreach (var g in objects)
            {
                bool now = g.activeInHierarchy;
                if (shown.TryGetValue(g, out bool was) ? was != now : now)
                    lines.Add((now ? "+ " : "- ") + g.name);
                foreach (var c in g.components)
                    if (c.shownText is string text && (texts.TryGetValue(c, out var old) ? old != text : text != ""))
                        lines.Add(g.name + " = " + text.Replace("\n", "\\n"));
            }
            Look();
            return string.Concat(lines.Select(l => l + "\n"));
        }

        static void Frames(int count) { for (int i = 0; i < count && !quitRequested; i++) Frame(); }

        static void Touch(bool down, bool up)
        {
            Input.mouseDown = down; Input.mouseUp = up;
            if (down) Input.touch = TouchPhase.Began;
            Frame();
        }

        /// <summary>Carries out one typed command and returns what it changed on screen (or why it did nothing).</summary>
        public static string Command(string line)
        {
            var words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) return "";
            if (!started) Look();
            string arg = words.Length > 1 ? words[1] : null;
            switch (words[0])
            {
                case "click":
                    var script = arg == null ? null : objects.Where(g => !g.placeholder).OrderBy(g => !g.activeSelf).SelectMany(g => g.components).OfType<MonoBehaviour>()
                        .FirstOrDefault(b => b.GetType().GetMethod(arg, BindingFlags.Instance | BindingFlags.Public, Type.EmptyTypes) != null);
                    if (script == null) return $"no script has a button method {arg}\n";
                    if (!started) Frame();
                    Send(script, arg);
                    Frame();
                    break;
                case "tap":
                case "press":
                    var target = arg == null ? null : Find(arg);
                    if (target == null) return $"no object {arg}\n";
                    if (!started) Frame();
                    Input.pointed = target;
                    Input.mousePosition = new Camera().WorldToScreenPoint(target.transform.position);
                    Touch(true, false);
                    if (words[0] == "tap") Touch(false, true);
                    break;
                case "drag":
                    if (words.Length < 3 || !float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float dx)
                        || !float.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out float dy))
                        return "drag takes DX DY\n";
                    Input.mousePosition += new Vector3(dx, dy, 0);
                    Frame();
                    break;
                case "release": Touch(false, true); break;
                case "type":
                    var field = arg == null ? null : Find(arg)?.GetComponent<UIInput>();
                    if (field == null) return $"no input field {arg}\n";
                    field.value = string.Join(" ", words.Skip(2));
                    Frame();
                    break;
                case "wait":
                    if (!float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds)) return "wait takes SECONDS\n";
                    Frames((int)Math.Round(seconds / Time.frameSeconds));
                    break;
                case "pause": Broadcast("OnApplicationFocus", false); Broadcast("OnApplicationPause", true); PlayerPrefs.Save(); break;
                case "resume": Broadcast("OnApplicationPause", false); Broadcast("OnApplicationFocus", true); Frame(); break;
                case "back": Input.escape = true; Frame(); break;
                case "quit": Quit(); break;
                default: return $"unknown command {words[0]}\n";
            }
            return Changes();
        }

        /// <summary>OnApplicationQuit, PlayerPrefs saved, the loop ends.</summary>
        public static void Quit()
        {
            quitSent = true;
            Broadcast("OnApplicationQuit");
            PlayerPrefs.Save();
            quitRequested = true;
        }

        /// <summary>The player: the launch's first frame and all it shows, then one command a line until quit or the end of input.</summary>
        public static void Run(TextReader input, TextWriter output)
        {
            Frame();
            output.Write(Changes());
            string line;
            while (!quitRequested && (line = input.ReadLine()) != null)
            {
                output.Write(Command(line));
                output.Flush();
            }
            if (!quitSent) Quit();
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }
}
