/*
 * Follows a player from the splash screen through the main menu to the level screen. It checks ad
 * setup from console lines, which scene each name opens, which level buttons unlock, and the
 * loading screen and interstitial shown when a level is picked. Every test begins with
 * Play.Launch, which clears PlayerPrefs and logged output before starting the scenes again.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

/// <summary>Splash, main menu and level screen: jobs 1 to 5.</summary>
public class MenuTests
{
    [Fact]
    public void SplashInitialisesAdsOnceAndOpensTheMenuAfterThreeSeconds()
    {
        Play.Launch();
        Assert.True(Advertisement.IsReady());
        // The menu opens between 2.9 and 3.0 seconds, which is why the other tests wait 3.1.
        Play.Run("wait 2.9");
        Assert.Equal("Splash", Play.Scene);
        Play.Run("wait 0.1");
        Assert.Equal("Mainmenu", Play.Scene);
        // A second Splash in the same run sets nothing up again.
        Host.Start(Scenes.BuildList);
        // Output from the first start is kept, so a count of one means the second start logged
        // nothing new.
        Assert.Equal(1, Play.Count("ad: unity ads initialised (unity-game-id)"));
        Assert.Equal(1, Play.Count("ad: banner set up (banner-id)"));
    }

    [Fact]
    public void SceneChoiceMapsLevelNamesToBuildScenes()
    {
        Play.Launch();
        Play.Run("wait 3.1", "click SceneSelection sceneselect level1");
        // level1 opens the levels scene and level2 opens Levelone; each name gets its own launch.
        Assert.Equal("levels", Play.Scene);
        Play.Launch();
        Play.Run("wait 3.1", "click SceneSelection sceneselect level2");
        Assert.Equal("Levelone", Play.Scene);
    }

    [Fact]
    public void AnyOtherSceneNameLoadsNothing()
    {
        Play.Launch();
        // Matching is exact and case-sensitive, so both level9 and Level1 leave the menu open.
        Play.Run("wait 3.1", "click SceneSelection sceneselect level9", "click SceneSelection sceneselect Level1");
        Assert.Equal("Mainmenu", Play.Scene);
    }

    [Fact]
    public void LevelScreenUnlocksButtonsAndAnimatesTheCurrentLevel()
    {
        Play.Launch();
        // These prefs are set after Launch's DeleteAll and before the level screen reads them.
        PlayerPrefs.SetInt("Unlocked", 3);
        PlayerPrefs.SetInt("levelcounter", 2);
        Play.Run("wait 3.1", "click SceneSelection sceneselect level1");
        Assert.True(AdsManager.Instance.bannerShown);
        Assert.False(AdsManager.Instance.mediumBannerShown);
        Transform buttons = Play.Object("levelselectionssobj").transform;
        for (int i = 0; i < 5; i++)
        {
            // With Unlocked at 3, buttons 0 to 3 are usable with visible labels, and button 4
            // stays locked.
            Assert.Equal(i <= 3, buttons.GetChild(i).GetComponent<Button>().interactable);
            Assert.Equal(i <= 3, buttons.GetChild(i).GetChild(0).GetComponent<Text>().enabled);
        }
        // A levelcounter of 2 animates the label of button 2 only.
        Assert.True(buttons.GetChild(2).GetChild(0).GetComponent<Animator>().enabled);
        Assert.False(buttons.GetChild(1).GetChild(0).GetComponent<Animator>().enabled);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void PickingALevelShowsLoadingAndAnInterstitialThenLoadsIt()
    {
        Play.Launch();
        Play.Run("wait 3.1", "click SceneSelection sceneselect level1");
        // SendMessage passes the level as the string "3". The loading objects show at once, and
        // the scene change comes on the next frame.
        GameObject.Find("levelselection").SendMessage("ButtonClick", "3");
        Assert.True(Play.Object("loading").activeSelf);
        Assert.True(Play.Object("loadingscreen").activeSelf);
        Host.Frame();
        Assert.Equal("Levelone", Play.Scene);
        Assert.Equal(3, levelselection.levelselected);
        // Picking level 3 also stores it as levelcounter.
        Assert.Equal(3, PlayerPrefs.GetInt("levelcounter"));
        Assert.Equal(1, Play.Count("ad: interstitial shown"));
    }

    [Fact]
    public void ReplayingALevelKeepsTheCounterAtThatLevel()
    {
        // Picking the level already stored in levelcounter leaves the counter at 7.
        Play.Level(7, () => PlayerPrefs.SetInt("levelcounter", 7));
        Assert.Equal(7, PlayerPrefs.GetInt("levelcounter"));
    }

    [Fact]
    public void BackFromTheLevelScreenOpensTheMenu()
    {
        Play.Launch();
        Play.Run("wait 3.1", "click SceneSelection sceneselect level1", "click levelselection onbackfromlevelstomain");
        Assert.Equal("Mainmenu", Play.Scene);
    }
}
