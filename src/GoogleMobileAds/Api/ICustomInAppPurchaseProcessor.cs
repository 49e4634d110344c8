namespace GoogleMobileAds.Api {
    /// <summary>
    /// Notified by an in-app purchase ad within Unity when an 'in-app purchase' action takes place
    /// (where the final state is left to the Unity app).
    /// </summary>
    public interface ICustomInAppPurchaseProcessor {
        /// <summary>
        /// Implement this method in the <see cref="ICustomInAppPurchaseProcessor"/> implementation
        /// to process an in-app purchase event
        /// </summary>
        /// <param name="purchase">The purchase result object</param>
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }
}
