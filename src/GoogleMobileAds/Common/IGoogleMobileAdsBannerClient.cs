/*
 * Platform-neutral banner operations: create at a size and screen position, load with a request,
 * show, hide and destroy.
 */
namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;

    internal interface IGoogleMobileAdsBannerClient
    {
        void CreateBannerView(
                string adUnitId,
                AdSize adSize,
                AdPosition position);

        void LoadAd(AdRequest request);

        void ShowBannerView();

        void HideBannerView();

        void DestroyBannerView();
    }
}
