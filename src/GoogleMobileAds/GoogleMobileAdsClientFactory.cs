/*
 * Creates the banner and interstitial ad clients behind their common interfaces; both methods
 * return the Android implementation, passing the listener straight into the new client.
 */
using UnityEngine;

using GoogleMobileAds.Android;
using GoogleMobileAds.Common;
using GoogleMobileAds.iOS;

namespace GoogleMobileAds
{
	internal class GoogleMobileAdsClientFactory
	{
		internal static IGoogleMobileAdsBannerClient GetGoogleMobileAdsBannerClient(
			IAdListener listener)
		{
			return new AndroidBannerClient(listener);
		}

		internal static IGoogleMobileAdsInterstitialClient
				GetGoogleMobileAdsInterstitialClient(IAdListener listener)
		{
			return new AndroidInterstitialClient(listener);
		}
	}
}
