/*
 * Shows a randomly drawn note image and counts how many button presses in a row name its group.
 * notealea draws a note number, moves that note's image into view and stores its group number 1 to
 * 7 in notepartoch. Each of the seven button methods writes its own group number into sdtot, calls
 * compteur, then repeats the same comparison. A match raises the combo, moves the group's images
 * away and draws the next note; a miss resets the combo and keeps the note shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class LectureSansPiano : MonoBehaviour {
	public Text countsText;
	/// <summary>
	/// Group number of the last pressed button, 1 to 7; each comparison reads it right after a
	/// button writes it.
	/// </summary>
	public Slider sdtot;
	/// <summary>
	/// Group number of the note shown, 1 to 7 for draws 1 to 24.
	/// </summary>
	public Slider notepartoch;
	public Slider notemax;
	/// <summary>
	/// Each image is shown by moving it to (0, 200) and taken away by moving it to (0, 2000);
	/// nothing else on the images is changed.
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


	/// <summary>
	/// Length of the current run of matching presses; compteur sets it back to 0 on a miss.
	/// </summary>
	private int counts = 0;
	// The note number that notealea drew last, 0 before the first.
	private int notedavant = 0;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	/// <summary>
	/// Needs notemax of at least 2 once a note has been drawn, since the redraw loop can only end
	/// on a number other than notedavant. Repeats are checked on the draw, not the group, so draw 1
	/// may be followed by draw 13, both answered by Do.
	/// </summary>
	public void notealea()
	{
		
		// Draws a note number from 1 to notemax; the upper bound of Range is excluded.
		int rand = Random.Range(1, (int)notemax.value + 1);
		// Redraws while rand equals the note last drawn, so the same note is never shown twice in
		// a row.
		while (notedavant == rand) {
			rand = Random.Range(1, (int)notemax.value + 1);
		}
		notedavant = rand;
		// The branches below overwrite this with the group number; a draw above 24 matches none,
		// so the raw number stays and no image moves.
		notepartoch.value = rand;



		//do
		if (rand == 1)
		{
			// Draws 1 to 12 pick the images ending in 3 and draws 13 to 24 those ending in 4, in
			// the same order; draw 7 shows nfadies3 and stores 4, the value Fa writes.
			ndo3.transform.localPosition = new Vector2(0, 200);
			do3.Play();
			notepartoch.value = 1;
		}
		//dodies
		if (rand == 2)
		{
			ndodies3.transform.localPosition = new Vector2(0, 200);
			notepartoch.value = 1;
		}
		//re
		if (rand == 3)
		{
			nre3.transform.localPosition = new Vector2(0, 200);
			notepartoch.value = 2;
		}
		//redies
		if (rand == 4)
		{
			nredies3.transform.localPosition = new Vector2(0, 200);
			notepartoch.value = 2;
		}
		//mi
		if (rand == 5)
		{
			nmi3.transform.localPosition = new Vector2(0, 200);
			notepartoch.value = 3;
		}
		//fa
		if (rand == 6)
		{
			nfa3.transform.localPosition = new Vector2(0, 200);
			notepartoch.value = 4;
		}
		//fadies
		if (rand == 7)
		{
			nfadies3.transform.localPosition = new Vector2(0, 200);
			notepartoch.value = 4;
		}
		//sol
		if (rand == 8)
		{
			nsol3.transform.localPosition = new Vector2(0, 200);
			notepartoch.value = 5;
		}
		//soldies
		if (rand == 9)
		{
			nsoldies3.transform.localPosition = new Vector2(0, 200);
			notepartoch.value = 5;
		}
		//la
		if (rand == 10)
		{
			nla3.transform.localPosition = new Vector2(0, 200);
			notepartoch.value = 6;
		}
		//la#
		if (rand == 11)
		{
			nladies3.transform.localPosition = new Vector2(0, 200);
			notepartoch.value = 6;
		}
		//si
		if (rand == 12)
		{
			nsi3.transform.localPosition = new Vector2(0, 200);
			notepartoch.value = 7;
		}
		//do
		if (rand == 13)
		{
			ndo4.transform.localPosition = new Vector2(0, 200);
			notepartoch.value = 1;
		}
		//dodies
		if (rand == 14)
		{
			ndodies4.transform.localPosition = new Vector2(0, 200);
			notepartoch.value = 1;
		}
		//re
		if (rand == 15)
		{
			nre4.transform.localPosition = new Vector2(0, 200);
			notepartoch.value = 2;
		}
		//redies
		if (rand == 16)
		{
			nredies4.transform.localPosition = new Vector2(0, 200);
			notepartoch.value = 2;
		}
		//mi
		if (rand == 17)
		{
			nmi4.transform.localPosition = new Vector2(0, 200);
			notepartoch.value = 3;
		}
		//fa
		if (rand == 18)
		{
			nfa4.transform.localPosition = new Vector2(0, 200);
			notepartoch.value = 4;
		}
		//fadies
		if (rand == 19)
		{
			nfadies4.transform.localPosition = new Vector2(0, 200);
			notepartoch.value = 4;
		}
		//sol
		if (rand == 20)
		{
			nsol4.transform.localPosition = new Vector2(0, 200);
			notepartoch.value = 5;
		}
		//soldies
		if (rand == 21)
		{
			nsoldies4.transform.localPosition = new Vector2(0, 200);
			notepartoch.value = 5;
		}
		//la
		if (rand == 22)
		{
			nla4.transform.localPosition = new Vector2(0, 200);
			notepartoch.value = 6;
		}
		//la#
		if (rand == 23)
		{
			nladies4.transform.localPosition = new Vector2(0, 200);
			notepartoch.value = 6;
		}
		//si
		if (rand == 24)
		{
			nsi4.transform.localPosition = new Vector2(0, 200);
			notepartoch.value = 7;
		}
	}
	/// <summary>
	/// Runs before the button's own comparison, so the combo text is already updated when that
	/// comparison decides on a new draw; both sliders hold whole numbers, so the float equality is
	/// exact.
	/// </summary>
	void compteur()
	{
		if (sdtot.value == notepartoch.value) {
			counts = counts + 1;
		} else {
			counts = 0;
		}
		countsText.text = "Combo : " + counts;
	}
	// button
	//do
	public void Do()
	{
		sdtot.value = 1;
		compteur ();
		if (sdtot.value == notepartoch.value)
		{
			// All four do images are moved, so whichever one notealea showed leaves without a
			// lookup.
			ndo3.transform.localPosition = new Vector2(0, 2000);
			ndo4.transform.localPosition = new Vector2(0, 2000);
			ndodies3.transform.localPosition = new Vector2(0, 2000);
			ndodies4.transform.localPosition = new Vector2(0, 2000);
			notealea();
		}
	}
	//re
	public void Re()
	{
		sdtot.value = 2;
		compteur ();
		if (sdtot.value == notepartoch.value)
		{
			nre3.transform.localPosition = new Vector2(0, 2000);
			nre4.transform.localPosition = new Vector2(0, 2000);
			nredies3.transform.localPosition = new Vector2(0, 2000);
			nredies4.transform.localPosition = new Vector2(0, 2000);
			notealea();
		}
	}
	//mi
	public void Mi()
	{
		// Mi and Si move only two images, as notealea shows no dies image for groups 3 and 7.
		sdtot.value = 3;
		compteur ();
		if (sdtot.value == notepartoch.value)
		{
			nmi3.transform.localPosition = new Vector2(0, 2000);
			nmi4.transform.localPosition = new Vector2(0, 2000);
			notealea();
		}
	}
	//fa
	public void Fa()
	{
		sdtot.value = 4;
		compteur ();
		if (sdtot.value == notepartoch.value)
		{
			nfa3.transform.localPosition = new Vector2(0, 2000);
			nfa4.transform.localPosition = new Vector2(0, 2000);
			nfadies3.transform.localPosition = new Vector2(0, 2000);
			nfadies4.transform.localPosition = new Vector2(0, 2000);
			notealea();
		}
	}
	//sol
	public void Sol()
	{
		sdtot.value = 5;
		compteur ();
		if (sdtot.value == notepartoch.value)
		{
			nsol3.transform.localPosition = new Vector2(0, 2000);
			nsol4.transform.localPosition = new Vector2(0, 2000);
			nsoldies3.transform.localPosition = new Vector2(0, 2000);
			nsoldies4.transform.localPosition = new Vector2(0, 2000);
			notealea();
		}
	}
	//la
	public void La()
	{
		sdtot.value = 6;
		compteur ();
		if (sdtot.value == notepartoch.value)
		{
			nla3.transform.localPosition = new Vector2(0, 2000);
			nla4.transform.localPosition = new Vector2(0, 2000);
			nladies3.transform.localPosition = new Vector2(0, 2000);
			nladies4.transform.localPosition = new Vector2(0, 2000);
			notealea();
		}
	}
	//si
	public void Si()
	{
		sdtot.value = 7;
		compteur ();
		if (sdtot.value == notepartoch.value)
		{
			nsi3.transform.localPosition = new Vector2(0, 2000);
			nsi4.transform.localPosition = new Vector2(0, 2000);
			notealea();
		}
	}
}
