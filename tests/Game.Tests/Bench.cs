using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// A recipe panel as its scene holds it: under an inactive root, a kit for every name the scripts look
/// up, and the trigger objects the items are dragged onto.
/// </summary>
public class Bench
{
    public readonly GameObject root;
    readonly Dictionary<string, GameObject> named;

    public Bench(GameObject parent, string rootName, params string[] scripts)
    {
        root = Stage.Obj(rootName, parent, parent != null);
        named = Stage.Named(root, scripts);
    }

    public GameObject this[string name]
    {
        get { return named[name]; }
    }

    /// <summary>
    /// Adds the script to a trigger of its own (or to the named object), armed and away from the
    /// items; inspector fields that name an object of the panel get it, the rest are filled.
    /// </summary>
    public T Target<T>(string name = null, params string[] hidden) where T : MonoBehaviour, new()
    {
        GameObject target = name != null ? named[name] : Stage.Kit(typeof(T).Name, root);
        if (name == null)
            target.transform.position = new Vector3(0f, 20f, 0f);
        Stage.Arm(target);
        Stage.Arm2D(target);
        T script = target.AddComponent<T>();
        foreach (FieldInfo f in typeof(T).GetFields())
            if (f.FieldType == typeof(GameObject) && named.ContainsKey(f.Name))
                f.SetValue(script, named[f.Name]);
        Stage.Fill(script, root, hidden);
        return script;
    }

    /// <summary>Adds an object the scripts reach through a tag or a field, to be dragged by name.</summary>
    public GameObject Add(GameObject go)
    {
        named[go.name] = go;
        return go;
    }

    public void Arm(params string[] names)
    {
        foreach (string name in names)
            Stage.Arm(named[name]);
    }

    public void Arm2D(params string[] names)
    {
        foreach (string name in names)
            Stage.Arm2D(named[name]);
    }

    public void Chain(Component target, params string[] items)
    {
        foreach (string item in items)
            Stage.Drop(named[item], target.gameObject);
    }

    public bool Seen(string name)
    {
        return Stage.Seen(named[name]);
    }

    /// <summary>The button's sprite shows and its tk2dButton takes taps.</summary>
    public bool Offered(string name)
    {
        return Seen(name) && named[name].GetComponent<tk2dButton>().enabled;
    }
}
