namespace GoogleMobileAds.Api {
    /// <summary>
    /// Passed to the <see cref="IDefaultInAppPurchaseProcessor"/> listener when an in-app purchase completes.
    /// </summary>
    public interface IInAppPurchaseResult {
        /// <summary>
        /// This identifies the purchased item passed to ProcessCompletedInAppPurchase.
        /// </summary>
        string ProductId { get; }
        void FinishPurchase();
    }
}
