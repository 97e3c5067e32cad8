// Stand-in for the ad plug-in's InterstitialAd and its service: an ad loads at once, and showing it
// prints a line in place of the full-screen ad.
using System;

namespace GoogleMobileAds.Api
{
    public class InterstitialAd
    {
        private readonly string adUnitId;
        private bool loaded;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        /// <summary>Leaves the ad unloaded until the next LoadAd.</summary>
        public void Show()
        {
            Console.WriteLine("[ad] interstitial " + adUnitId);
            loaded = false;
        }
    }
}
