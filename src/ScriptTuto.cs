using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds two text references and has no behaviour of its own.
/// </summary>
public class ScriptTuto : MonoBehaviour
{
    public Text Texte1;
    public Text Texte2;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
      
    }
}
