using GoogleMobileAds.Api;
using System;

namespace GoogleMobileAds.Common {
    // Common API for manipulating banner views.
    internal interface IBannerClient {
        // Client will call this when the ad is loaded.
        event EventHandler<EventArgs> OnAdLoaded;

        // Client will call this when the ad failed to load.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Client will call this when the ad is opening.
        event EventHandler<EventArgs> OnAdOpening;

        // Client will call this when the ad is closed.
        event EventHandler<EventArgs> OnAdClosed;

        // Client will call this when the user will leave the application.
        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Create a banner ad view with one of the predefined positions.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        // Creates a banner ad view.
        void CreateBannerView(string adUnitId, AdSize adSize, int x, int y);

        // Starts loading the ad for the banner view.
        void LoadAd(AdRequest request);

        // Displays the banner view on the screen.
        void ShowBannerView();

        // Hides the banner view from the screen.
        void HideBannerView();

        // Destroys the banner view.
        void DestroyBannerView();
    }
}
