// Stand-in for the iTween plug-in, written from the game's calls (MoveTo, RotateTo, Hash and two ease
// types): it eases a position or the euler angles to a target over scaled time. See README.md.
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Unlike iTween, which adds a component for each tween, this stub keeps one component per object
/// with at most one move and one rotation.
/// </summary>
public class iTween : MonoBehaviour
{
    public enum EaseType
    {
        linear,
        easeInOutBounce
    }

    class Tween
    {
        public bool rotation;
        public bool local;
        public Vector3 from;
        public Vector3 to;
        public float time;
        public float elapsed;
        public EaseType ease;
    }

    Tween move;
    Tween turn;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable hash = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2)
            hash[args[i]] = args[i + 1];
        return hash;
    }

    // A new move on the same object replaces the one it had.
    public static void MoveTo(GameObject target, Hashtable args)
    {
        Tweener(target).move = Begin(target, args, false);
    }

    public static void RotateTo(GameObject target, Hashtable args)
    {
        Tweener(target).turn = Begin(target, args, true);
    }

    static iTween Tweener(GameObject target)
    {
        iTween tweener = target.GetComponent<iTween>();
        return tweener != null ? tweener : target.AddComponent<iTween>();
    }

    static Tween Begin(GameObject target, Hashtable args, bool rotation)
    {
        Tween t = new Tween();
        t.rotation = rotation;
        t.local = args["islocal"] is bool local && local;
        t.to = (Vector3)args[rotation ? "rotation" : "position"];
        t.time = args.ContainsKey("time") ? Convert.ToSingle(args["time"]) : 1f;
        // An easetype given as a string, which iTween also accepts, falls back to linear here;
        // iTween's own default ease is easeOutExpo, not linear.
        t.ease = args["easetype"] is EaseType ease ? ease : EaseType.linear;
        t.from = Get(target.transform, t);
        if (t.time > 0f)
            return t;
        Set(target.transform, t, t.to);
        return null;
    }

    void Update()
    {
        move = Advance(move);
        turn = Advance(turn);
    }

    Tween Advance(Tween t)
    {
        if (t == null)
            return null;
        t.elapsed += Time.deltaTime;
        if (t.elapsed >= t.time)
        {
            Set(transform, t, t.to);
            return null;
        }
        float k = Ease(t.ease, t.elapsed / t.time);
        Set(transform, t, new Vector3(t.from.x + (t.to.x - t.from.x) * k, t.from.y + (t.to.y - t.from.y) * k, t.from.z + (t.to.z - t.from.z) * k));
        return t;
    }

    static Vector3 Get(Transform transform, Tween t)
    {
        if (t.rotation)
            return transform.eulerAngles;
        return t.local ? transform.localPosition : transform.position;
    }

    static void Set(Transform transform, Tween t, Vector3 value)
    {
        if (t.rotation)
            transform.eulerAngles = value;
        else if (t.local)
            transform.localPosition = value;
        else
            transform.position = value;
    }

    static float Ease(EaseType ease, float k)
    {
        if (ease == EaseType.linear)
            return k;
        return k < 0.5f ? (1f - BounceOut(1f - 2f * k)) * 0.5f : BounceOut(2f * k - 1f) * 0.5f + 0.5f;
    }

    // Four falling arcs, each a parabola that lands on 1.
    static float BounceOut(float k)
    {
        if (k < 1f / 2.75f)
            return 7.5625f * k * k;
        if (k < 2f / 2.75f)
            return Arc(k - 1.5f / 2.75f, 0.75f);
        if (k < 2.5f / 2.75f)
            return Arc(k - 2.25f / 2.75f, 0.9375f);
        return Arc(k - 2.625f / 2.75f, 0.984375f);
    }

    static float Arc(float k, float top)
    {
        return 7.5625f * k * k + top;
    }
}
