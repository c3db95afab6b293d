// Stand-in for the Unity engine: Object, GameObject, Component, Behaviour, MonoBehaviour and Transform,
// written from the game's calls. It is not Unity; see README.md.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get { return ""; } }

        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (GameObject go in Player.objects)
            {
                if (!go.activeInHierarchy)
                    continue;
                foreach (Component c in go.components)
                    if (c is T found)
                        return found;
            }
            return null;
        }

        public static void DontDestroyOnLoad(Object target)
        {
            // Unity honours this only for root objects; here any object is marked, and IsKept
            // keeps its descendants too.
            GameObject go = target as GameObject ?? ((Component)target).gameObject;
            go.kept = true;
        }

        // As in Unity, a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = ReferenceEquals(a, null) || a.destroyed;
            bool bNull = ReferenceEquals(b, null) || b.destroyed;
            if (aNull || bNull)
                return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return other is Object o ? this == o : other == null && destroyed;
        }

        public override int GetHashCode()
        {
            return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
        }
    }

    public sealed class GameObject : Object
    {
        readonly string objName;
        bool active = true;
        internal bool kept;
        internal readonly List<Component> components = new List<Component>();

        /// <summary>
        /// Any string is taken here; Unity throws when the tag is not defined in the project.
        /// </summary>
        public string tag = "Untagged";
        public Transform transform { get; }

        public GameObject(string name)
        {
            objName = name;
            transform = new Transform();
            transform.owner = this;
            components.Add(transform);
            Player.objects.Add(this);
        }

        public override string name { get { return objName; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return active; } }

        public bool activeInHierarchy
        {
            get { return !destroyed && active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public static GameObject Find(string name)
        {
            // Whole names only: a path with slashes, which Unity's Find follows down the
            // hierarchy, matches nothing here.
            foreach (GameObject go in Player.objects)
                if (go.objName == name && go.activeInHierarchy)
                    return go;
            return null;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(System.Type componentType)
        {
            Component c = (Component)System.Activator.CreateInstance(componentType);
            c.owner = this;
            components.Add(c);
            if (activeInHierarchy && c is MonoBehaviour mb)
                mb.Wake();
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (c is T found)
                    return found;
            return default(T);
        }

        public void SetActive(bool value)
        {
            if (active == value)
                return;
            List<GameObject> all = new List<GameObject>();
            Subtree(all);
            List<bool> was = all.ConvertAll(go => go.activeInHierarchy);
            active = value;
            for (int i = 0; i < all.Count; i++)
                if (all[i].activeInHierarchy != was[i])
                    all[i].ActiveChanged(!was[i]);
        }

        // Collects this object and its descendants, parents first.
        void Subtree(List<GameObject> into)
        {
            into.Add(this);
            for (int i = 0; i < transform.childCount; i++)
                transform.GetChild(i).gameObject.Subtree(into);
        }

        void ActiveChanged(bool nowActive)
        {
            foreach (Component c in components.ToArray())
            {
                if (!(c is MonoBehaviour mb))
                    continue;
                // Deactivation stops the behaviour's coroutines but sends no OnDisable, which
                // Unity would send.
                if (nowActive)
                    mb.Wake();
                else
                    Player.StopCoroutines(mb, null);
            }
        }

        internal bool IsKept()
        {
            return kept || (transform.parent != null && transform.parent.gameObject.IsKept());
        }
    }

    public class Component : Object
    {
        internal GameObject owner;

        public GameObject gameObject { get { return owner; } }
        public Transform transform { get { return owner.transform; } }
        public override string name { get { return owner.name; } }

        public T GetComponent<T>()
        {
            return owner.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        bool isEnabled = true;

        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value)
                    return;
                isEnabled = value;
                // Switching off sends nothing here, where Unity sends OnDisable.
                if (value)
                    Enabled();
            }
        }

        internal virtual void Enabled()
        {
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;

        // Awake once, on first activation; OnEnable then and at each later activation.
        internal void Wake()
        {
            if (!awoken)
            {
                awoken = true;
                Player.Send(this, "Awake");
            }
            if (enabled && gameObject.activeInHierarchy)
                Player.Send(this, "OnEnable");
        }

        internal override void Enabled()
        {
            if (awoken && gameObject.activeInHierarchy)
                Player.Send(this, "OnEnable");
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return Player.StartCoroutine(this, routine, null);
        }

        public Coroutine StartCoroutine(string methodName)
        {
            return Player.StartCoroutine(this, methodName, new object[0]);
        }

        public Coroutine StartCoroutine(string methodName, object value)
        {
            return Player.StartCoroutine(this, methodName, new object[] { value });
        }

        public void StopCoroutine(string methodName)
        {
            Player.StopCoroutines(this, methodName);
        }

        public void Invoke(string methodName, float time)
        {
            Player.Invoke(this, methodName, time);
        }
    }

    public class Transform : Component
    {
        Transform parentTransform;
        readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition { get; set; }
        /// <summary>
        /// Stored as set and never wrapped: after Rotate(0, 0, -90) Unity reads back 270, in the
        /// range 0 to 360 and as a world rotation, where this stub gives -90.
        /// </summary>
        public Vector3 eulerAngles { get; set; }

        public Vector3 position
        {
            // Only the parent's position is added; Unity also applies the parent's rotation and
            // scale.
            get { return parentTransform == null ? localPosition : Vector3.Add(parentTransform.position, localPosition); }
            set { localPosition = parentTransform == null ? value : Vector3.Sub(value, parentTransform.position); }
        }

        public Transform parent
        {
            get { return parentTransform; }
            set { SetParent(value); }
        }

        public int childCount { get { return children.Count; } }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        // As in Unity, the world position stays where it was.
        public void SetParent(Transform newParent)
        {
            Vector3 world = position;
            if (parentTransform != null)
                parentTransform.children.Remove(this);
            parentTransform = newParent;
            if (newParent != null)
                newParent.children.Add(this);
            position = world;
        }

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            eulerAngles = Vector3.Add(eulerAngles, new Vector3(xAngle, yAngle, zAngle));
        }
    }
}
