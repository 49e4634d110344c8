namespace GoogleMobileAds.Api {

    /// <summary>
    /// Used in the <see cref="ICustomInAppPurchase.RecordResolution"/> method.
    /// </summary>
    public enum PurchaseResolutionType {
        /// <summary>
        /// Declaration order sets the values, from Failure as 0 to InvalidProduct as 3.
        /// </summary>
        Failure,
        Success,
        Cancelled,
        InvalidProduct
    }
}
