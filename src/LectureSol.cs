/*
 * Runs a note-reading drill in which a randomly drawn note image is moved into view and the player
 * answers by pressing one of 24 keys. Each key handler plays its sound, records its code and
 * checks it against the target. Codes 1 to 12 belong to the fields ending in 3 and codes 13 to 24
 * to those ending in 4, in declaration order. The notepartoch and sdtot sliders hold the target
 * code and the pressed code. A hit extends the combo and shows the next note, while a miss resets
 * the combo and the timer. The best combo and the best average time per note are saved in
 * PlayerPrefs and shown at start.
 */
using UnityEngine;
using UnityEngine.UI;

public class LectureSol : MonoBehaviour
{
    /// <summary>
    /// Current combo: the number of consecutive correct keys since the last miss or since the scene
    /// started.
    /// </summary>
    private int counts;
    /// <summary>
    /// Elapsed time in hundredths of a second. It grows every frame and is set back to 0 only on a
    /// miss, so it covers the whole current combo.
    /// </summary>
    public float compteurtmp;
    /// <summary>
    /// Best combo, mirrored to the "combomax" PlayerPrefs key. It is static, so one value is shared
    /// by every instance.
    /// </summary>
    public static int combomax;
    /// <summary>
    /// Best average seconds per note, mirrored to "tempsmin". A value of 0 or less is treated as no
    /// record yet.
    /// </summary>
    public static float tempsmin;
    /// <summary>
    /// Average seconds per note over the current combo, rounded to two decimals by compteur.
    /// </summary>
    public float tempsnotes;

    public Text combomaxtxt;
    public Text tempsparnot;
    public Text tempsparnotemin;

    public Text countsText;
    /// <summary>
    /// Holds the code of the key last pressed. Each Jouer handler writes it before calling
    /// compteur.
    /// </summary>
    public Slider sdtot;
    /// <summary>
    /// Holds the code of the note the player must play. Only notealea writes it.
    /// </summary>
    public Slider notepartoch;
    /// <summary>
    /// Its value is the highest code notealea may draw, so lowering it limits the drill to the
    /// first notes in code order.
    /// </summary>
    public Slider notemax;
    /// <summary>
    /// Background tinted green on a hit and red on a miss.
    /// </summary>
    public Image fond;


    /// <summary>
    /// Note images, shown at y 356 when drawn and parked at y 2000 once answered. These carry codes
    /// 1 to 12 in this order.
    /// </summary>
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

    /// <summary>
    /// Codes 13 to 24, in this order.
    /// </summary>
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
    /// Key sounds. Each one is played by its own Jouer handler whether the answer is right or
    /// wrong.
    /// </summary>
    public AudioSource do3;
    public AudioSource do4;
    public AudioSource dodies3;
    public AudioSource dodies4;
    public AudioSource re3;
    public AudioSource re4;
    public AudioSource redies3;
    public AudioSource redies4;
    public AudioSource mi3;
    public AudioSource mi4;
    public AudioSource fa3;
    public AudioSource fa4;
    public AudioSource fadies3;
    public AudioSource fadies4;
    public AudioSource sol3;
    public AudioSource sol4;
    public AudioSource soldies3;
    public AudioSource soldies4;
    public AudioSource la3;
    public AudioSource la4;
    public AudioSource ladies3;
    public AudioSource ladies4;
    public AudioSource si3;
    public AudioSource si4;

    void Start()
    {
        // GetInt and GetFloat return 0 for a key that was never saved, so a first run shows a
        // combo of 0 and a best time of 0s.
        combomax = PlayerPrefs.GetInt("combomax");
        tempsmin = PlayerPrefs.GetFloat("tempsmin");
        tempsparnotemin.text = "Meilleur temps par note : " + tempsmin.ToString()+"s";
        combomaxtxt.text = "Combo Max : " + combomax.ToString();
        

    }

