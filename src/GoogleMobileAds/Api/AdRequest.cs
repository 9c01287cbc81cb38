namespace GoogleMobileAds.Api
{
    /// <summary>
    /// A request for an ad, with no targeting.
    /// </summary>
    public class AdRequest
    {
    }
}
