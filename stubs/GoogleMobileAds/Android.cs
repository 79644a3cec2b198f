// Stand-in for the ads plugin's Android clients: they serve no ad. A load tells the listener that
// it failed, and an interstitial is never loaded.
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Android
{
    internal class AndroidBannerClient : IGoogleMobileAdsBannerClient
    {
        readonly IAdListener listener;

        public AndroidBannerClient(IAdListener listener)
        {
            this.listener = listener;
        }

        public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
        }

        public void LoadAd(AdRequest request)
        {
            // Reports a load failure at once, unlike the ads plugin, which requests an ad and
            // reports the outcome later.
            listener.FireAdFailedToLoad("No ads are served here");
        }

        public void ShowBannerView()
        {
        }

        public void HideBannerView()
        {
        }

        public void DestroyBannerView()
        {
        }
    }

    internal class AndroidInterstitialClient : IGoogleMobileAdsInterstitialClient
    {
        readonly IAdListener listener;

        public AndroidInterstitialClient(IAdListener listener)
        {
            this.listener = listener;
        }

        public void CreateInterstitialAd(string adUnitId)
        {
        }

        public void LoadAd(AdRequest request)
        {
            listener.FireAdFailedToLoad("No ads are served here");
        }

        public bool IsLoaded()
        {
            // This stub always gives false, since no ad ever loads here.
            return false;
        }

        public void ShowInterstitial()
        {
        }

        public void DestroyInterstitial()
        {
        }

        public void SetInAppPurchaseParams(IInAppPurchaseListener listener, string androidPublicKey)
        {
        }
    }
}