    void Update()
    {
        // deltaTime is in seconds, so the factor 100 counts hundredths: 2.5 s of play adds 250.
        compteurtmp = compteurtmp + Time.deltaTime * 100;


    }

    public void notealea()
    {
        // The upper bound of Range is excluded, so nt is 1 to notemax.
        int nt = Random.Range(1, (int)notemax.value + 1);

        // Redraws while the draw equals the current target, so the note just answered is never
        // asked again straight away.
        while (notepartoch.value == nt)
        {
            nt = Random.Range(1, (int)notemax.value + 1);
        }

        // The next key press is compared against the value stored here.
        notepartoch.value = nt;

        // Moves the drawn image into view. The key handler has already parked the previous
        // target's image before calling this method.
        if (nt == 1)
        {
            ndo3.transform.localPosition = new Vector2(0, 356);
        }
        if (nt == 2)
        {
            ndodies3.transform.localPosition = new Vector2(0, 356);
        }
        if (nt == 3)
        {
            nre3.transform.localPosition = new Vector2(0, 356);
        }
        if (nt == 4)
        {
            nredies3.transform.localPosition = new Vector2(0, 356);
        }
        if (nt == 5)
        {
            nmi3.transform.localPosition = new Vector2(0, 356);
        }
        if (nt == 6)
        {
            nfa3.transform.localPosition = new Vector2(0, 356);
        }
        if (nt == 7)
        {
            nfadies3.transform.localPosition = new Vector2(0, 356);
        }
        if (nt == 8)
        {
            nsol3.transform.localPosition = new Vector2(0, 356);
        }
        if (nt == 9)
        {
            nsoldies3.transform.localPosition = new Vector2(0, 356);
        }
        if (nt == 10)
        {
            nla3.transform.localPosition = new Vector2(0, 356);
        }
        if (nt == 11)
        {
            nladies3.transform.localPosition = new Vector2(0, 356);
        }
        if (nt == 12)
        {
            nsi3.transform.localPosition = new Vector2(0, 356);
        }
        if (nt == 13)
        {
            ndo4.transform.localPosition = new Vector2(0, 356);
        }
        if (nt == 14)
        {
            ndodies4.transform.localPosition = new Vector2(0, 356);
        }
        if (nt == 15)
        {
            nre4.transform.localPosition = new Vector2(0, 356);
        }
        if (nt == 16)
        {
            nredies4.transform.localPosition = new Vector2(0, 356);
        }
        if (nt == 17)
        {
            nmi4.transform.localPosition = new Vector2(0, 356);
        }
        if (nt == 18)
        {
            nfa4.transform.localPosition = new Vector2(0, 356);
        }
        if (nt == 19)
        {
            nfadies4.transform.localPosition = new Vector2(0, 356);
        }
        if (nt == 20)
        {
            nsol4.transform.localPosition = new Vector2(0, 356);
        }
        if (nt == 21)
        {
            nsoldies4.transform.localPosition = new Vector2(0, 356);
        }
        if (nt == 22)
        {
            nla4.transform.localPosition = new Vector2(0, 356);
        }
        if (nt == 23)
        {
            nladies4.transform.localPosition = new Vector2(0, 356);
        }
        if (nt == 24)
        {
            nsi4.transform.localPosition = new Vector2(0, 356);
        }

    }

