/*
 * Interstitial lifecycle for a platform client: create for an ad unit, load, check readiness,
 * show, destroy, and register in-app purchase handling.
 */
namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;

    internal interface IGoogleMobileAdsInterstitialClient
    {
        void CreateInterstitialAd(string adUnitId);

        void LoadAd(AdRequest request);

        bool IsLoaded();

        void ShowInterstitial();

        void DestroyInterstitial();

        void SetInAppPurchaseParams(
                IInAppPurchaseListener listener,
                string androidPublicKey);
    }
}
