/*
 * Runs an ear-training round on a two-octave on-screen keyboard of 24 keys. GOtart starts a round:
 * it clears the feedback image and every key color, then picks a random reference note, plays it
 * and highlights its key. It also stores a target note drawn within rdecart of the reference.
 * quelenote replays the target on demand, and each Jouer handler plays its own key, records its
 * number in sdtot and marks a mismatch red. Update compares the target and the pressed key every
 * frame and turns the feedback green on a match.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keys are numbered 1 to 24: 1-12 are do3 to si3 and 13-24 are do4 to si4, ascending by semitone.
/// rdnote holds the played note, noteajouer the target, sdtot the key pressed this round (0 before
/// one), and rdecart the spread of the target offset.
/// </summary>
public class Train : MonoBehaviour
{
	public Image objet;
	public Vector2 endroit;
	public Vector2 Zone;
	public Slider rdnote, rdecart, sdtot, noteajouer;
	/// <summary>
	/// Round feedback: GOtart sets it black, a Jouer handler sets it red on a wrong key, and Update
	/// sets it green once the pressed key equals the target.
	/// </summary>
	public Image felic;
	public RectTransform newFillRect;
    public AudioSource do3, do4, dodies3, dodies4, re3, re4, redies3, redies4, mi3, mi4,
    fa3, fa4, fadies3, fadies4, sol3, sol4, soldies3, soldies4, la3, la4,
    ladies3, ladies4, si3, si4;
	/// <summary>
	/// Key buttons whose image colors GOtart resets to white and then uses to mark the reference
	/// key.
	/// </summary>
	public Button bdo3,bdo4,bdodies3,bdodies4,bre3,bre4,bredies3,bredies4,bmi3,bmi4,bfa3,bfa4,bfadies3,bfadies4,bsol3,bsol4,bsoldies3,bsoldies4,bla3,bla4,bladies3,bladies4,bsi3,bsi4;


	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
		// Checked each frame rather than in the handlers, so a right key pressed after a wrong one
		// still replaces red with green; a wrong key after a match stays red, since the handler
		// sets red and this test then fails.
		if(noteajouer.value == sdtot.value)
		{
			felic.color = new Color(0, 1, 0, 1);
		}

	}

	/// <summary>
	/// Starts a round; the resets run before the reference key is colored, so only that key ends up
	/// highlighted.
	/// </summary>
	public void GOtart() {
		felic.color = new Color(0, 0, 0, 1);
		// No key is pressed yet this round: 0 is no key, so Update leaves the feedback black until one
		// is. The slider must span 0 to 24 for this to hold.
		sdtot.value = 0;

		// Every key goes back to opaque white, clearing the previous round's highlight.
		bdo3.image.color = new Color(1, 1, 1, 1);
		bdo4.image.color = new Color(1, 1, 1, 1);
		bdodies3.image.color = new Color(1, 1, 1, 1);
		bdodies4.image.color = new Color(1, 1, 1, 1);
		bre3.image.color = new Color(1, 1, 1, 1);
		bre4.image.color = new Color(1, 1, 1, 1);
		bredies3.image.color = new Color(1, 1, 1, 1);
		bredies4.image.color = new Color(1, 1, 1, 1);
		bmi3.image.color = new Color(1, 1, 1, 1);
		bmi4.image.color = new Color(1, 1, 1, 1);
		bfa3.image.color = new Color(1, 1, 1, 1);
		bfa4.image.color = new Color(1, 1, 1, 1);
		bfadies3.image.color = new Color(1, 1, 1, 1);
		bfadies4.image.color = new Color(1, 1, 1, 1);
		bsol3.image.color = new Color(1, 1, 1, 1);
		bsol4.image.color = new Color(1, 1, 1, 1);
		bsoldies3.image.color = new Color(1, 1, 1, 1);
		bsoldies4.image.color = new Color(1, 1, 1, 1);
		bla3.image.color = new Color(1, 1, 1, 1);
		bla4.image.color = new Color(1, 1, 1, 1);
		bladies3.image.color = new Color(1, 1, 1, 1);
		bladies4.image.color = new Color(1, 1, 1, 1);
		bsi3.image.color = new Color(1, 1, 1, 1);
		bsi4.image.color = new Color(1, 1, 1, 1);

		// The upper bound of Range is excluded, so p is 1 to 24, as in the other modes.
		int p = Random.Range(1, 25);
		// The reference is written to rdnote before the offset is drawn; rdnote is not read again
		// in this class.
		rdnote.value = p;
		// Offset of the target from the reference: Random.value minus 0.5 lies in about -0.5 to
		// 0.5, is scaled by rdecart and is truncated toward zero. With rdecart 6 and Random.value
		// 0.9, 0.4 x 6 = 2.4 gives k = 2; with 0.1, -2.4 gives k = -2; an rdecart of 0 always
		// gives k = 0, so the target equals the reference.
		int k = (int)((Random.value-0.5) * rdecart.value);

		int p1 = p + k;
		// Redraws k until the target is not below key 1, keeping p fixed; with p = 1 and rdecart
		// 6, a k of -2 gives p1 = -1 and is redrawn.
		while (p1 < 1) {
			k = (int)((Random.value - 0.5) * rdecart.value);
			p1 = p + k;
		}
		// Same redraw for targets past key 24: with p = 23, k = 2 gives p1 = 25 and is redrawn.
		while (p1 > 24) {
			k = (int)((Random.value - 0.5) * rdecart.value);
			p1 = p + k;
		}


		// Only the target is stored here; the Jouer handlers and Update compare against this
		// value, and quelenote replays it.
		noteajouer.value = p1;

		// Plays the reference note p, not the target, and marks its key cyan; p is always 1 to 24
		// and the checks are exclusive, so exactly one key sounds.
		if (p == 1) {
			do3.Play ();
			bdo3.image.color = new Color (0, 1, 1, 1);
		}
		if (p == 2) {
			dodies3.Play ();
			// Sharp keys get the same cyan at alpha 0.8, as do all the dies keys below.
			bdodies3.image.color = new Color (0, 1, 1, 0.8f);
		}
		if (p == 3)
        {
            re3.Play ();
			bre3.image.color = new Color (0, 1, 1, 1);
		}
		if(p == 4)
        {
            redies3.Play();
			bredies3.image.color = new Color (0, 1, 1, 0.8f);
        }
		if (p == 5)
        {
            mi3.Play ();
			bmi3.image.color = new Color (0, 1, 1, 1);
        }
		if (p == 6)
        {
            fa3.Play ();
			bfa3.image.color = new Color (0, 1, 1, 1);
        }
		if (p == 7)
        {
            fadies3.Play();
			bfadies3.image.color = new Color (0, 1, 1, 0.8f);
        }
		if (p == 8)
        {
            sol3.Play ();
			bsol3.image.color = new Color (0, 1, 1, 1);
        }
		if (p == 9)
        {
            soldies3.Play();
			bsoldies3.image.color = new Color (0, 1, 1, 0.8f);
        }
		if (p == 10)
        {
            la3.Play ();
			bla3.image.color = new Color (0, 1, 1, 1);
        }
		if (p == 11)
        {
            ladies3.Play();
			bladies3.image.color = new Color (0, 1, 1, 0.8f);
        }
		if (p == 12)
        {
            si3.Play ();
			bsi3.image.color = new Color (0, 1, 1, 1);
        }
		if (p == 13)
        {
            do4.Play ();
			bdo4.image.color = new Color (0, 1, 1, 1);
        }
		if (p == 14)
        {
            dodies4.Play();
			bdodies4.image.color = new Color (0, 1, 1, 0.8f);
        }
		if (p == 15)
        {
            re4.Play ();
			bre4.image.color = new Color (0, 1, 1, 1);
        }
		if (p == 16)
        {
            redies4.Play();
			bredies4.image.color = new Color (0, 1, 1, 0.8f);
        }
		if (p == 17)
        {
            mi4.Play ();
			bmi4.image.color = new Color (0, 1, 1, 1);
        }
		if (p == 18)
        {
            fa4.Play ();
			bfa4.image.color = new Color (0, 1, 1, 1);
        }
		if (p == 19)
        {
            fadies4.Play();
			bfadies4.image.color = new Color (0, 1, 1, 0.8f);
        }
		if (p == 20)
        {
            sol4.Play ();
			bsol4.image.color = new Color (0, 1, 1, 1);
        }
		if (p == 21)
        {
            soldies4.Play();
			bsoldies4.image.color = new Color (0, 1, 1, 0.8f);
        }
		if (p == 22)
        {
            la4.Play ();
			bla4.image.color = new Color (0, 1, 1, 1);
        }
		if (p == 23)
        {
            ladies4.Play();
			bladies4.image.color = new Color (0, 1, 1, 0.8f);
        }
		if (p == 24)
        {
            si4.Play ();
			bsi4.image.color = new Color (0, 1, 1, 1);
        }

    }

	/// <summary>
	/// Replays the target note, which GOtart never plays itself; it changes no slider or color, so
	/// it does not count as a pressed key.
	/// </summary>
	public void quelenote() {
		// The slider value is cast to int, and any value outside 1 to 24 matches no branch and
		// plays nothing.
		int p = (int)noteajouer.value;
		if (p == 1) {
            do3.Play();
		}
		if (p == 2) {
            dodies3.Play();
		}
		if (p == 3)
        {
            re3.Play();
		}
		if(p == 4)
        {
            redies3.Play();
        }
		if (p == 5)
        {
            mi3.Play();
        }
		if (p == 6)
        {
            fa3.Play();
        }
		if (p == 7)
        {
            fadies3.Play();
        }
		if (p == 8)
        {
            sol3.Play();
        }
		if (p == 9)
        {
            soldies3.Play();
        }
		if (p == 10)
        {
            la3.Play();
        }
		if (p == 11)
        {
            ladies3.Play();
        }
		if (p == 12)
        {
            si3.Play();
        }
		if (p == 13)
        {
            do4.Play();
        }
		if (p == 14)
        {
            dodies4.Play();
        }
		if (p == 15)
        {
            re4.Play();
        }
		if (p == 16)
        {
            redies4.Play();
        }
		if (p == 17)
        {
            mi4.Play();
        }
		if (p == 18)
        {
            fa4.Play();
        }
		if (p == 19)
        {
            fadies4.Play();
        }
		if (p == 20)
        {
            sol4.Play();
        }
		if (p == 21)
        {
            soldies4.Play();
        }
		if (p == 22)
        {
            la4.Play();
        }
		if (p == 23)
        {
            ladies4.Play();
        }
		if (p == 24)
        {
            si4.Play();
        }
    }


	/// <summary>
	/// Key 1 handler: the sound plays whatever the outcome, then the key number is stored for
	/// Update to compare.
	/// </summary>
	public void Jouerdo3() {
		do3.Play ();
	    sdtot.value = 1;
		// Only a mismatch is handled here; a match is left for Update, which turns the feedback
		// green on its next frame.
		if (noteajouer.value != sdtot.value) {
			felic.color = new Color(1, 0, 0, 1);
		}
	}
	public void Jouerdo4() {
		do4.Play ();
		// do4 is key 13, twelve semitones above key 1 of do3.
		sdtot.value = 13;
		if (noteajouer.value != sdtot.value) {
			felic.color = new Color(1, 0, 0, 1);
		}
    }
	public void Jouerdodies3(){
		dodies3.Play ();
		sdtot.value = 2;
		if (noteajouer.value != sdtot.value) {
			felic.color = new Color(1, 0, 0, 1);
		}
	}
	public void Jouerdodies4(){
		dodies4.Play ();
		sdtot.value = 14;
		if (noteajouer.value != sdtot.value) {
			felic.color = new Color(1, 0, 0, 1);
		}
	}
	public void Jouerre3() {
		re3.Play ();
		sdtot.value = 3;
		if (noteajouer.value != sdtot.value) {
			felic.color = new Color(1, 0, 0, 1);
		}
	}
	public void Jouerre4() {
		re4.Play ();
		sdtot.value = 15;
		if (noteajouer.value != sdtot.value) {
			felic.color = new Color(1, 0, 0, 1);
		}
	}
	public void Jouerredies3() {
		redies3.Play ();
		sdtot.value = 4;
		if (noteajouer.value != sdtot.value) {
			felic.color = new Color(1, 0, 0, 1);
		}
	}
	public void Jouerredies4() {
		redies4.Play ();
		sdtot.value = 16;
		if (noteajouer.value != sdtot.value) {
			felic.color = new Color(1, 0, 0, 1);
		}
	}
	public void Jouermi3()  {
		mi3.Play ();
		sdtot.value = 5;
		if (noteajouer.value != sdtot.value) {
			felic.color = new Color(1, 0, 0, 1);
		}
	}

	public void Jouermi4()
    {
        mi4.Play();
		sdtot.value = 17;
		if (noteajouer.value != sdtot.value) {
			felic.color = new Color(1, 0, 0, 1);
		}
	}
	public void Jouerfa3() {
		fa3.Play ();
		sdtot.value = 6;
		if (noteajouer.value != sdtot.value) {
			felic.color = new Color(1, 0, 0, 1);
		}
	}
	public void Jouerfa4() {
		fa4.Play ();
		sdtot.value = 18;
		if (noteajouer.value != sdtot.value) {
			felic.color = new Color(1, 0, 0, 1);
		}
	}
	public void Jouerfadies3(){
		fadies3.Play ();
		sdtot.value = 7;
		if (noteajouer.value != sdtot.value) {
			felic.color = new Color(1, 0, 0, 1);
		}
	}
	public void Jouerfadies4(){
		fadies4.Play ();
		sdtot.value = 19;
		if (noteajouer.value != sdtot.value) {
			felic.color = new Color(1, 0, 0, 1);
		}
	}

	/// <summary>
	/// The handlers store 1 to 24 once each, so every key maps to a distinct sdtot value.
	/// </summary>
	public void Jouersol3() {
		sol3.Play ();
		sdtot.value = 8;
		if (noteajouer.value != sdtot.value) {
			felic.color = new Color(1, 0, 0, 1);
		}
	}
	public void Jouersol4() {
		sol4.Play ();
		sdtot.value = 20;
		if (noteajouer.value != sdtot.value) {
			felic.color = new Color(1, 0, 0, 1);
		}
	}
	public void Jouersoldies3() {
		soldies3.Play ();
		sdtot.value = 9;
		if (noteajouer.value != sdtot.value) {
			felic.color = new Color(1, 0, 0, 1);
		}
	}
	public void Jouersoldies4() {
		soldies4.Play ();
		sdtot.value = 21;
		if (noteajouer.value != sdtot.value) {
			felic.color = new Color(1, 0, 0, 1);
		}
	}
	public void Jouerla3()  {
		la3.Play ();
		sdtot.value = 10;
		if (noteajouer.value != sdtot.value) {
			felic.color = new Color(1, 0, 0, 1);
		}
	}
	public void Jouerla4() {
		la4.Play ();
		sdtot.value = 22;
		if (noteajouer.value != sdtot.value) {
			felic.color = new Color(1, 0, 0, 1);
		}
	}
	public void Jouerladies3() {
		ladies3.Play ();
		sdtot.value = 11;
		if (noteajouer.value != sdtot.value) {
			felic.color = new Color(1, 0, 0, 1);
		}
	}
	public void Jouerladies4() {
		ladies4.Play ();
		sdtot.value = 23;
		if (noteajouer.value != sdtot.value) {
			felic.color = new Color(1, 0, 0, 1);
		}
	}

	public void Jouersi3() {
		si3.Play ();
		sdtot.value = 12;
		if (noteajouer.value != sdtot.value) {
			felic.color = new Color(1, 0, 0, 1);
		}
	}

	/// <summary>
	/// Highest key, 24; pressing it when the target is 24 leaves felic as it was until Update
	/// colors it green.
	/// </summary>
	public void Jouersi4() {
		si4.Play ();
		sdtot.value = 24;
		if (noteajouer.value != sdtot.value) {
			felic.color = new Color(1, 0, 0, 1);
		}
	}
}
