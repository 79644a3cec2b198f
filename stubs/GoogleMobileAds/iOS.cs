// Stand-in for the ads plugin's iOS namespace, which GoogleMobileAdsClientFactory names; it serves
// no ad and holds nothing.
namespace GoogleMobileAds.iOS
{
}
