/*
 * Checks the crusher power-up, the high-score screens, the instructions canvas and the Escape key.
 * Each test starts from a fresh launch through Play.Level or Play.Playing. Stored prefs such as
 * rifle and power are set between opening the level screen and picking the level. Timed effects
 * are checked by waiting just short of and just past the moment they should end.
 */
using UnityEngine;
using Xunit;

/// <summary>Crushers, high score, instructions and the menu: jobs 14 and 16.</summary>
public class ManagerTests
{
    [Fact]
    public void CrusherOfTheStoredRifleShowsForItsPowerTime()
    {
        // rifle 2 picks crusher2 and power 1 sets how long it shows; both are stored before the
        // level loads.
        Play.Level(31, () =>
        {
            PlayerPrefs.SetInt("rifle", 2);
            PlayerPrefs.SetInt("power", 1);
        });
        Play.Run("click bowAndArrow startGame", "click Gamemanager crusherfunc");
        Assert.Equal(16, Gamemanager.Instance.crushercounter);
        Assert.True(Play.Object("crusher2").activeSelf);
        Assert.False(Play.Object("crusher0").activeSelf);
        // Waits of 5.9 s and then 0.2 s more bracket a display of about six seconds for power 1;
        // the warning image is off afterwards as well.
        Play.Run("wait 5.9");
        Assert.True(Play.Object("crusher2").activeSelf);
        Play.Run("wait 0.2");
        Assert.False(Play.Object("crusher2").activeSelf);
        Assert.False(Play.Object("image").activeSelf);
    }

    [Fact]
    public void CrusherBelowLevelThirtyOneOrWithNoneLeftShowsTheWarning()
    {
        // Below level 31 the counter stays at 4 and the animated warning image shows instead of a
        // crusher, for about five seconds.
        Play.Playing(30);
        Play.Run("click Gamemanager crusherfunc");
        Assert.Equal(4, Gamemanager.Instance.crushercounter);
        Assert.True(Play.Object("image").activeSelf);
        Assert.True(Play.Get<Animator>("image").enabled);
        Play.Run("wait 4.9");
        Assert.True(Play.Object("image").activeSelf);
        Play.Run("wait 0.2");
        Assert.False(Play.Object("image").activeSelf);

        // After a relaunch at level 31 with crushercounter forced to 0, the same warning shows
        // instead of crusher0.
        Play.Playing(31);
        Gamemanager.Instance.crushercounter = 0;
        Play.Run("click Gamemanager crusherfunc");
        Assert.True(Play.Object("image").activeSelf);
        Assert.False(Play.Object("crusher0").activeSelf);
    }

    [Fact]
    public void HighScoreIsShownThenSavedAndTheGameReset()
    {
        Play.Playing(1);
        // One target hit scores 50, and Launch cleared every pref, so the stored record reads 0
        // and 50 counts as new.
        Play.ShootAt(Play.Bow.target.transform.position);
        Play.Run("click bowAndArrow showHighscore");
        Assert.True(Play.Bow.highscoreCanvas.enabled);
        Assert.False(Play.Bow.menuCanvas.enabled);
        Assert.True(Play.Bow.newHighText.enabled);
        Assert.Equal("Actual Hiscore: 0 points", Play.Bow.actualHighscoreText.text);
        Assert.Equal("Your Score: 50 points", Play.Bow.newHighscoreText.text);
        // Hiding the record screen is what stores the score, resets it to 0 and sets arrows to 16.
        Play.Run("click bowAndArrow hideHighScore");
        Assert.Equal(50, PlayerPrefs.GetInt("Score"));
        Assert.True(Play.Bow.menuCanvas.enabled);
        Assert.False(Play.Bow.highscoreCanvas.enabled);
        Assert.Equal(0, Play.Bow.score);
        Assert.Equal(16, Play.Bow.arrows);
    }

    [Fact]
    public void CheckHighScoreShowsARecordOrResets()
    {
        Play.Playing(1);
        Play.Bow.score = 20;
        PlayerPrefs.SetInt("Score", 50);
        // 20 is below the stored 50, so no record screen appears and the score resets.
        Play.Run("click bowAndArrow checkHighScore");
        Assert.False(Play.Bow.highscoreCanvas.enabled);
        Assert.True(Play.Bow.menuCanvas.enabled);
        Assert.Equal(0, Play.Bow.score);
        Play.Bow.score = 60;
        // 60 beats 50 and opens the record screen, but the stored score stays 50 until
        // hideHighScore runs.
        Play.Run("click bowAndArrow checkHighScore");
        Assert.True(Play.Bow.highscoreCanvas.enabled);
        Assert.Equal(50, PlayerPrefs.GetInt("Score"));
    }

    [Fact]
    public void InstructionsSwapWithTheMenu()
    {
        Play.Level(1);
        Play.Run("click bowAndArrow showInstructions");
        Assert.True(Play.Bow.instructionsCanvas.enabled);
        Assert.False(Play.Bow.menuCanvas.enabled);
        Play.Run("click bowAndArrow hideInstructions");
        Assert.False(Play.Bow.instructionsCanvas.enabled);
        Assert.True(Play.Bow.menuCanvas.enabled);
    }

    [Fact]
    public void EscapeInPlayOpensTheMenuAndOnTheMenuQuits()
    {
        Play.Playing(1);
        // The short wait lets a frame read the key. Escape during play switches to the menu, and
        // Escape again on the menu sets Host.quit.
        Play.Run("key Escape", "wait 0.02");
        Assert.Equal(bowAndArrow.GameStates.menu, Play.Bow.gameState);
        Assert.True(Play.Bow.menuCanvas.enabled);
        Assert.False(Host.quit);
        Play.Run("key Escape", "wait 0.02");
        Assert.True(Host.quit);
    }
}
