// Stand-in for the Google Mobile Ads SDK.
namespace GoogleMobileAds.Common
{
    using System;
    using GoogleMobileAds.Api;

    /// <summary>
    /// A banner client that prints each call.
    /// </summary>
    internal class BannerClient : IGoogleMobileAdsBannerClient
    {
        public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position) =>
            Console.WriteLine($"banner {adUnitId} {adSize.Width}x{adSize.Height} {position} created");

        public void LoadAd(AdRequest request) => Console.WriteLine("banner loaded");

        public void ShowBannerView() => Console.WriteLine("banner shown");

        public void HideBannerView() => Console.WriteLine("banner hidden");

        public void DestroyBannerView() => Console.WriteLine("banner destroyed");
    }
}
