/*
 * Holds the button actions for the menus, each public method being one button. Most load a scene
 * by name, and those names must match scenes in the build settings. Three methods open a fixed web
 * or mail link instead. The drill buttons also move the charge image to the local origin to show
 * it while the next scene loads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Navigation : MonoBehaviour
{
   
    /// <summary>
    /// Loading image, moved into view by the buttons that open the drill scenes.
    /// </summary>
    public Image charge;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void Apropos()
    {
      SceneManager.LoadScene("Apropos");
    }

    public void Menu()
    {
        SceneManager.LoadScene("Menu");
    }
    public void Quitter()
    {
        // Application.Quit has no effect when running inside the editor.
        Application.Quit();
    }
    public void MenuTuto()
    {
        SceneManager.LoadScene("MenuTuto"); 
    }
    public void TutoPiano()
    {
        SceneManager.LoadScene("TutoPiano");
    }
    public void TutoRythme()
    {
        SceneManager.LoadScene("TutoRythme");
    }
    public void TutoNotes()
    {
        SceneManager.LoadScene("TutoNotes");
    }
    /// <summary>
    /// Opens a fixed web address with the system's default handler.
    /// </summary>
    public void Twitter()
    {
        Application.OpenURL("https://twitter.com/Brirarioapp");
    }
    public void Site()
    {
        Application.OpenURL("http://brirario.example");
    }
    public void mail()
    {
        // A mailto link, which the system hands to its mail client.
        Application.OpenURL("mailto:brirario@mail.example");
    }
    public void MenuSol()
    {
        SceneManager.LoadScene("MenuSol");
    }
    public void OreilleSol()
    {
        SceneManager.LoadScene("OreilleSol");
        // LoadScene completes in the next frame, so this move still applies, just as it does when
        // placed before the call in partisolsnpiano.
        charge.transform.localPosition = new Vector2(0, 0);
    }
    public void libresol()
    {
        SceneManager.LoadScene("LibreSol");
        charge.transform.localPosition = new Vector2(0, 0);
    }
    public void partisol()
    {
        SceneManager.LoadScene("LectureSol");
        charge.transform.localPosition = new Vector2(0, 0);
    }
    public void partisolsnpiano()
    {
        
        charge.transform.localPosition = new Vector2(0, 0);
        SceneManager.LoadScene("LectureNoteSol");
    }
    public void partisolproprepiano()
    {
        SceneManager.LoadScene("LecturepianoSol");
        charge.transform.localPosition = new Vector2(0, 0);
    }
    public void Pub()
    {
        SceneManager.LoadScene("Pubs");
    }
}
