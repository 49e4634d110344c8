using UnityEngine;
using System.Collections;
using System;
using GoogleMobileAds.Api;

public class AdsController : MonoBehaviour {
	public static AdsController instance;

	//AdMob ad unit IDs
	[Header("Add your AdMob IDs here:")]
	[Space(20)]
	[Tooltip("AdMob Banner ID for Android")]
	[SerializeField] private string androidBannerId;
	[Tooltip("AdMob Banner ID for iOS")]
	[SerializeField] private string iphoneBannerId;
	[Tooltip("AdMob Interstitial ID for Android")]
	[SerializeField] private string androidInterstitialId;
	[Tooltip("AdMob Interstitial ID for iOS")]
	[SerializeField] private string iphoneInterstitialId;
	[Tooltip("AdMob Rewarded Video ID for Android")]
	[SerializeField] private string androidRewarededId;
	[Tooltip("AdMob Rewarded Video ID for iOS")]
	[SerializeField] private string iphoneRewardedId;

	//ad objects
	private BannerView bannerView;
	private InterstitialAd interstitial;
	private RewardBasedVideoAd rewardBasedVideo;

	//ad callback events bools
	private bool rewardBasedEventHandlersSet;

	// Use this for initialization
	void Awake () {
		if (instance == null) {
			DontDestroyOnLoad (this.gameObject);
			instance = this;
		} else {
			if (instance != this) {
				Destroy (this.gameObject);
			}
		}
	}

	void Start () {
		
		string hasAdsStatusBeenSet = PlayerPrefs.GetString ("AdsStatusIsSet");

		// set ads status on first launch
		if (hasAdsStatusBeenSet != "Yes") {
			PlayerPrefs.SetString("AdsStatusIsSet", "Yes");
			PlayerPrefs.SetString ("AdsEnabled", "Yes");
		}

		//check if ad is enabled or not
		string isAdEnabled = PlayerPrefs.GetString ("AdsEnabled");

		if (isAdEnabled == "Yes") {
			//request ads if ad enabled
			RequestBanner ();
			RequestInterstitial ();
		}
			
		RequestRewardBasedVideo();
			
	}

	void RequestBanner () {
		
		//CREATE BANNER OBJECT
		#if UNITY_ANDROID
		string adUnitId = androidBannerId;
		#else
		string adUnitId = iphoneBannerId;
		#endif

		bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Bottom);

		AdRequest request = new AdRequest.Builder()
			.AddTestDevice(AdRequest.TestDeviceSimulator)
			.Build();

		bannerView.LoadAd(request);

