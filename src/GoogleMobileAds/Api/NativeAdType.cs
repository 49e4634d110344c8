/*
 * Lists the native ad kinds; CustomTemplate is its only value.
 */
namespace GoogleMobileAds.Api {
    public enum NativeAdType {
        CustomTemplate,
    }
}
