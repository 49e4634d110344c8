namespace GoogleMobileAds.Api {
    // The gender of the current user.
    public enum Gender {
        /// <summary>
        /// This is the first member, so it is the default value, zero.
        /// </summary>
        Unknown,
        // Male gender.
        Male,
        // Female gender.
        Female
    }
}
