using GoogleMobileAds.Android;
using GoogleMobileAds.Common;
using Xunit;
using static GoogleMobileAds.GoogleMobileAdsClientFactory;

public class FactoryTests
{
    class Listener : IAdListener
    {
    }

    [Fact]
    public void GivesTheClientsOfTheBuild()
    {
        var listener = new Listener();
        var banner = GetGoogleMobileAdsBannerClient(listener);
        var interstitial = GetGoogleMobileAdsInterstitialClient(listener);
#if UNITY_ANDROID
        Assert.Same(listener, Assert.IsType<AndroidBannerClient>(banner).Listener);
        Assert.Same(listener, Assert.IsType<AndroidInterstitialClient>(interstitial).Listener);
#else
        Assert.IsType<NoopBannerClient>(banner);
        Assert.IsType<NoopInterstitialClient>(interstitial);
#endif
    }
}
