// Stand-in for the game's ad plug-in (banner, interstitial, native, rewarded video and the ad
// networks behind them). No ad is bought, loaded or shown from anywhere: each call prints one
// line ("ad: ...") and the banners' state is kept. A rewarded video plays to its end at once and
// raises resume; the next ad shown lowers it. Nothing here sets the Removeads purchase key.
using System;
using UnityEngine.Advertisements;

public class AdsManager
{
    static readonly AdsManager instance = new AdsManager();

    /// <summary>Raised when a rewarded video has played to its end.</summary>
    public static bool resume;
    public static bool BannerAtLeft;
    public bool bannerShown;
    public bool mediumBannerShown;

    public static AdsManager Instance
    {
        get { return instance; }
    }

    void say(string line)
    {
        Console.WriteLine("ad: " + line);
    }

    void show(string ad)
    {
        resume = false;
        say(ad + " shown");
    }

    void rewarded(string ad)
    {
        resume = true;
        say(ad + " played to its end");
    }

    public void initAdmobBanner(string id) { say("banner set up (" + id + ")"); }
    public void initAdmobBannerMedium(string id) { say("medium banner set up (" + id + ")"); }
    public void initAdmobInterstitial(string id) { say("interstitial set up (" + id + ")"); }

    public void InitUnityadd(string id)
    {
        Advertisement.Initialize(id);
        say("unity ads initialised (" + id + ")");
    }

    public void showBanner()
    {
        bannerShown = true;
        show("banner");
    }

    public void hideBanner()
    {
        bannerShown = false;
        say("banner hidden");
    }

    public void showMediumBanner()
    {
        mediumBannerShown = true;
        show("medium banner");
    }

    public void hideMediumBanner()
    {
        mediumBannerShown = false;
        say("medium banner hidden");
    }

    public void ShowInterstitail() { show("interstitial"); }
    public void HideAdmobInterstitial() { say("interstitial hidden"); }
    public void levelfailed() { show("level failed interstitial"); }
    public void Levelcomplete() { show("level complete interstitial"); }
    public void Levelpaused() { show("level paused interstitial"); }
    public void showNativeAds(string size) { show(size + " native ad"); }
    public void hideSmallNativeAd() { say("small native ad hidden"); }
    public void hideMediumNativeAd() { say("medium native ad hidden"); }
    public void hideLargeNativeAd() { say("large native ad hidden"); }
    public void ShowAd(string placement) { rewarded(placement); }
    public void ShowRewardBasedVideo() { rewarded("admob rewarded video"); }
    public void ShowApLovinRewardedVideo() { rewarded("applovin rewarded video"); }
    public void ShowUnityADS() { show("unity video"); }
    public void heyzapShow() { show("heyzap ad"); }
    public void showTestSuite() { say("test suite shown"); }
}
