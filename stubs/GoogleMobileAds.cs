// Stand-in for the ad plugin, an ad service: no ad is requested.
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Common
{
    public interface IAdListener
    {
    }

    /// <summary>
    /// Empty here, whereas the plugin's version declares the calls that create, load, show and hide
    /// a banner.
    /// </summary>
    public interface IGoogleMobileAdsBannerClient
    {
    }

    public interface IGoogleMobileAdsInterstitialClient
    {
    }

    public class NoopBannerClient : IGoogleMobileAdsBannerClient
    {
    }

    public class NoopInterstitialClient : IGoogleMobileAdsInterstitialClient
    {
    }
}

namespace GoogleMobileAds.Android
{
    public class AndroidBannerClient(IAdListener listener) : IGoogleMobileAdsBannerClient
    {
        public IAdListener Listener { get; } = listener;
    }

    public class AndroidInterstitialClient(IAdListener listener) : IGoogleMobileAdsInterstitialClient
    {
        public IAdListener Listener { get; } = listener;
    }
}
