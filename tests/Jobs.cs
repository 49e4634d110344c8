using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Each test plays one part through the example's Player, as the program joins the scripts. The
/// tests share the engine's static state, so they stay in this one class and run one at a time,
/// each starting on an empty scene and setting the saved values it needs.
/// </summary>
public partial class Jobs
{
    static readonly string[] Names = { "do", "dodies", "re", "redies", "mi", "fa", "fadies", "sol", "soldies", "la", "ladies", "si" };

    readonly Player player = new Player();

    public Jobs()
    {
        SceneManager.LoadScene("Empty");
    }

    /// <summary>
    /// The note of key 1 to 24: "do3" for 1, "dodies3" for 2, "si4" for 24.
    /// </summary>
    static string Note(float key)
    {
        int index = (int)key - 1;
        return Names[index % 12] + (index / 12 + 3);
    }

    T Add<T>() where T : MonoBehaviour
    {
        return (T)player.Add(typeof(T).Name);
    }

    /// <summary>
    /// What the player sees and hears while the line is sent, a console line an entry.
    /// </summary>
    string[] Send(string line)
    {
        StringWriter output = new StringWriter();
        TextWriter console = Console.Out;
        Console.SetOut(output);
        try
        {
            player.Send(line);
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }
}
