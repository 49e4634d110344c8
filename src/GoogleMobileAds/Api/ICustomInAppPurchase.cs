namespace GoogleMobileAds.Api {
    /// <summary>
    /// Passed to the <see cref="ICustomInAppPurchaseProcessor"/> listener which is
    /// attached to your in-app purchase ad.
    /// </summary>
    public interface ICustomInAppPurchase {
        /// <summary>
        /// Returns the product ID of the in-app purchase item which triggered this listener.
        /// </summary>
        string ProductId { get; }

        /// <summary>
        /// Records the final resolution of the custom in-app purchase.
        /// </summary>
        /// <param name="resolution">The <see cref="PurchaseResolutionType"/> enum value which
        /// represents the resolution of this purchase, can be; 'failure' 'success' 'cancelled',
        /// 'in valid product'.</param>
        void RecordResolution(PurchaseResolutionType resolution);
    }
}
