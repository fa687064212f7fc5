// Stand-in for the Unity engine (UnityEngine), not Unity's code: the object tree, components,
// SendMessage, Instantiate/Destroy, the MonoBehaviour lifecycle with coroutines, and the player loop
// (Engine), only as far as the game's scripts call them. The host (example/, tests/) builds the scenes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = (object)a == null || a.destroyed, bNull = (object)b == null || b.destroyed;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public override bool Equals(object other) => other == null ? destroyed : ReferenceEquals(this, other);

        public override int GetHashCode() => base.GetHashCode();

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            GameObject source = original as GameObject ?? (original as Component).gameObject;
            GameObject copy = source.Clone(null);
            copy.name = source.name + "(Clone)";
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            Engine.Activated(copy);
            return original is GameObject ? copy as T : copy.components[source.components.IndexOf(original as Component)] as T;
        }

        public static void Destroy(Object obj) => Engine.toDestroy.Add(obj);

        public static Object[] FindObjectsOfType(Type type)
        {
            List<Component> found = Engine.ActiveObjects().SelectMany(go => go.components).Where(type.IsInstanceOfType).ToList();
            Object[] result = (Object[])Array.CreateInstance(type, found.Count);
            for (int i = 0; i < found.Count; i++) result[i] = found[i];
            return result;
        }
    }

    public sealed class GameObject : Object
    {
        public string name;
        /// <summary>
        /// This stub accepts any string as a tag, unlike Unity, which throws when a tag not defined
        /// in the project is set or searched for.
        /// </summary>
        public string tag = "Untagged";
        internal List<Component> components = new List<Component>();
        public Transform transform { get; private set; }
        public bool activeSelf { get; private set; } = true;
        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public GameObject(string name = "New Game Object", params Type[] components)
        {
            this.name = name;
            Attach(transform = components.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform());
            Engine.objects.Add(this);
            foreach (Type type in components.Where(t => t != typeof(RectTransform))) AddComponent(type);
        }

        GameObject() { }

        internal GameObject Clone(Transform parent)
        {
            GameObject copy = new GameObject { name = name, tag = tag, activeSelf = activeSelf };
            Engine.objects.Add(copy);
            foreach (Component c in components) copy.Attach(c.CloneFor(copy));
            copy.transform = (Transform)copy.components[0];
            copy.transform.SetParent(parent);
            foreach (Transform child in transform) child.gameObject.Clone(copy.transform);
            return copy;
        }

        void Attach(Component c)
        {
            c.gameObject = this;
            components.Add(c);
        }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type, true);
            Attach(c);
            if (activeInHierarchy && c is MonoBehaviour mb) Engine.Awaken(mb);
            return c;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T[] GetComponents<T>() => components.OfType<T>().ToArray();

        public T[] GetComponentsInChildren<T>() => Engine.Tree(this, true).SelectMany(go => go.components.OfType<T>()).ToArray();

        public T GetComponentInChildren<T>() => GetComponentsInChildren<T>().FirstOrDefault();

        /// <summary>
        /// Deactivating sends no OnDisable in this stub, unlike Unity. Coroutines of the
        /// deactivated object only pause and resume on reactivation, whereas Unity stops them.
        /// </summary>
        public void SetActive(bool value)
        {
            bool was = activeInHierarchy;
            activeSelf = value;
            if (!was) Engine.Activated(this);
        }

        public void SendMessage(string methodName, object value = null)
        {
            bool received = false;
            foreach (MonoBehaviour mb in GetComponents<MonoBehaviour>())
            {
                MethodInfo m = mb.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (m == null) continue;
                m.Invoke(mb, m.GetParameters().Length == 0 ? null : new[] { value });
                received = true;
            }
            if (!received) Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.ActiveObjects().Where(go => go.tag == tag).ToArray();

        public static GameObject FindGameObjectWithTag(string tag) => FindGameObjectsWithTag(tag).FirstOrDefault();
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag { get => gameObject.tag; set => gameObject.tag = value; }

        internal virtual Component CloneFor(GameObject go) => (Component)MemberwiseClone();

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();
    }

    public class Transform : Component, IEnumerable
    {
        internal List<Transform> children = new List<Transform>();
        public Transform parent { get; private set; }
        /// <summary>
        /// Position is a plain field that does not follow the parent, unlike Unity, where a child's
        /// world position moves with its parent.
        /// </summary>
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
        public Vector3 localScale = new Vector3(1f, 1f, 1f);

        internal override Component CloneFor(GameObject go)
        {
            Transform copy = (Transform)base.CloneFor(go);
            copy.children = new List<Transform>();
            copy.parent = null;
            return copy;
        }

        public void SetParent(Transform newParent)
        {
            bool was = gameObject.activeInHierarchy;
            parent?.children.Remove(this);
            parent = newParent;
            newParent?.children.Add(this);
            if (!was) Engine.Activated(gameObject);
        }

        public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();
    }

    public class RectTransform : Transform
    {
        public Vector2 anchoredPosition;
        public Vector2 offsetMin;
        public Vector2 offsetMax;
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// Setting enabled calls neither OnEnable nor OnDisable in this stub, and a disabled
        /// script's coroutines stop being stepped. In Unity both messages are sent, and coroutines
        /// keep running.
        /// </summary>
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awake, started;
        internal List<Coroutine> coroutines = new List<Coroutine>();

        internal override Component CloneFor(GameObject go)
        {
            MonoBehaviour copy = (MonoBehaviour)base.CloneFor(go);
            copy.awake = copy.started = false;
            copy.coroutines = new List<Coroutine>();
            return copy;
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine c = new Coroutine { routine = routine };
            coroutines.Add(c);
            c.Step();
            return c;
        }

        /// <summary>
        /// A Start declared as IEnumerator is invoked here, but its enumerator is dropped, so its
        /// body never runs, unlike Unity, which runs it as a coroutine.
        /// </summary>
        internal void Call(string method, params object[] args)
        {
            MethodInfo m = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args.Select(a => a.GetType()).ToArray(), null);
            m?.Invoke(this, args);
        }
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
        public float progress { get; internal set; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal IEnumerator routine;
        internal float resumeAt;
        internal bool finished;

        /// <summary>
        /// A yielded Coroutine resumes the caller on the next frame in this stub, unlike Unity,
        /// which waits until the inner coroutine finishes.
        /// </summary>
        internal bool Ready => routine.Current is AsyncOperation op ? op.isDone : Time.time >= resumeAt;

        internal void Step()
        {
            finished = !routine.MoveNext();
            if (routine.Current is WaitForSeconds w) resumeAt = Time.time + w.seconds;
        }
    }

    // Unity's player: the scenes the host builds, frames, scene loading, quitting.
    public static class Engine
    {
        public static Action[] scenes;
        public static bool quitting;
        internal static List<GameObject> objects = new List<GameObject>();
        internal static List<Object> toDestroy = new List<Object>();
        static int sceneToLoad = -1;
        static AsyncOperation loading;
        static bool building;

        public static IEnumerable<GameObject> Roots() => objects.Where(go => go.transform.parent == null).ToList();

        internal static IEnumerable<GameObject> Tree(GameObject go, bool activeOnly)
        {
            if (activeOnly && !go.activeSelf) yield break;
            yield return go;
            foreach (Transform child in go.transform)
                foreach (GameObject g in Tree(child.gameObject, activeOnly)) yield return g;
        }

        internal static List<GameObject> ActiveObjects() => Roots().SelectMany(go => Tree(go, true)).ToList();

        static List<MonoBehaviour> Scripts() => ActiveObjects().SelectMany(go => go.GetComponents<MonoBehaviour>()).Where(mb => mb.enabled).ToList();

        internal static void Awaken(MonoBehaviour mb)
        {
            if (building) return;
            if (!mb.awake)
            {
                mb.awake = true;
                mb.Call("Awake");
            }
            mb.Call("OnEnable");
        }

        internal static void Activated(GameObject go)
        {
            if (!go.activeInHierarchy) return;
            foreach (GameObject g in Tree(go, true).ToList())
                foreach (MonoBehaviour mb in g.GetComponents<MonoBehaviour>()) Awaken(mb);
        }

        public static void LoadScene(int index)
        {
            foreach (GameObject go in objects.ToList()) Kill(go);
            building = true;
            scenes[index]();
            building = false;
            foreach (GameObject go in Roots()) Activated(go);
            StartScripts();
        }

        internal static AsyncOperation LoadSceneAsync(int index)
        {
            sceneToLoad = index;
            return loading = new AsyncOperation();
        }

        static void StartScripts()
        {
            foreach (MonoBehaviour mb in Scripts().Where(mb => !mb.started))
            {
                mb.started = true;
                mb.Call("Start");
            }
        }

        // one frame of `seconds` real time: Start, Update, coroutines, then scene loading and Destroy
        public static void Frame(float seconds = 1f / 60f)
        {
            Time.deltaTime = seconds * Time.timeScale;
            Time.time += Time.deltaTime;
            StartScripts();
            foreach (MonoBehaviour mb in Scripts()) mb.Call("Update");
            foreach (MonoBehaviour mb in Scripts())
                foreach (Coroutine c in mb.coroutines.ToList())
                    if (!c.finished && c.Ready) c.Step();
            foreach (MonoBehaviour mb in Scripts()) mb.coroutines.RemoveAll(c => c.finished);
            Input.keysDown.Clear();
            if (sceneToLoad >= 0)
            {
                int index = sceneToLoad;
                sceneToLoad = -1;
                LoadScene(index);
                loading.isDone = true;
                loading.progress = 1f;
            }
            foreach (Object obj in toDestroy.ToList())
            {
                // A destroyed MonoBehaviour component is only removed in this stub and gets no
                // OnDestroy, unlike Unity.
                if (obj is GameObject go) Kill(go);
                else if (obj is Component c) c.gameObject.components.Remove(c);
                obj.destroyed = true;
            }
            toDestroy.Clear();
        }

        static void Kill(GameObject go)
        {
            if (go.destroyed) return;
            go.transform.parent?.children.Remove(go.transform);
            foreach (GameObject g in Tree(go, false).ToList())
            {
                foreach (MonoBehaviour mb in g.GetComponents<MonoBehaviour>().Where(mb => mb.awake)) mb.Call("OnDestroy");
                foreach (Component c in g.components) c.destroyed = true;
                g.destroyed = true;
                objects.Remove(g);
            }
        }

        // a message to every script, as Unity sends OnApplicationQuit or OnApplicationFocus
        public static void Broadcast(string method, params object[] args)
        {
            foreach (MonoBehaviour mb in Scripts()) mb.Call(method, args);
        }

        public static void PressKey(string name) => Input.keysDown.Add(name);
    }
}
