namespace GoogleMobileAds.Api {
    /// <summary>
    /// Screen positions for banner ads.
    /// </summary>
    public enum AdPosition {
        /// <summary>
        /// Used by the banner overloads that take a position instead of x and y.
        /// </summary>
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        Center
    }
}
