// Stand-in for the ads plugin's API types that the game names; this stand-in serves no ad.
namespace GoogleMobileAds.Api
{
    public class AdSize
    {
    }

    public class AdRequest
    {
    }

    public class InterstitialAd
    {
    }
}
