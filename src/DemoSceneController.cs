using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Looked up by tag from AdsController after a rewarded video, so the object must keep the
/// "DemoSceneController" tag for the gem text to refresh.
/// </summary>
public class DemoSceneController : MonoBehaviour {

	public Text gemsNumberText;

	private void Start () {
		
		//check if the player has launced the game before or not (first launch)
		string hasLauncedBefore = PlayerPrefs.GetString ("HasLauncedBefore");

		//is the first launch, default values
		if (hasLauncedBefore != "Yes") {
			// Runs only on first launch, so gems earned later are never reset here.
			PlayerPrefs.SetString("HasLauncedBefore", "Yes");
			PlayerPrefs.SetInt ("NumberOfGems", 0);
		}

		updateNumberOfGemsUITexts ();
	}

	//these methods are just handlers to call the corresponding methods in AdsController
	//Show/Hide Ads
	//called when Play Interstitial Button clicked
	public void showInterstitial() {
		AdsController.instance.showInterstitial ();
	}

	//called when Play Rewarded Video Button clicked
	public void showRewardedVideo() {
		AdsController.instance.showRewardBasedVideo ();
	}

	//update the number of gems UI texts
	public void updateNumberOfGemsUITexts() {
		int gems = PlayerPrefs.GetInt ("NumberOfGems");
		// Always reads the stored count, so it also shows gems granted while this scene was
		// inactive.
		gemsNumberText.text = "" + gems;
	}
}
