namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;

    /// <summary>
    /// Banner operations a platform client provides; the view is created with unit id, size and
    /// position first.
    /// </summary>
    internal interface IGoogleMobileAdsBannerClient
    {
        // Creates a BannerView.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        // Loads an ad
        void LoadAd(AdRequest request);

        // Displays the BannerView on the screen
        void ShowBannerView();

        // Hides the BannerView
        void HideBannerView();

        // Removes the BannerView
        void DestroyBannerView();
    }
}
