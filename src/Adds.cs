/*
 * Passes calls on to the shared AdsController instance and hides its banner on Awake, which does
 * nothing until that controller has created a banner.
 */
using UnityEngine;

public class Adds : MonoBehaviour {

	// Use this for initialization
	void Awake () {
		AdsController.instance.hideBanner ();
		print ("banière désactivée");
	}
	public void reward()
	{
		AdsController.instance.showRewardBasedVideo ();
	}
	public void normal()
	{
		AdsController.instance.showInterstitial ();
	}
	public void baniereactive()
	{
		AdsController.instance.showBanner ();
	}
	public void banieredesact()
	{
		AdsController.instance.hideBanner ();
	}
}
