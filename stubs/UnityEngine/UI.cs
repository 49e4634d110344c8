// Stand-in for Unity's UI (UnityEngine.UI) and scene loading (UnityEngine.SceneManagement), with
// only the members that src/ and the example call. A text set, an image recoloured or given a
// sprite, and a scene loaded are printed as one console line.
using System;

namespace UnityEngine.UI
{
    public class Text : Component
    {
        string shown;

        public string text
        {
            get { return shown; }
            set
            {
                shown = value;
                Console.WriteLine(name + ": " + value);
            }
        }
    }

    public class Image : Component
    {
        Sprite shown;
        Color tint = new Color(1, 1, 1);

        public Sprite sprite
        {
            get { return shown; }
            set
            {
                shown = value;
                Console.WriteLine(name + " shows " + value.name);
            }
        }

        public Color color
        {
            get { return tint; }
            set
            {
                tint = value;
                Console.WriteLine(name + " turns " + value);
            }
        }
    }

    /// <summary>
    /// A plain value: the scenes set the ranges.
    /// </summary>
    public class Slider : Component
    {
        public float value { get; set; }
    }

    public class Button : Component
    {
        /// <summary>
        /// The Image on the button's own object, as a button is made with one: added on first use
        /// where the button has none.
        /// </summary>
        public Image image
        {
            get { return gameObject.GetComponent<Image>() ?? gameObject.AddComponent<Image>(); }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// Destroys every object not kept with DontDestroyOnLoad.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            Console.WriteLine("loads scene " + sceneName);
            foreach (GameObject gameObject in GameObject.live.ToArray())
            {
                if (!gameObject.kept)
                {
                    Object.Destroy(gameObject);
                }
            }
        }
    }
}