    void compteur()
    {
        // A hit is when the pressed code equals the target code.
        if (sdtot.value == notepartoch.value)
        {
            counts = counts + 1;
            fond.color = new Color(0, 255, 0, 100);
            // Reloads the saved bests so the comparisons below use the stored values.
            combomax = PlayerPrefs.GetInt("combomax");
            tempsmin = PlayerPrefs.GetFloat("tempsmin");
            // Average over the combo. For example, compteurtmp 734 and counts 3 give 244.67, which
            // rounds to 245 and then becomes 2.45 s per note.
            tempsnotes = compteurtmp / counts;
            tempsnotes = Mathf.Round(tempsnotes);
            tempsnotes = tempsnotes / 100;
            // A new best combo is shown and saved as soon as it passes the old one, and again on
            // every further hit.
            if (counts > combomax)
            {
                combomax = counts;
                combomaxtxt.text = "Combo Max : " + combomax.ToString();
                PlayerPrefs.SetInt("combomax", combomax);
            }

            // Only combos longer than three notes can set a best time, so averages over one to
            // three notes never count. A stored value of 0 or less means any time wins.
            if ((tempsmin <= 0 || tempsmin > tempsnotes) && counts > 3)
            {
                tempsmin = tempsnotes;
                tempsparnotemin.text = "Meilleur temps par note : " + tempsmin.ToString() + "s";
                PlayerPrefs.SetFloat("tempsmin", tempsmin);
            }

        }
        else
        {
            // A miss ends the combo and restarts timing. tempsnotes keeps its last value, so the
            // label below still shows the previous average.
            counts = 0;
            fond.color = new Color(255, 0, 0);
            compteurtmp = 0;
        }

        tempsparnot.text = "Temps par note : " + tempsnotes.ToString();
        countsText.text = "Combo : " + counts.ToString();
    }

    /// <summary>
    /// Every Jouer handler follows the same order: play the sound, store its code in sdtot, score
    /// with compteur, and on a hit hide this note and draw the next. compteur must run before
    /// notealea, because notealea replaces the target. Neither slider changes inside compteur, so
    /// the check below matches only when the press was a hit.
    /// </summary>
    public void Jouerdo3()
    {
        do3.Play();
        sdtot.value = 1;
        compteur();
        if (sdtot.value == notepartoch.value)
        {
            // Parks the answered note off screen at y 2000.
            ndo3.transform.localPosition = new Vector2(0, 2000);
            notealea();
        }
    }
    /// <summary>
    /// Code 13, the first of the fields ending in 4.
    /// </summary>
    public void Jouerdo4()
    {
        do4.Play();
        sdtot.value = 13;
        compteur();
        if (sdtot.value == notepartoch.value)
        {
            ndo4.transform.localPosition = new Vector2(0, 2000);
            notealea();
        }
    }

    public void Jouerdodies3()
    {
        dodies3.Play();
        sdtot.value = 2;

        compteur();
        if (sdtot.value == notepartoch.value)
        {

            ndodies3.transform.localPosition = new Vector2(0, 2000);
            notealea();
        }

    }
    public void Jouerdodies4()
    {
        dodies4.Play();
        sdtot.value = 14;

        compteur();
        if (sdtot.value == notepartoch.value)
        {
            ndodies4.transform.localPosition = new Vector2(0, 2000);
            notealea();
        }

    }

