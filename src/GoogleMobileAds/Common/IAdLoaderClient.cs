/*
 * Loads ads from a request, reporting a failure or a loaded custom template through its two
 * events.
 */
using GoogleMobileAds.Api;
using System;

namespace GoogleMobileAds.Common {
    internal interface IAdLoaderClient {

        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        void LoadAd(AdRequest request);

    }
}
