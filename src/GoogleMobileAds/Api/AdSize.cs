namespace GoogleMobileAds.Api
{
    /// <summary>
    /// An ad's size in pixels.
    /// </summary>
    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize { Width = 320, Height = 50 };

        public int Width { get; private set; }

        public int Height { get; private set; }
    }
}
