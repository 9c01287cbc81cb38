namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;

    /// <summary>
    /// Interstitial operations a platform client provides; a created ad is loaded, and IsLoaded
    /// tells whether it can be shown.
    /// </summary>
    internal interface IGoogleMobileAdsInterstitialClient
    {
        // Creates an Interstitial ad using the specified ad unit id.
        void CreateInterstitialAd(string adUnitId);

        // Loads an ad.
        void LoadAd(AdRequest request);

        // Returns whether an ad is ready to be shown.
        bool IsLoaded();

        // Shows an Interstitial ad.
        void ShowInterstitial();

        // Destroys interstital ad.
        void DestroyInterstitial();
    }
}
