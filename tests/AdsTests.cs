/*
 * Checks the ad-related behaviour by putting the game into a known state and then asserting on
 * output lines, object activity and the scene name. Each test first sets up with Play.Level,
 * Play.Launch or Play.Playing. It then feeds Play.Run text commands such as "click <object>
 * <method>" and "wait <seconds>". Finally it reads the results back through Play.Said, Play.Count,
 * Play.Object and Play.Scene. The theory runs once for each InlineData pair, naming a button
 * method and the single line it must produce.
 */
using UnityEngine;
using Xunit;

/// <summary>Cross-promotion, ad buttons, the ads button and the Removeads purchase: jobs 17 to 19.</summary>
public class AdsTests
{
    [Fact]
    public void CrossPromotionBannersOpenTheStorePages()
    {
        Play.Level(1);
        Play.Run("click Gamemanager banner1", "click Gamemanager banner2");
        Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=com.example.othergame1", Play.Said);
        Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=com.example.othergame2", Play.Said);
    }

    [Theory]
    [InlineData("showAdmobBanner", "ad: banner shown")]
    [InlineData("hideAdmobBanner", "ad: banner hidden")]
    [InlineData("showAdmobInterstitial", "ad: interstitial shown")]
    [InlineData("hideInterstitial", "ad: interstitial hidden")]
    [InlineData("showSmallNativeAd", "ad: small native ad shown")]
    [InlineData("showmediumNativeAd", "ad: medium native ad shown")]
    [InlineData("showlargeNativeAd", "ad: large native ad shown")]
    [InlineData("hideSmallNativeAd", "ad: small native ad hidden")]
    [InlineData("hideMediumNativeAd", "ad: medium native ad hidden")]
    [InlineData("hideLargeNativeAd", "ad: large native ad hidden")]
    [InlineData("showAdmobRewarded", "ad: admob rewarded video played to its end")]
    [InlineData("showApplovinAD", "ad: applovin rewarded video played to its end")]
    [InlineData("showUnityAD", "ad: unity video shown")]
    [InlineData("showHeyzap", "ad: heyzap ad shown")]
    [InlineData("showTestSuite", "ad: test suite shown")]
    public void AdButtonsForwardToTheirAd(string method, string line)
    {
        Play.Launch();
        Play.Run("click adInitialize " + method);
        // Exactly one matching line is required, so a button that forwarded twice or not at all
        // fails.
        Assert.Equal(1, Play.Count(line));
    }

    [Fact]
    public void AdsButtonShowsOnlyWhileAdsAreReady()
    {
        Play.Level(1);
        // One frame runs before the check, so activity set during the first frame is what the
        // assertion sees.
        Host.Frame();
        Assert.True(Play.Object("adsbutton").activeSelf);
        // Relaunching without initialising ads leaves the ready flag false, and the same button is
        // checked again after reaching level 1 through the menus.
        Play.Launch(initialiseAds: false);
        Play.Run("wait 3.1", "click SceneSelection sceneselect level1", "click levelselection ButtonClick 1", "wait 0.02");
        Assert.False(Play.Object("adsbutton").activeSelf);
    }

    [Fact]
    public void RemoveadsSkipsTheInterstitialsAndPauseAds()
    {
        Play.Playing(2);
        // The flag is set only after Play.Playing(2), so only the pause, resume, next-level and
        // level-select clicks that follow run with it.
        PlayerPrefs.SetInt("Removeads", 1);
        Play.Run("click Gamemanager onpausegm", "click Gamemanager onresumegm", "click Gamemanager onnextlevel", "click levelselection ButtonClick 2");
        // Exactly one interstitial line and no pause interstitial line are expected across those
        // four clicks.
        Assert.Equal(1, Play.Count("ad: interstitial shown"));
        Assert.Equal(0, Play.Count("ad: level paused interstitial shown"));
        Assert.Equal("Levelone", Play.Scene);
    }
}
