using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds scene objects as a scene file would hold them: named objects that carry every component the
/// scripts fetch (colliders off until a script turns them on), and inspector fields filled in.
/// </summary>
public static class Stage
{
    public static GameObject Obj(string name, GameObject parent = null, bool active = true)
    {
        return Scenes.Obj(name, parent, active);
    }

    public static GameObject Kit(string name, GameObject parent = null, bool active = true)
    {
        GameObject go = Obj(name, parent, active);
        go.AddComponent<SpriteRenderer>();
        go.AddComponent<Animator>();
        go.AddComponent<ParticleSystem>();
        go.AddComponent<AudioSource>();
        go.AddComponent<Image>();
        go.AddComponent<Button>();
        go.AddComponent<Text>();
        go.AddComponent<tk2dButton>();
        go.AddComponent<BoxCollider>().enabled = false;
        go.AddComponent<BoxCollider2D>().enabled = false;
        go.AddComponent<PolygonCollider2D>().enabled = false;
        return go;
    }

    public static void Kits(GameObject parent, params string[] names)
    {
        foreach (string name in names)
            Kit(name, parent);
    }

    /// <summary>
    /// Fills the script's empty GameObject, Text and Button fields (arrays get ten entries) with new
    /// objects named after the field, under parent; the hidden ones start inactive.
    /// </summary>
    public static void Fill(Component script, GameObject parent, params string[] hidden)
    {
        foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
        {
            if ((!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) || f.GetValue(script) != null)
                continue;
            bool active = Array.IndexOf(hidden, f.Name) < 0;
            if (f.FieldType == typeof(GameObject))
                f.SetValue(script, Kit(f.Name, parent, active));
            else if (f.FieldType == typeof(Text))
                f.SetValue(script, Kit(f.Name, parent, active).GetComponent<Text>());
            else if (f.FieldType == typeof(Button))
                f.SetValue(script, Kit(f.Name, parent, active).GetComponent<Button>());
            else if (f.FieldType == typeof(GameObject[]))
                f.SetValue(script, Many(f.Name, parent, active).ToArray());
            else if (f.FieldType == typeof(Button[]))
                f.SetValue(script, Many(f.Name, parent, active).ConvertAll(go => go.GetComponent<Button>()).ToArray());
        }
    }

    static List<GameObject> Many(string name, GameObject parent, bool active)
    {
        List<GameObject> all = new List<GameObject>();
        for (int i = 0; i < 10; i++)
            all.Add(Kit(name + i, parent, active));
        return all;
    }

    /// <summary>
    /// Makes a kit, spaced apart from the others and with its sprite and tk2dButton off, for every
    /// name that the scripts look up with GameObject.Find or compare a name with.
    /// </summary>
    public static Dictionary<string, GameObject> Named(GameObject parent, params string[] scripts)
    {
        Dictionary<string, GameObject> named = new Dictionary<string, GameObject>();
        foreach (string script in scripts)
        {
            foreach (Match m in Regex.Matches(File.ReadAllText(Path.Combine(Root(), "src", script + ".cs")), "(?:Find\\s*\\(\\s*|name\\s*==\\s*\\(?\\s*)\"([^\"]+)\""))
            {
                string name = m.Groups[1].Value;
                if (named.ContainsKey(name))
                    continue;
                GameObject go = Kit(name, parent);
                go.transform.position = new Vector3(3f * named.Count, 0f, 0f);
                go.GetComponent<SpriteRenderer>().enabled = false;
                go.GetComponent<tk2dButton>().enabled = false;
                named[name] = go;
            }
        }
        return named;
    }

    static string Root()
    {
        string dir = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "src", "Game.csproj")))
            dir = Path.GetDirectoryName(dir);
        return dir;
    }

    /// <summary>
    /// Moves the dragged object onto the target for a frame, as a drag would, lets it go back to its
    /// place (unless the game moved it) and lets the game run.
    /// </summary>
    public static void Drop(GameObject item, GameObject target, float seconds = 2.5f)
    {
        Vector3 from = item.transform.position;
        item.transform.position = target.transform.position;
        Player.Frame();
        if (item.transform.position == target.transform.position)
            item.transform.position = from;
        Player.Run(seconds);
    }

    public static void Arm(GameObject go)
    {
        go.GetComponent<BoxCollider>().enabled = true;
    }

    public static void Arm2D(GameObject go)
    {
        go.GetComponent<BoxCollider2D>().enabled = true;
    }

    public static bool Seen(GameObject go)
    {
        return go.GetComponent<SpriteRenderer>().enabled;
    }

    public static object Get(object script, string field)
    {
        return script.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(script);
    }

    public static void Set(object script, string field, object value)
    {
        script.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(script, value);
    }
}