    public void Jouerre3()
    {
        re3.Play();
        sdtot.value = 3;
        compteur();
        if (sdtot.value == notepartoch.value)
        {
            nre3.transform.localPosition = new Vector2(0, 2000);
            notealea();
        }
    }
    public void Jouerre4()
    {
        re4.Play();
        sdtot.value = 15;
        compteur();
        if (sdtot.value == notepartoch.value)
        {
            nre4.transform.localPosition = new Vector2(0, 2000);
            notealea();
        }
    }
    public void Jouerredies3()
    {
        redies3.Play();
        sdtot.value = 4;
        compteur();
        if (sdtot.value == notepartoch.value)
        {
            nredies3.transform.localPosition = new Vector2(0, 2000);
            notealea();
        }
    }
    public void Jouerredies4()
    {
        redies4.Play();
        sdtot.value = 16;
        compteur();
        if (sdtot.value == notepartoch.value)
        {
            nredies4.transform.localPosition = new Vector2(0, 2000);
            notealea();
        }
    }
    public void Jouermi3()
    {
        mi3.Play();
        sdtot.value = 5;

        compteur();
        if (sdtot.value == notepartoch.value)
        {
            nmi3.transform.localPosition = new Vector2(0, 2000);
            notealea();
        }
    }
    public void Jouermi4()
    {
        mi4.Play();
        sdtot.value = 17;

        compteur();
        if (sdtot.value == notepartoch.value)
        {
            nmi4.transform.localPosition = new Vector2(0, 2000);
            notealea();
        }
    }
    public void Jouerfa3()
    {
        fa3.Play();
        sdtot.value = 6;

        compteur();
        if (sdtot.value == notepartoch.value)
        {
            nfa3.transform.localPosition = new Vector2(0, 2000);
            notealea();
        }
    }
    public void Jouerfa4()
    {
        fa4.Play();
        sdtot.value = 18;

        compteur();
        if (sdtot.value == notepartoch.value)
        {
 
            nfa4.transform.localPosition = new Vector2(0, 2000);
            notealea();
        }

    }
    public void Jouerfadies3()
    {
        fadies3.Play();
        sdtot.value = 7;
        compteur();
        if (sdtot.value == notepartoch.value)
        {
            nfadies3.transform.localPosition = new Vector2(0, 2000);
            notealea();
        }
    }
    public void Jouerfadies4()
    {
        fadies4.Play();
        sdtot.value = 19;
        compteur();
        if (sdtot.value == notepartoch.value)
        {
            nfadies4.transform.localPosition = new Vector2(0, 2000);
            notealea();
        }
    }
    public void Jouersol3()
    {
        sol3.Play();
        sdtot.value = 8;

        compteur();
        if (sdtot.value == notepartoch.value)
        {
            nsol3.transform.localPosition = new Vector2(0, 2000);

            notealea();
        }
    }
    public void Jouersol4()
    {
        sol4.Play();
        sdtot.value = 20;

        compteur();
        if (sdtot.value == notepartoch.value)
        {
            nsol4.transform.localPosition = new Vector2(0, 2000);
            notealea();
        }
    }
    public void Jouersoldies3()
    {
        soldies3.Play();
        sdtot.value = 9;
        compteur();
        if (sdtot.value == notepartoch.value)
        {
            nsoldies3.transform.localPosition = new Vector2(0, 2000);

            notealea();
        }
    }
    public void Jouersoldies4()
    {
        soldies4.Play();
        sdtot.value = 21;
        compteur();
        if (sdtot.value == notepartoch.value)
        {
            nsoldies4.transform.localPosition = new Vector2(0, 2000);

            notealea();
        }
    }
    public void Jouerla3()
    {
        la3.Play();
        sdtot.value = 10;

        compteur();
        if (sdtot.value == notepartoch.value)
        {
            nla3.transform.localPosition = new Vector2(0, 2000);
            notealea();
        }
    }
    public void Jouerla4()
    {
        la4.Play();
        sdtot.value = 22;

        compteur();
        if (sdtot.value == notepartoch.value)
        {
            nla4.transform.localPosition = new Vector2(0, 2000);
            notealea();
        }
    }
    public void Jouerladies3()
    {
        ladies3.Play();
        sdtot.value = 11;
        compteur();
        if (sdtot.value == notepartoch.value)
        {
           nladies3.transform.localPosition = new Vector2(0, 2000);
            notealea();
        }
    }
    public void Jouerladies4()
    {
        ladies4.Play();
        sdtot.value = 23;
        compteur();
        if (sdtot.value == notepartoch.value)
        {
            nladies4.transform.localPosition = new Vector2(0, 2000);
            notealea();
        }
    }
    public void Jouersi3()
    {
        si3.Play();
        sdtot.value = 12;

        compteur();
        if (sdtot.value == notepartoch.value)
        {

            nsi3.transform.localPosition = new Vector2(0, 2000);
            notealea();
        }

    }
    /// <summary>
    /// Code 24, the highest code notealea can draw.
    /// </summary>
    public void Jouersi4()
    {
        si4.Play();
        sdtot.value = 24;

        compteur();
        if (sdtot.value == notepartoch.value)
        {

            nsi4.transform.localPosition = new Vector2(0, 2000);
            notealea();
        }

    }

}
