// Stand-in for UnityEngine's object model: Object, GameObject, Component, Behaviour, MonoBehaviour,
// Transform, the colliders, Camera and audio. Only the members the scripts call; the lifecycle,
// invokes and coroutines are run by Player (Player.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        string objectName;
        internal bool destroyed;
        public virtual string name { get => objectName; set => objectName = value; }
        public static implicit operator bool(Object o) => !ReferenceEquals(o, null) && !o.destroyed;

        /// <summary>
        /// Destroy takes effect at once here, hiding a GameObject and dropping it from the player's
        /// list; Unity waits until after the current frame's Update loop.
        /// </summary>
        public static void Destroy(Object o)
        {
            if (!o) return;
            if (o is GameObject go) { go.SetActive(false); Player.objects.Remove(go); }
            else if (o is Component c) c.gameObject.components.Remove(c);
            o.destroyed = true;
        }

        /// <summary>
        /// Only the object's own activeSelf is checked here, so a shown child of a hidden parent is
        /// still found; Unity skips objects that are not active in the hierarchy.
        /// </summary>
        public static Object FindObjectOfType(Type type) =>
            Player.objects.Where(g => g.activeSelf).SelectMany(g => g.components).FirstOrDefault(type.IsInstanceOfType);

        /// <summary>
        /// Only the object's own components are copied, not its children, and the rotation argument
        /// is ignored; Unity clones the whole hierarchy.
        /// </summary>
        public static Object Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            var copy = new GameObject(original.name + "(Clone)") { placeholder = original.placeholder, activeSelf = original.activeSelf };
            foreach (var c in original.components.Where(c => !(c is Transform)))
                copy.Attach(c.CloneFor(copy));
            copy.transform.localScale = original.transform.localScale;
            copy.transform.position = position;
            return copy;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        /// <summary>A blank stand-in for a scene object the start did not build: it hands back any component asked of it.</summary>
        internal bool placeholder;
        public Transform transform { get; }
        public bool activeSelf { get; internal set; } = true;
        public GameObject gameObject => this;
        /// <summary>On screen: active, and so is each parent.</summary>
        internal bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
            Player.objects.Add(this);
        }

        public void SetActive(bool value)
        {
            if (activeSelf == value) return;
            activeSelf = value;
            if (!Player.started) return;
            // Only this object's behaviours get OnEnable or OnDisable here; Unity also sends them
            // to children whose active state in the hierarchy changes.
            foreach (var b in components.OfType<MonoBehaviour>().ToList())
            {
                if (value) { Player.Awake(b); if (b.enabled) Player.Send(b, "OnEnable"); }
                else { Player.StopCoroutines(b, null); if (b.enabled && b.awoken) Player.Send(b, "OnDisable"); }
            }
        }

        internal void Attach(Component c)
        {
            c.gameObject = this;
            components.Add(c);
            if (c is MonoBehaviour b && Player.started && activeSelf) { Player.Awake(b); if (b.enabled) Player.Send(b, "OnEnable"); }
        }

        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type);
            Attach(c);
            return c;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component GetComponent(Type type)
        {
            var found = components.FirstOrDefault(type.IsInstanceOfType);
            // On a placeholder a missing component is created and returned; Unity's GetComponent
            // gives null.
            if (found == null && placeholder && !type.IsAbstract) found = AddComponent(type);
            return found;
        }

        public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));

        /// <summary>
        /// Children are searched whether shown or hidden; Unity's GetComponentInChildren skips
        /// inactive children unless asked to include them.
        /// </summary>
        public T GetComponentInChildren<T>() where T : Component
        {
            var found = components.OfType<T>().FirstOrDefault();
            foreach (var child in transform.children)
                if (found == null) found = child.gameObject.GetComponentInChildren<T>();
            if (found == null && placeholder) found = GetComponent<T>();
            return found;
        }

        public void SendMessage(string methodName, object value)
        {
            foreach (var c in components.ToList()) Player.Send(c, methodName, value);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
        public T GetComponentInChildren<T>() where T : Component => gameObject.GetComponentInChildren<T>();
        /// <summary>The text this component puts on screen, for the player's printout; null for none.</summary>
        internal virtual string shownText => null;
        internal virtual Component CloneFor(GameObject owner) => (Component)MemberwiseClone();
    }

    public class Behaviour : Component
    {
        bool isEnabled = true;
        public bool enabled
        {
            get => isEnabled;
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                if (this is MonoBehaviour b && b.awoken && gameObject.activeSelf) Player.Send(this, value ? "OnEnable" : "OnDisable");
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, startCalled;

        internal override Component CloneFor(GameObject owner)
        {
            var b = (MonoBehaviour)base.CloneFor(owner);
            b.awoken = b.startCalled = false;
            return b;
        }

        public void Invoke(string methodName, float time) => Player.invokes.Add(new Player.Invocation(this, methodName, Time.time + time, -1));
        public void InvokeRepeating(string methodName, float time, float repeatRate) =>
            Player.invokes.Add(new Player.Invocation(this, methodName, Time.time + time, repeatRate));
        public void CancelInvoke(string methodName) => Player.invokes.RemoveAll(i => i.owner == this && i.method == methodName);
        public void CancelInvoke() => Player.invokes.RemoveAll(i => i.owner == this);

        public Coroutine StartCoroutine(IEnumerator routine) => Player.StartCoroutine(this, routine, null);
        public Coroutine StartCoroutine(string methodName) =>
            Player.StartCoroutine(this, (IEnumerator)Player.Send(this, methodName), methodName);
        public void StopCoroutine(string methodName) => Player.StopCoroutines(this, methodName);
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal string methodName;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal float resumeAt;
        internal int resumeFrame;
        internal Coroutine waitFor;
        internal bool done;
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class Transform : Component
    {
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = Vector3.one;
        public Vector3 localEulerAngles { get; set; }

        /// <summary>
        /// Parent rotation and scale are ignored: world position is only the parent's position plus
        /// the local one, unlike Unity.
        /// </summary>
        public Vector3 position
        {
            get => parentTransform == null ? localPosition : parentTransform.position + localPosition;
            set => localPosition = parentTransform == null ? value : value - parentTransform.position;
        }

        public Vector3 eulerAngles
        {
            get => parentTransform == null ? localEulerAngles : parentTransform.eulerAngles + localEulerAngles;
            set => localEulerAngles = parentTransform == null ? value : value - parentTransform.eulerAngles;
        }

        /// <summary>Setting the parent keeps the world position, as in Unity.</summary>
        public Transform parent
        {
            get => parentTransform;
            set
            {
                var world = position;
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
                position = world;
            }
        }

        internal override Component CloneFor(GameObject owner) => throw new InvalidOperationException();
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class BoxCollider : Collider { }

    /// <summary>An orthographic camera at one world unit a screen pixel, centred on the world's origin.</summary>
    public class Camera : Behaviour
    {
        public float aspect => (float)Screen.width / Screen.height;
        public Vector3 ScreenToWorldPoint(Vector3 p) => new Vector3(p.x - Screen.width / 2f, p.y - Screen.height / 2f, p.z);
        public Vector3 WorldToScreenPoint(Vector3 p) => new Vector3(p.x + Screen.width / 2f, p.y + Screen.height / 2f, p.z);
        public Ray ScreenPointToRay(Vector3 p) => new Ray(ScreenToWorldPoint(p), Vector3.forward);
    }

    public class AudioClip : Object { }

    /// <summary>Plays nothing: there is no sound device.</summary>
    public class AudioSource : Behaviour
    {
        public void Play() { }
        public void Stop() { }
        public void PlayOneShot(AudioClip clip) { }
        public void PlayOneShot(AudioClip clip, float volumeScale) { }
    }

    public static class AudioListener
    {
        public static bool pause { get; set; }
    }
}
