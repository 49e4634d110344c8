namespace GoogleMobileAds.Api {
    /// <summary>
    /// Notified by a standard (GMS SDK) in-app purchase in its final state when an 'in-app purchase'
    /// action takes place.
    /// </summary>
    public interface IDefaultInAppPurchaseProcessor {
        /// <summary>
        /// Implement this method in the IDefaultInAppPurchaseProcessor implementation to process an
        /// in-app purchase event
        /// </summary>
        /// <param name="result">The purchase result object</param>
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

        /// <summary>
        /// Implement this method in the IDefaultInAppPurchaseProcessor implementation to check if an
        /// in-app purchase is valid.
        /// Returns true if it is valid, false otherwise.
        /// </summary>
        /// <param name="sku">The purchase sku</param>
        bool IsValidPurchase(string sku);
        
        /// <summary>
        /// Returns the BASE64 encoded Android public key
        /// </summary>
        string AndroidPublicKey { get; }
    }
}
