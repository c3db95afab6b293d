// Stand-in for the Unity player's loop, not Unity API: the example and the tests drive frames, input,
// taps and scene loads through this class. See README.md.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class Player
    {
        class Routine
        {
            public MonoBehaviour owner;
            public string name;
            public IEnumerator steps;
            public double resumeAt;
            public int resumeFrame;
            public bool stopped;
        }

        class Invocation
        {
            public MonoBehaviour owner;
            public string method;
            public double due;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<Invocation> invocations = new List<Invocation>();
        static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
        static HashSet<(Component, Component)> touching = new HashSet<(Component, Component)>();
        static HashSet<Component> hovered = new HashSet<Component>();
        static double clock;
        static int frame;
        static Vector3 mousePosition;
        static bool mouseHeld;

        // Set by Application.Quit; the example stops on it.
        public static bool QuitRequested { get; internal set; }

        public static void Frame(float deltaTime = 0.02f)
        {
            if (SceneManager.pending != null)
                SceneManager.LoadPending();
            frame++;
            Input.heldBefore = Input.held;
            Input.held = mouseHeld;
            Input.mousePosition = mousePosition;
            Time.deltaTime = deltaTime * Time.timeScale;
            clock += Time.deltaTime;
            Time.time = (float)clock;

            foreach (MonoBehaviour mb in Behaviours())
            {
                if (!mb.started && Runs(mb))
                {
                    mb.started = true;
                    Send(mb, "Start");
                }
            }
            foreach (MonoBehaviour mb in Behaviours())
                if (mb.started && Runs(mb))
                    Send(mb, "Update");
            foreach (Routine r in routines.ToArray())
                if (!r.stopped && (r.resumeFrame > 0 ? frame >= r.resumeFrame : clock + 1e-6 >= r.resumeAt))
                    Step(r);
            foreach (Invocation call in invocations.ToArray())
            {
                if (call.owner.destroyed || clock + 1e-6 < call.due)
                    continue;
                invocations.Remove(call);
                Send(call.owner, call.method);
            }
            // Trigger and mouse messages come after Update, coroutines and Invoke here; in Unity
            // the physics step that sends trigger messages, and the mouse events, run before
            // Update.
            Triggers();
            Hover();
            if (SceneManager.pending != null)
                SceneManager.LoadPending();
        }

        public static void Run(float seconds, float deltaTime = 0.02f)
        {
            int frames = (int)Math.Round(seconds / deltaTime);
            for (int i = 0; i < frames; i++)
                Frame(deltaTime);
        }

        // The mouse state the next frames see.
        public static void Mouse(Vector3 screenPosition, bool held)
        {
            mousePosition = screenPosition;
            mouseHeld = held;
        }

        // A tap: runs the button's listeners if it is enabled and its object active.
        public static bool Click(Button button)
        {
            if (!button.enabled || !button.gameObject.activeInHierarchy)
                return false;
            try
            {
                button.onClick.Invoke();
            }
            catch (Exception e)
            {
                LogException(e);
            }
            return true;
        }

        public static void Reset()
        {
            foreach (GameObject go in objects.ToArray())
                Destroy(go);
            objects.Clear();
            routines.Clear();
            invocations.Clear();
            touching.Clear();
            hovered.Clear();
            PlayerPrefs.values.Clear();
            SceneManager.Reset();
            Time.timeScale = 1f;
            Time.time = 0f;
            Time.deltaTime = 0f;
            clock = 0;
            frame = 0;
            mousePosition = default(Vector3);
            mouseHeld = false;
            Input.held = Input.heldBefore = false;
            Input.mousePosition = default(Vector3);
            Screen.width = 1920;
            Screen.height = 1080;
            QuitRequested = false;
        }

        internal static void DestroyScene()
        {
            foreach (GameObject go in objects.ToArray())
            {
                if (go.IsKept())
                    continue;
                Destroy(go);
                objects.Remove(go);
            }
            routines.RemoveAll(r => r.owner.destroyed);
            invocations.RemoveAll(call => call.owner.destroyed);
        }

        static void Destroy(GameObject go)
        {
            go.destroyed = true;
            foreach (Component c in go.components)
                c.destroyed = true;
        }

        static List<MonoBehaviour> Behaviours()
        {
            List<MonoBehaviour> all = new List<MonoBehaviour>();
            foreach (GameObject go in objects.ToArray())
                foreach (Component c in go.components)
                    if (c is MonoBehaviour mb)
                        all.Add(mb);
            return all;
        }

        static bool Runs(MonoBehaviour mb)
        {
            return !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy;
        }

        static MethodInfo Method(Type type, string name, int parameters)
        {
            string key = type.FullName + "." + name + "/" + parameters;
            if (methods.TryGetValue(key, out MethodInfo found))
                return found;
            for (Type t = type; t != null && found == null; t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && m.GetParameters().Length == parameters)
                        found = m;
            methods[key] = found;
            return found;
        }

        // Calls a message method by name, if the script has one; an exception is printed and play goes on.
        internal static void Send(MonoBehaviour mb, string message, params object[] args)
        {
            MethodInfo m = Method(mb.GetType(), message, args.Length);
            if (m == null)
                return;
            try
            {
                m.Invoke(mb, args);
            }
            catch (TargetInvocationException e)
            {
                LogException(e.InnerException);
            }
        }

        static void LogException(Exception e)
        {
            if (e is TargetInvocationException && e.InnerException != null)
                e = e.InnerException;
            Console.WriteLine(e.GetType().Name + ": " + e.Message + Environment.NewLine + e.StackTrace);
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator steps, string name)
        {
            if (!owner.gameObject.activeInHierarchy)
            {
                Console.WriteLine("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Routine r = new Routine { owner = owner, name = name, steps = steps };
            routines.Add(r);
            Step(r);
            return new Coroutine();
        }

        // The argument is passed as it is: a float for an int parameter fails, as in Unity.
        internal static Coroutine StartCoroutine(MonoBehaviour owner, string methodName, object[] args)
        {
            MethodInfo m = Method(owner.GetType(), methodName, args.Length);
            if (m == null)
            {
                Console.WriteLine("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            IEnumerator steps;
            try
            {
                steps = (IEnumerator)m.Invoke(owner, args);
            }
            catch (Exception e)
            {
                LogException(e);
                return null;
            }
            return StartCoroutine(owner, steps, methodName);
        }

        static void Step(Routine r)
        {
            bool more;
            try
            {
                more = r.steps.MoveNext();
            }
            catch (Exception e)
            {
                LogException(e);
                more = false;
            }
            if (!more || r.stopped)
            {
                r.stopped = true;
                routines.Remove(r);
                return;
            }
            if (r.steps.Current is WaitForSeconds wait)
            {
                r.resumeFrame = 0;
                r.resumeAt = clock + wait.seconds;
            }
            else
            {
                // Any other yielded value, a nested coroutine included, waits one frame here;
                // Unity would wait until a yielded coroutine finishes.
                r.resumeFrame = frame + 1;
            }
        }

        // Stops the owner's coroutines of that name, or all of them for a null name.
        internal static void StopCoroutines(MonoBehaviour owner, string name)
        {
            foreach (Routine r in routines.ToArray())
            {
                if (r.owner != owner || (name != null && r.name != name))
                    continue;
                r.stopped = true;
                routines.Remove(r);
            }
        }

        internal static void Invoke(MonoBehaviour owner, string method, float time)
        {
            invocations.Add(new Invocation { owner = owner, method = method, due = clock + time });
        }

        // The enabled colliders of type T on active objects, in creation order.
        internal static List<T> Colliders<T>() where T : Component
        {
            List<T> all = new List<T>();
            foreach (GameObject go in objects)
                foreach (Component c in go.components)
                    if (c is T found && Live(c))
                        all.Add(found);
            return all;
        }

        internal static bool Holds(Vector2 center, Vector2 size, Vector2 point)
        {
            return Math.Abs(point.x - center.x) <= size.x / 2f && Math.Abs(point.y - center.y) <= size.y / 2f;
        }

        static bool Overlap(Vector2 ca, Vector2 sa, Vector2 cb, Vector2 sb)
        {
            return Math.Abs(ca.x - cb.x) < (sa.x + sb.x) / 2f && Math.Abs(ca.y - cb.y) < (sa.y + sb.y) / 2f;
        }

        static bool Live(Component c)
        {
            if (c.destroyed || !c.gameObject.activeInHierarchy)
                return false;
            return c is Collider c3 ? c3.enabled : ((Collider2D)c).enabled;
        }

        static void Triggers()
        {
            List<(Component, Component)> now = new List<(Component, Component)>();
            List<Collider> c3 = Colliders<Collider>();
            // Any two overlapping enabled colliders on different objects count, each taken as an
            // axis-aligned box and 3D ones compared in x and y only; Unity also needs a Rigidbody
            // and a trigger collider.
            for (int i = 0; i < c3.Count; i++)
                for (int j = i + 1; j < c3.Count; j++)
                    if (c3[i].gameObject != c3[j].gameObject && Overlap(c3[i].Center, c3[i].Size, c3[j].Center, c3[j].Size))
                        now.Add((c3[i], c3[j]));
            List<Collider2D> c2 = Colliders<Collider2D>();
            for (int i = 0; i < c2.Count; i++)
                for (int j = i + 1; j < c2.Count; j++)
                    if (c2[i].gameObject != c2[j].gameObject && Overlap(c2[i].Center, c2[i].Size, c2[j].Center, c2[j].Size))
                        now.Add((c2[i], c2[j]));

            HashSet<(Component, Component)> before = touching;
            touching = new HashSet<(Component, Component)>();
            foreach ((Component a, Component b) in now)
            {
                if (!Live(a) || !Live(b))
                    continue;
                touching.Add((a, b));
                bool is2D = a is Collider2D;
                // 3D pairs only get OnTriggerEnter here; Unity also sends OnTriggerStay while they
                // overlap and OnTriggerExit when they part.
                if (!before.Contains((a, b)))
                    Both(a, b, is2D ? "OnTriggerEnter2D" : "OnTriggerEnter");
                else if (is2D)
                    Both(a, b, "OnTriggerStay2D");
            }
            foreach ((Component a, Component b) in before)
                if (a is Collider2D && !touching.Contains((a, b)) && !a.destroyed && !b.destroyed)
                    Both(a, b, "OnTriggerExit2D");
        }

        // Every behaviour on each object gets the message, disabled ones too, with the other's collider.
        static void Both(Component a, Component b, string message)
        {
            foreach (Component c in a.gameObject.components.ToArray())
                if (c is MonoBehaviour mb)
                    Send(mb, message, b);
            foreach (Component c in b.gameObject.components.ToArray())
                if (c is MonoBehaviour mb)
                    Send(mb, message, a);
        }

        static void Hover()
        {
            Camera cam = Camera.main;
            if (cam == null)
                return;
            Vector2 point = cam.ScreenToWorldPoint(Input.mousePosition);
            HashSet<Component> now = new HashSet<Component>();
            foreach (Collider c in Colliders<Collider>())
                if (Holds(c.Center, c.Size, point))
                    now.Add(c);
            foreach (Collider2D c in Colliders<Collider2D>())
                if (Holds(c.Center, c.Size, point))
                    now.Add(c);
            // Only OnMouseEnter is sent, to the objects of every collider under the pointer; Unity
            // sends it to the front object hit and also sends OnMouseOver, OnMouseExit,
            // OnMouseDown and the rest.
            foreach (Component c in now)
                if (!hovered.Contains(c))
                    foreach (Component other in c.gameObject.components.ToArray())
                        if (other is MonoBehaviour mb)
                            Send(mb, "OnMouseEnter");
            hovered = now;
        }
    }
}
