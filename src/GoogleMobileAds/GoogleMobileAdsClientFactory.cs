#if UNITY_ANDROID
#define ANDROID
#endif
#if UNITY_IPHONE
#define IOS
#endif
#if !UNITY_ANDROID && !UNITY_IPHONE
#define OTHER
#endif

using GoogleMobileAds.Common;

namespace GoogleMobileAds
{
    internal class GoogleMobileAdsClientFactory
    {
        internal static IGoogleMobileAdsBannerClient GetGoogleMobileAdsBannerClient(
            IAdListener listener)
        {
#if ANDROID
            return new GoogleMobileAds.Android.AndroidBannerClient(listener);
#else
            return new GoogleMobileAds.Common.NoopBannerClient();
#endif
        }

        internal static IGoogleMobileAdsInterstitialClient GetGoogleMobileAdsInterstitialClient(
            IAdListener listener)
        {
#if ANDROID
            return new GoogleMobileAds.Android.AndroidInterstitialClient(listener);
#else
            return new GoogleMobileAds.Common.NoopInterstitialClient();
#endif
        }
    }
}
