/*
 * Declares interstitial operations: create one for an ad unit id, load a request, report whether
 * it is loaded, show, and destroy.
 */
using GoogleMobileAds.Api;
using System;

namespace GoogleMobileAds.Common
{
    internal interface IGoogleMobileAdsInterstitialClient
    {
        void CreateInterstitialAd(String adUnitId);

        void LoadAd(AdRequest request);

        Boolean IsLoaded();

        void ShowInterstitial();

        void DestroyInterstitial();
    }
}
