// Does the Unity player's part, in place of the scenes: creates the scripts of src/, fills their
// empty Inspector fields, runs Awake, Start and Update, and turns typed lines into button clicks
// and slider drags.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Player
{
    const BindingFlags Own = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;

    readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();

    /// <summary>
    /// The scripts added whose objects no scene load or Destroy has taken away.
    /// </summary>
    List<MonoBehaviour> Live
    {
        get { return scripts.Where(script => script != null).ToList(); }
    }

    /// <summary>
    /// Puts the script of that name on a new object tagged with the name, gives each empty
    /// Inspector field that holds an engine object a new one named after the field, then runs
    /// Awake, and Start unless Awake destroyed the object.
    /// </summary>
    public MonoBehaviour Add(string name)
    {
        Type type = typeof(AdsController).Assembly.GetType(name);
        if (type == null || !type.IsSubclassOf(typeof(MonoBehaviour)))
        {
            Console.WriteLine("no script is named " + name);
            return null;
        }
        MonoBehaviour script = (MonoBehaviour)new GameObject(name) { tag = name }.AddComponent(type);
        scripts.Add(script);
        foreach (FieldInfo field in type.GetFields(Own))
        {
            bool inInspector = field.IsPublic || field.IsDefined(typeof(SerializeField));
            if (inInspector && typeof(UnityEngine.Object).IsAssignableFrom(field.FieldType) && field.GetValue(script) == null)
            {
                field.SetValue(script, Create(field.FieldType, field.Name));
            }
        }
        Run(script, "Awake", Own);
        if (script != null)
        {
            Run(script, "Start", Own);
        }
        return script;
    }

    /// <summary>
    /// A component comes on a new object of its own; a sprite comes alone.
    /// </summary>
    static UnityEngine.Object Create(Type type, string name)
    {
        if (typeof(Component).IsAssignableFrom(type))
        {
            return new GameObject(name).AddComponent(type);
        }
        UnityEngine.Object created = (UnityEngine.Object)Activator.CreateInstance(type);
        created.name = name;
        return created;
    }

    /// <summary>
    /// "add Name" adds a script; "frame S" runs a frame of S seconds; "name value" drags that
    /// slider of the first live script that has it; a bare name clicks the button wired to that
    /// public method of the first live script that has it.
    /// </summary>
    public void Send(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
        {
            return;
        }
        if (words.Length == 2 && words[0] == "add")
        {
            Add(words[1]);
            return;
        }
        if (words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float value))
        {
            if (words[0] == "frame")
            {
                Frame(value);
                return;
            }
            foreach (MonoBehaviour script in Live)
            {
                if (script.GetType().GetField(words[0], Own)?.GetValue(script) is Slider slider)
                {
                    slider.value = value;
                    return;
                }
            }
        }
        if (words.Length == 1)
        {
            foreach (MonoBehaviour script in Live)
            {
                if (Run(script, words[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    return;
                }
            }
        }
        Console.WriteLine("nothing has the name " + words[0]);
    }

    /// <summary>
    /// Runs Update of every live script, then steps their coroutines.
    /// </summary>
    void Frame(float seconds)
    {
        Time.deltaTime = seconds;
        foreach (MonoBehaviour script in Live)
        {
            if (script != null)
            {
                Run(script, "Update", Own);
            }
        }
        foreach (MonoBehaviour script in Live)
        {
            script.StepCoroutines();
        }
    }

    /// <summary>
    /// Runs the script's method of that name if it has one, printing an exception from it as
    /// Unity's console shows it; false when it has none.
    /// </summary>
    static bool Run(MonoBehaviour script, string method, BindingFlags flags)
    {
        MethodInfo found = script.GetType().GetMethod(method, flags, Type.EmptyTypes);
        if (found == null)
        {
            return false;
        }
        try
        {
            found.Invoke(script, null);
        }
        catch (TargetInvocationException e)
        {
            Console.WriteLine(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
        }
        return true;
    }
}
