/*
 * Checks that the splash scene moves on to the main menu by time alone when marked offline, and
 * that the ad client factory gives banner and interstitial clients whose loads report failure
 * through the listener.
 */
using GoogleMobileAds;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;
using UnityEngine.SceneManagement;
using Xunit;

public class SplashAndAdsTests
{
    [Fact]
    public void The_splash_opens_the_main_menu_after_5_seconds_while_offline()
    {
        Stage.Fresh();
        ShuffleArray.bisa_download = "offline";
        Stage.Open("splash");

        // Seconds rounds up to whole 1/60 s frames, so the two steps bracket the five-second
        // switch: still splash just before it, main menu just after.
        Stage.Seconds(4.9f);
        Assert.Equal("splash", PlayerLoop.sceneName);
        Stage.Seconds(0.2f);
        Assert.Equal("Main_menu", PlayerLoop.sceneName);
    }

    class Listener : IAdListener
    {
        /// <summary>
        /// Holds the last failure message, so a non-null value shows that a load failed.
        /// </summary>
        public string failed;
        public void FireAdLoaded() { }
        public void FireAdFailedToLoad(string message) { failed = message; }
        public void FireAdOpened() { }
        public void FireAdClosing() { }
        public void FireAdClosed() { }
        public void FireAdLeftApplication() { }
    }

    [Fact]
    public void The_client_factory_hands_out_clients_that_serve_no_ad()
    {
        var listener = new Listener();
        var banner = GoogleMobileAdsClientFactory.GetGoogleMobileAdsBannerClient(listener);
        banner.CreateBannerView("banner", new AdSize(), AdPosition.Bottom);
        banner.LoadAd(new AdRequest());
        Assert.NotNull(listener.failed);

        // Cleared so the next check sees only the interstitial's failure.
        listener.failed = null;
        var interstitial = GoogleMobileAdsClientFactory.GetGoogleMobileAdsInterstitialClient(listener);
        interstitial.CreateInterstitialAd("interstitial");
        interstitial.LoadAd(new AdRequest());
        Assert.NotNull(listener.failed);
        Assert.False(interstitial.IsLoaded());
    }
}