		bannerView.OnAdFailedToLoad += HandleOnBannerAdFailedToLoad;

	}
	void HandleOnBannerAdFailedToLoad(object sender, EventArgs args) {
		//banner failed, retry
		StartCoroutine(reRequestBanner());
	}

	IEnumerator reRequestBanner() {
		yield return new WaitForSeconds(30);
		bannerView.Destroy();
		//no new banner if ads were disabled during the wait
		if (PlayerPrefs.GetString ("AdsEnabled") == "Yes") {
			RequestBanner();
		}
	}

	//BannerView methods
	//Show/Hide Ads, no banner exists while ads are disabled
	public void showBanner() {
		if (bannerView != null) {
			bannerView.Show();
		}
	}
	public void hideBanner() {
		if (bannerView != null) {
			bannerView.Hide();
		}
	}

	void RequestInterstitial () {
		//CREATE INTERSTITIAL OBJECT
		#if UNITY_ANDROID
		string adUnitId = androidInterstitialId;
		#else
		string adUnitId = iphoneInterstitialId;
		#endif

		interstitial = new InterstitialAd(adUnitId);

		AdRequest request = new AdRequest.Builder()
			.AddTestDevice(AdRequest.TestDeviceSimulator)
			.Build();

		interstitial.LoadAd(request);

		interstitial.OnAdFailedToLoad += HandleOnInterstitialAdFailedToLoad;
		interstitial.OnAdClosed += HandleOnAdClosed;

	}
	void HandleOnInterstitialAdFailedToLoad (object sender, AdFailedToLoadEventArgs args) {
		//interstitial failed, retry
		StartCoroutine(reRequestInterstitial());
	}
	void HandleOnAdClosed (object sender, EventArgs args) {
		//interstitial closed, ask for new one for next time
		interstitial.Destroy();
		RequestInterstitial();
	}

	IEnumerator reRequestInterstitial() {
		yield return new WaitForSeconds(30);
		interstitial.Destroy();
		//no new interstitial if ads were disabled during the wait
		if (PlayerPrefs.GetString ("AdsEnabled") == "Yes") {
			RequestInterstitial();
		}
	}

	//InterstitialAd methods
	//Show/Hide Ads
	public void showInterstitial() {
		string isAdEnabled = PlayerPrefs.GetString ("AdsEnabled");

		if (isAdEnabled == "Yes") {
			if (interstitial.IsLoaded ()) {
				interstitial.Show ();

			}
		}
	}
	//RewardedVideoAd methods
	private void RequestRewardBasedVideo() {
		//Create Rewarded Video Object
		#if UNITY_ANDROID
		string adUnitId = androidRewarededId;
		#else
		string adUnitId = iphoneRewardedId;
		#endif

		rewardBasedVideo = RewardBasedVideoAd.Instance;

		AdRequest request = new AdRequest.Builder()
			.Build();

		rewardBasedVideo.LoadAd(request, adUnitId);

		// set listeners to get notifications of what happens to our rewarded video
		if (!rewardBasedEventHandlersSet) {
			rewardBasedVideo.OnAdFailedToLoad += HandleOnRewardedAdFailedToLoad;
			rewardBasedVideo.OnAdLoaded += HandleRewardBasedVideoLoaded;
			rewardBasedVideo.OnAdClosed += HandleRewardBasedVideoClosed;
			rewardBasedVideo.OnAdRewarded += HandleRewardBasedVideoRewarded;
			rewardBasedEventHandlersSet=true;
		}
	}
	//Callback methods
	void HandleOnRewardedAdFailedToLoad(object sender, EventArgs args) {
		//rewarded video failed, retry
		StartCoroutine(reRequestRewardedVideo());
	}
	void HandleRewardBasedVideoLoaded(object sender, EventArgs args) {

	}
	void HandleRewardBasedVideoClosed(object sender, EventArgs args) {
		//rewarded video closed, request new one for next time
		RequestRewardBasedVideo();
	}
	void HandleRewardBasedVideoRewarded(object sender, Reward args) {
		//reward the player
		int gems = PlayerPrefs.GetInt ("NumberOfGems");
		gems += 20;
		PlayerPrefs.SetInt ("NumberOfGems", gems);

		//update number of gems
		GameObject gemsControllerObject = GameObject.FindGameObjectWithTag("DemoSceneController");
		if (gemsControllerObject != null) {
			gemsControllerObject.GetComponent<DemoSceneController>().updateNumberOfGemsUITexts();
		}

	}
	IEnumerator reRequestRewardedVideo() {
		yield return new WaitForSeconds(30);
		RequestRewardBasedVideo();
	}

	//RewardedVideoAd methods
	//Show/Hide Ads
	public void showRewardBasedVideo() {
		if (rewardBasedVideo.IsLoaded ()) {
			rewardBasedVideo.Show ();
		}
	}
	//returns true if rewarded video is loaded/ready to show
	public bool isRewardedVideoLoaded() {
		return rewardBasedVideo.IsLoaded ();
	}

	//if ads disabled, destroy all ad objects, none exist if ads were already disabled at launch
	public void disableAds() {
		PlayerPrefs.SetString ("AdsEnabled", "No");
		if (bannerView != null) {
			bannerView.Destroy ();
		}
		if (interstitial != null) {
			interstitial.Destroy ();
		}
	}
}
