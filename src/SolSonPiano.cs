/*
 * Shows a random note image every three seconds, with no input checked. Update counts time in
 * hundredths and, on reaching 300, resets the counter and calls notealea. notealea first calls
 * Timer to park all 24 images at y 2000, then moves the drawn one to the local origin, so at most
 * one note is visible at a time. Codes follow the same order as in LectureSol: 1 to 12 for the
 * fields ending in 3, then 13 to 24 for those ending in 4.
 */
using UnityEngine;
using UnityEngine.UI;

public class SolSonPiano : MonoBehaviour
{
    /// <summary>
    /// Hundredths of a second since the last draw. It is a float and is shown unrounded in
    /// countsText.
    /// </summary>
    private float counts;
    public Text countsText;
    /// <summary>
    /// Its value is the highest code that can be drawn.
    /// </summary>
    public Slider notemax;
    public Image ndo3;
    public Image ndodies3;
    public Image nre3;
    public Image nredies3;
    public Image nmi3;
    public Image nfa3;
    public Image nfadies3;
    public Image nsol3;
    public Image nsoldies3;
    public Image nla3;
    public Image nladies3;
    public Image nsi3;

    public Image ndo4;
    public Image ndodies4;
    public Image nre4;
    public Image nredies4;
    public Image nmi4;
    public Image nfa4;
    public Image nfadies4;
    public Image nsol4;
    public Image nsoldies4;
    public Image nla4;
    public Image nladies4;
    public Image nsi4;

    /// <summary>
    /// Nothing is drawn here, so the first note appears only after the first three seconds.
    /// </summary>
    void Start()
    {

    }

    void Update()
    {
        counts = counts + Time.deltaTime * 100;
        countsText.text = counts.ToString();
        // 300 hundredths is 3 s. Any overshoot is dropped, so 301.7 becomes 0 and each interval
        // starts fresh.
        if(counts>= 300)
        {
            counts = 0;
            notealea();
        }
    }

    public void notealea()
    {
        // Clearing first stops the previous note from staying on screen next to the new one.
        Timer();
        // As in LectureSol, the upper bound of Range is excluded, so nt is 1 to notemax.
        int nt = Random.Range(1, (int)notemax.value + 1);
        
        // Unlike LectureSol, the same note may be drawn twice in a row, and images appear at the
        // local origin rather than at y 356.
        if (nt == 1)
        {
            ndo3.transform.localPosition = new Vector2(0,0);
        }
        if (nt == 2)
        {
            ndodies3.transform.localPosition = new Vector2(0, 0);
        }
        if (nt == 3)
        {
            nre3.transform.localPosition = new Vector2(0, 0);
        }
        if (nt == 4)
        {
            nredies3.transform.localPosition = new Vector2(0, 0);
        }
        if (nt == 5)
        {
            nmi3.transform.localPosition = new Vector2(0, 0);
        }
        if (nt == 6)
        {
            nfa3.transform.localPosition = new Vector2(0, 0);
        }
        if (nt == 7)
        {
            nfadies3.transform.localPosition = new Vector2(0, 0);
        }
        if (nt == 8)
        {
            nsol3.transform.localPosition = new Vector2(0, 0);
        }
        if (nt == 9)
        {
            nsoldies3.transform.localPosition = new Vector2(0, 0);
        }
        if (nt == 10)
        {
            nla3.transform.localPosition = new Vector2(0, 0);
        }
        if (nt == 11)
        {
            nladies3.transform.localPosition = new Vector2(0, 0);
        }
        if (nt == 12)
        {
            nsi3.transform.localPosition = new Vector2(0, 0);
        }
        if (nt == 13)
        {
            ndo4.transform.localPosition = new Vector2(0, 0);
        }
        if (nt == 14)
        {
            ndodies4.transform.localPosition = new Vector2(0, 0);
        }
        if (nt == 15)
        {
            nre4.transform.localPosition = new Vector2(0, 0);
        }
        if (nt == 16)
        {
            nredies4.transform.localPosition = new Vector2(0, 0);
        }
        if (nt == 17)
        {
            nmi4.transform.localPosition = new Vector2(0, 0);
        }
        if (nt == 18)
        {
            nfa4.transform.localPosition = new Vector2(0, 0);
        }
        if (nt == 19)
        {
            nfadies4.transform.localPosition = new Vector2(0, 0);
        }
        if (nt == 20)
        {
            nsol4.transform.localPosition = new Vector2(0, 0);
        }
        if (nt == 21)
        {
            nsoldies4.transform.localPosition = new Vector2(0, 0);
        }
        if (nt == 22)
        {
            nla4.transform.localPosition = new Vector2(0, 0);
        }
        if (nt == 23)
        {
            nladies4.transform.localPosition = new Vector2(0, 0);
        }
        if (nt == 24)
        {
            nsi4.transform.localPosition = new Vector2(0, 0);
        }
    }

    /// <summary>
    /// Parks every note image at y 2000, out of view. It keeps no time; notealea calls it before
    /// each draw.
    /// </summary>
    public void Timer()
    {
        ndo3.transform.localPosition = new Vector2(0, 2000);
        ndo4.transform.localPosition = new Vector2(0, 2000);
        ndodies3.transform.localPosition = new Vector2(0, 2000);
        ndodies4.transform.localPosition = new Vector2(0, 2000);
        nre3.transform.localPosition = new Vector2(0, 2000);
        nre4.transform.localPosition = new Vector2(0, 2000);
        nredies3.transform.localPosition = new Vector2(0, 2000);
        nredies4.transform.localPosition = new Vector2(0, 2000);
        nmi3.transform.localPosition = new Vector2(0, 2000);
        nmi4.transform.localPosition = new Vector2(0, 2000);
        nfa3.transform.localPosition = new Vector2(0, 2000);
        nfa4.transform.localPosition = new Vector2(0, 2000);
        nfadies3.transform.localPosition = new Vector2(0, 2000);
        nfadies4.transform.localPosition = new Vector2(0, 2000);
        nsol3.transform.localPosition = new Vector2(0, 2000);
        nsol4.transform.localPosition = new Vector2(0, 2000);
        nsoldies3.transform.localPosition = new Vector2(0, 2000);
        nsoldies4.transform.localPosition = new Vector2(0, 2000);
        nla3.transform.localPosition = new Vector2(0, 2000);
        nla4.transform.localPosition = new Vector2(0, 2000);
        nladies3.transform.localPosition = new Vector2(0, 2000);
        nladies4.transform.localPosition = new Vector2(0, 2000);
        nsi3.transform.localPosition = new Vector2(0, 2000);
        nsi4.transform.localPosition = new Vector2(0, 2000);
    }
}
