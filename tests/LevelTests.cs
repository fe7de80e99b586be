/*
 * Picks levels from the level screen through the Play helpers and checks what each level sets up.
 * This covers the start panel and its goal text, time frozen until start, banners counted from
 * console output, HUD strips and counters, the pause, resume, restart, menu and next-level
 * buttons, the play timer, and the per-level object groups. Play.Level stops at the start panel,
 * while Play.Playing also presses start. Every call relaunches first, clearing PlayerPrefs and
 * static state, so no test sees another's state.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Level start, HUD, play, pause and the level's own objects: jobs 6 to 8, 13, 20, 23 and 24.</summary>
public class LevelTests
{
    [Fact]
    public void StartPanelShowsTheGoalAndFreezesTime()
    {
        Play.Level(2);
        // Gives the loaded scene one more frame to run before anything is checked.
        Host.Frame();
        Assert.True(Play.Object("startpanel").activeSelf);
        Assert.Equal("Earn 230 Score For Level Completion", Play.Get<Text>("StartInfoText").text);
        Assert.Equal("Level2", Play.Get<Text>("LevelText").text);
        Assert.Equal(0, Time.timeScale);
        // One banner from the level screen, one from the start panel.
        Assert.Equal(2, Play.Count("ad: banner shown"));
        Assert.Equal("4", Play.Get<Text>("crushertext").text);
        Assert.Equal(2, PlayerPrefs.GetInt("crusher"));
        Assert.False(Play.Object("ballonwheels").activeSelf);
        Assert.False(Play.Object("balloncloud").activeSelf);
        Assert.False(Play.Object("bombobject").activeSelf);
    }

    [Theory]
    [InlineData(1)]
    [InlineData(40)]
    public void NoStartBannerOnLevelOneAndForty(int level)
    {
        Play.Level(level);
        Assert.True(Play.Object("startpanel").activeSelf);
        // Only the level screen's banner is logged, so the start panel adds none on these two
        // levels.
        Assert.Equal(1, Play.Count("ad: banner shown"));
    }

    [Fact]
    public void RifleBonusAddsCrushersAndStoredCrushersAreGrantedOnce()
    {
        // The rifle pref is stored after the level screen opens and before the level is picked, so
        // the level reads it on load; with it crushercounter starts at 12.
        Play.Level(1, () => PlayerPrefs.SetInt("rifle", 1));
        Assert.Equal(12, Gamemanager.Instance.crushercounter);
        // Restart reloads the level, and the stored crusher and addcrusher values read afterwards
        // are 2 and 1.
        Play.Run("click Gamemanager onrestartgm");
        Assert.Equal(2, PlayerPrefs.GetInt("crusher"));
        Assert.Equal(1, PlayerPrefs.GetInt("addcrusher"));
    }

    [Fact]
    public void WheelsAndBombObjectFollowTheLevel()
    {
        Play.Level(11);
        Assert.True(Play.Object("bombobject").activeSelf);
        Assert.False(Play.Object("ballonwheels").activeSelf);
        // This relaunches, so nothing from level 11 carries over to level 46.
        Play.Level(46);
        Assert.True(Play.Object("ballonwheels").activeSelf);
    }

    [Fact]
    public void HudShowsTheLevelsCountersAndArrows()
    {
        Play.Playing(1);
        // Of the six HUD strips, level 1 shows only the first, and the red score text stays
        // disabled.
        Assert.Equal(new[] { true, false, false, false, false, false }, Play.Bow.strips.Select(s => s.activeSelf));
        Assert.True(Play.Bow.scoreText.enabled);
        Assert.False(Play.Bow.redscoreText.enabled);
        Assert.Equal("Arrows: 15", Play.Bow.arrowText.text);
        Assert.Equal("Score: 0", Play.Bow.scoreText.text);
    }

    [Fact]
    public void WheelLevelsHideTheRedStripAndCountWheels()
    {
        Play.Playing(46);
        // Level 46 shows strips 2, 4 and 5, counted from zero, and starts with 59 arrows.
        Assert.Equal(new[] { false, false, true, false, true, true }, Play.Bow.strips.Select(s => s.activeSelf));
        Assert.Equal("wheel B: 0/1", Play.Bow.wheelscoreText.text);
        Assert.Equal("Big B: 0/10", Play.Bow.umerberallascoreText.text);
        Assert.Equal("0/4", Play.Bow.bombsscoreText.text);
        Assert.Equal("Arrows: 59", Play.Bow.arrowText.text);
    }

    [Fact]
    public void LevelNineCountsTowardTheGoalItsPanelShows()
    {
        Play.Playing(9);
        Assert.Equal("hit 10 red ballons, 7 big baloons, 8 Green ballon, Total arrow 25", Play.Get<Text>("StartInfoText").text);
        // The big-balloon goal on the HUD, 7, matches the number given on the start panel.
        Assert.Equal("Big B: 0/7", Play.Bow.umerberallascoreText.text);
    }

    [Fact]
    public void StartGameHidesThePanelAndRunsTime()
    {
        Play.Level(2);
        Play.Run("click bowAndArrow startGame");
        Assert.False(Play.Object("startpanel").activeSelf);
        Assert.True(Play.Bow.gameCanvas.enabled);
        Assert.False(Play.Bow.menuCanvas.enabled);
        Assert.Equal(1, Time.timeScale);
        // Starting play hides the banner that the level screen showed.
        Assert.False(AdsManager.Instance.bannerShown);
        Assert.Equal(bowAndArrow.GameStates.game, Play.Bow.gameState);
        Assert.True(Gamemanager.Instance.startbool);
    }

    [Fact]
    public void ManagersStartButtonSwapsCanvasesAndRunsTime()
    {
        Play.Level(1);
        Play.Run("click Gamemanager startGamebowarrow");
        Assert.True(Play.Bow.gameCanvas.enabled);
        Assert.False(Play.Bow.menuCanvas.enabled);
        Assert.False(Play.Bow.instructionsCanvas.enabled);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void PauseResumeRestartMenuAndNextLevel()
    {
        Play.Playing(1);
        // Every click below runs on the same launch, so each step starts from the state the
        // previous one left.
        Play.Run("click Gamemanager onpausegm");
        Assert.True(Play.Object("pausepanelgm").activeSelf);
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(1, Play.Count("ad: level paused interstitial shown"));
        Play.Run("click Gamemanager onresumegm");
        Assert.False(Play.Object("pausepanelgm").activeSelf);
        Assert.Equal(1, Time.timeScale);
        Assert.False(AdsManager.Instance.bannerShown);
        Gamemanager before = Gamemanager.Instance;
        // Restart reloads Levelone with a new Gamemanager, so a reference held from before points
        // at the old one.
        Play.Run("click Gamemanager onrestartgm");
        Assert.Equal("Levelone", Play.Scene);
        Assert.NotSame(before, Gamemanager.Instance);
        // Main menu is reached through the pause panel and sets time back to 1, although pausing
        // set it to 0.
        Play.Run("click Gamemanager onpausegm", "click Gamemanager onmainmenugm");
        Assert.Equal("Mainmenu", Play.Scene);
        Assert.Equal(1, Time.timeScale);
        // Next level from a freshly picked level 1 ends on the levels scene, with the banner shown
        // again.
        Play.Run("click SceneSelection sceneselect level1", "click levelselection ButtonClick 1", "click Gamemanager onnextlevel");
        Assert.Equal("levels", Play.Scene);
        Assert.True(AdsManager.Instance.bannerShown);
    }

    [Fact]
    public void PlayTimerCountsScaledTimeUntilTheLevelIsComplete()
    {
        Play.Level(1);
        // Before start, time is held at 0, so a second of waiting adds nothing to totalTime.
        Play.Run("wait 1");
        Assert.Equal(0, Gamemanager.totalTime);
        Play.Run("click bowAndArrow startGame", "wait 1");
        // The range leaves room for whole frames on either side of the one-second wait.
        Assert.InRange(Gamemanager.totalTime, 0.99f, 1.04f);
        Play.Run("click Gamemanager onlevelcompletegm");
        float atComplete = Gamemanager.totalTime;
        // Resuming after completion runs time again, but totalTime stays where it stopped while
        // islevelcomplete is set.
        Play.Run("click Gamemanager onresumegm", "wait 1");
        Assert.Equal(atComplete, Gamemanager.totalTime);
    }

    [Fact]
    public void OnlyTheSelectedLevelsObjectGroupIsActive()
    {
        Play.Level(3);
        Transform groups = Play.Object("levelbaseobjects").transform;
        // There are twenty groups, and level 3 maps to index 2, so level n uses child n - 1.
        Assert.Equal(20, groups.childCount);
        for (int i = 0; i < 20; i++)
        {
            Assert.Equal(i == 2, groups.GetChild(i).gameObject.activeSelf);
        }
    }

    [Fact]
    public void WheelSpinsAndHoldsTimeRunning()
    {
        Play.Level(46);
        Host.Frame();
        // Level 46 runs time at 1 without start being pressed, unlike level 2, whose start panel
        // holds it at 0.
        Assert.Equal(1, Time.timeScale);
        float before = Play.Object("wheel").transform.eulerAngles.z;
        Play.Run("wait 0.2");
        // About 50 degrees in 0.2 s means the wheel turns near 250 degrees a second; the range
        // allows 1 degree either side.
        Assert.InRange(Play.Object("wheel").transform.eulerAngles.z - before, 49f, 51f);
    }
}
