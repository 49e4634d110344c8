/*
 * Switches the Piano image between two sprites on each call to ChangeeeeNow, starting with Piano1.
 */
using UnityEngine;
using UnityEngine.UI;
public class PianoChange : MonoBehaviour
{
    public Image Piano;
    public Sprite Piano1;
    public Sprite Piano2;
    /// <summary>
    /// 1 means Piano1 is shown next, 2 means Piano2 is shown next.
    /// </summary>
    private int another = 1;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void ChangeeeeNow()
    {
        if(another == 1)
        {
            Piano.sprite = Piano1;
            another = 2;
        }
        else if(another == 2)
        {
            Piano.sprite = Piano2;
            another = 1;
        }
    }

}
