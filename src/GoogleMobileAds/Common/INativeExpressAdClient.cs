using GoogleMobileAds.Api;
using System;

namespace GoogleMobileAds.Common {
    // Common API for manipulating native express ad views.
    internal interface INativeExpressAdClient {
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
 
        // Create a native express ad with one of the predefined positions.
        void CreateNativeExpressAdView(string adUnitId, AdSize adSize, AdPosition position);

        // Create a native express ad view.
        void CreateNativeExpressAdView(string adUnitId, AdSize adSize, int x, int y);

        // Starts loading the ad for the native express view.
        void LoadAd(AdRequest request);

        // Displays the native express view on the screen.
        void ShowNativeExpressAdView();

        // Hides the native express view from the screen.
        void HideNativeExpressAdView();

        // Destroys the native express view.
        void DestroyNativeExpressAdView();
    }
}
