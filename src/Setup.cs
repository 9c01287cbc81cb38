using UnityEngine;
using GoogleMobileAds.Api;

public class Setup : MonoBehaviour {
	public string adUnitId;
	public int score;
	public bool gameOn;
	public BannerView bannerView;

	void Start () {
		// The banner waits hidden until the bird dies.
		bannerView = new BannerView (adUnitId, AdSize.Banner, AdPosition.Bottom);
		bannerView.LoadAd (new AdRequest ());
		bannerView.Hide ();
		gameOn = true;
	}
}
