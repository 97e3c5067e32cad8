using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Loads one interstitial when the scene loads and shows it when a script asks, if it is loaded.
/// </summary>
public class addscript : MonoBehaviour {
	public static addscript Instance;
	public string adUnitId;
	private InterstitialAd interstitial;

	void Awake () {
		Instance = this;
		interstitial = new InterstitialAd(adUnitId);
		interstitial.LoadAd(new AdRequest.Builder().Build());
	}

	public void ShowInterstitial () {
		if (interstitial.IsLoaded()) {
			interstitial.Show();
		}
	}
}
