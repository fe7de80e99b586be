/*
 * Plays shots and checks their effects: how the bow turns, the arrow's launch speed and direction,
 * scores on the target and on balloons, misses, level completion, running out of arrows with its
 * continue offer, and the arrow boxes that start the fuel bar. Presses are given in screen pixels,
 * with the camera position at (640, 360) and 72 pixels to one world unit, the same mapping
 * Play.ShootAt uses. ShootAt and ShootGround aim with a full pull and then wait for the arrow's
 * flight.
 */
using UnityEngine;
using Xunit;

/// <summary>Aiming, hits, completion, the quiver and the fuel bar: jobs 9 to 12 and 15.</summary>
public class ShootingTests
{
    /// <summary>
    /// GameObject.Find returns only an active object, and each read here comes right after a shot.
    /// </summary>
    static GameObject Arrow { get { return GameObject.Find("arrow"); } }

    [Fact]
    public void PullingTurnsTheBowAndTheArrowLeavesAlongTheAim()
    {
        Play.Playing(1);
        // 4 units down-left of the bow: aim 45 degrees up-right, full pull.
        Vector3 bow = Play.Bow.transform.position;
        float x = 640 + (bow.x - 2.83f) * 72, y = 360 + (bow.y - 2.83f) * 72;
        // Holding for 0.1 s before release gives the bow time to turn toward the pull.
        Play.Run(System.FormattableString.Invariant($"press {x} {y}"), "wait 0.1");
        Assert.InRange(Play.Bow.transform.eulerAngles.z, 44.5f, 45.5f);
        // At this pull the string's middle point sits at about x = -1.44.
        Assert.InRange(Play.Object("bowString").GetComponent<LineRenderer>().GetPosition(1).x, -1.45f, -1.43f);
        Play.Run("release", "wait 0.05");
        Vector3 velocity = Arrow.GetComponent<Rigidbody>().velocity;
        // A full pull gives about 40 units a second, the speed ShootAt assumes.
        Assert.InRange(velocity.magnitude, 39f, 40.5f);
        Assert.InRange(Mathf.Atan2(velocity.y, velocity.x) * Mathf.Rad2Deg, 43f, 45.5f);
        Assert.InRange(Arrow.transform.eulerAngles.z, 43f, 45.5f);
        // The camera keeps up with the arrow, staying no more than 2 units behind it.
        Assert.InRange(Camera.main.transform.position.x, Arrow.transform.position.x - 2, Arrow.transform.position.x);
    }

    [Fact]
    public void ShortPullGivesAWeakerShot()
    {
        Play.Playing(1);
        Vector3 bow = Play.Bow.transform.position;
        // A press 1.5 units straight left of the bow gives a flat shot at about 20, half the
        // full-pull 40.
        Play.Run(System.FormattableString.Invariant($"press {640 + (bow.x - 1.5f) * 72} {360 + bow.y * 72}"), "wait 0.1", "release", "wait 0.02");
        Assert.InRange(Arrow.GetComponent<Rigidbody>().velocity.x, 19.5f, 20.5f);
    }

    [Fact]
    public void HittingTheTargetScoresAndNocksTheNextArrow()
    {
        Play.Playing(1);
        Vector3 target = Play.Bow.target.transform.position;
        Play.ShootAt(target);
        Assert.Equal("Score: 50", Play.Bow.scoreText.text);
        Assert.Equal("Arrows: 14", Play.Bow.arrowText.text);
        Assert.Equal("+", Play.Object("rt1").GetComponent<TextMesh>().text);
        // A hit moves the target elsewhere, and the arrow found afterwards has no Rigidbody.
        Assert.NotEqual(target, Play.Bow.target.transform.position);
        Assert.True(Play.Bow.target.activeSelf);
        Assert.Null(Arrow.GetComponent<Rigidbody>());
    }

    [Fact]
    public void HittingABalloonBurstsItAndCountsItsColour()
    {
        Play.Playing(6);
        // 2.1 s is long enough for the first red balloon to have spawned.
        Play.Run("wait 2.1");
        GameObject balloon = GameObject.Find("red(Clone)");
        // Lead the balloon: it flies toward waypoint a at 2 units a second.
        Vector3 heading = (GameObject.Find("a").transform.position - balloon.transform.position).normalized;
        // Aiming 0.5 units ahead along that heading allows for the balloon's motion while the
        // arrow flies.
        Play.ShootAt(balloon.transform.position + heading * 0.5f);
        // Unity's == treats a destroyed object as null, so this passes only if the balloon burst.
        Assert.True(balloon == null);
        Assert.Equal(1, Play.Bow.redpoints);
        Assert.Equal(50, Play.Bow.score);
        Assert.Equal("Red: 1/10", Play.Bow.redscoreText.text);
    }

    [Fact]
    public void AMissScoresNothing()
    {
        Play.Playing(1);
        Vector3 target = Play.Bow.target.transform.position;
        // ShootGround aims 0.5 right of and 4.5 below the bow with 0.3 s of flight; the arrow is
        // spent even though nothing scores.
        Play.ShootGround();
        Assert.Equal("Score: 0", Play.Bow.scoreText.text);
        Assert.Equal("Arrows: 14", Play.Bow.arrowText.text);
        Assert.Equal(target, Play.Bow.target.transform.position);
    }

    [Fact]
    public void ReachingTheGoalCompletesTheLevel()
    {
        Play.Playing(1);
        // Gold starts at 30, so a final 230 shows the level adds 200, the same as the final score.
        PlayerPrefs.SetInt("gold", 30);
        for (int i = 0; i < 4; i++)
        {
            // Four hits at 50 each reach level 1's goal of 200.
            Play.ShootAt(Play.Bow.target.transform.position);
        }
        Assert.Equal(200, Play.Bow.score);
        Assert.True(Play.Object("completepanelgm").activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("Unlocked"));
        Assert.Equal(230, PlayerPrefs.GetInt("gold"));
        Assert.Equal(0, Time.timeScale);
        Assert.True(Gamemanager.islevelcomplete);
        Assert.Equal(1, Play.Count("ad: level complete interstitial shown"));
    }

    [Fact]
    public void StrictGoalsNeedMoreThanTheirScore()
    {
        Play.Playing(11);
        // The score is set directly. 580 does not complete level 11 but 600 does, and each short
        // wait gives the game frames to check.
        Play.Bow.score = 580;
        Play.Run("wait 0.05");
        Assert.False(Play.Object("completepanelgm").activeSelf);
        Play.Bow.score = 600;
        // With Removeads at 1, no completion interstitial is logged.
        PlayerPrefs.SetInt("Removeads", 1);
        Play.Run("wait 0.05");
        Assert.True(Play.Object("completepanelgm").activeSelf);
        Assert.Equal(0, Play.Count("ad: level complete interstitial shown"));
    }

    static void EmptyTheQuiver()
    {
        // Shoots into the ground until no arrows are left, each shot spending one.
        while (Play.Bow.arrows > 0)
        {
            Play.ShootGround();
        }
    }

    [Fact]
    public void EmptyQuiverOffersAContinueThenFailsTheLevel()
    {
        Play.Playing(31);
        // Level 31 offers a continue: time stops and the medium banner shows.
        EmptyTheQuiver();
        Assert.True(Play.Bow.gameOverCanvasreard.enabled);
        Assert.Equal(0, Time.timeScale);
        Assert.True(AdsManager.Instance.mediumBannerShown);
        // Taking the reward closes the offer and runs time again. The next spent arrow ends the
        // game with one failure interstitial.
        Play.Run("click Gamemanager reward");
        Assert.False(Play.Bow.gameOverCanvasreard.enabled);
        Assert.Equal(1, Time.timeScale);
        Assert.False(Play.Bow.gameOverCanvas.enabled);
        Play.ShootGround();
        Assert.True(Play.Bow.gameOverCanvas.enabled);
        Assert.Equal(bowAndArrow.GameStates.over, Play.Bow.gameState);
        Assert.Equal(1, Play.Count("ad: level failed interstitial shown"));
    }

    [Fact]
    public void NoContinueAfterThreeContinues()
    {
        Play.Playing(31);
        // count is static and reset by Launch. At 3 no continue is offered and time keeps running.
        bowAndArrow.count = 3;
        EmptyTheQuiver();
        Assert.False(Play.Bow.gameOverCanvasreard.enabled);
        Assert.Equal(1, Time.timeScale);
        Play.ShootGround();
        Assert.True(Play.Bow.gameOverCanvas.enabled);
    }

    [Fact]
    public void TwoArrowBoxesRunTheFuelBarAndNoArrowIsCountedMeanwhile()
    {
        Play.Playing(1);
        Vector3 box = GameObject.Find("arrowbox").transform.position;
        // The first box hit only counts. The second, with a shorter 0.25 s wait, starts the fuel
        // bar.
        Play.ShootAt(box);
        Assert.Equal(1, Gamemanager.Instance.arrowboxcouter);
        Assert.False(Play.Object("sliderobject").activeSelf);
        Play.ShootAt(box, 0.25f);
        Assert.Equal(2, Gamemanager.Instance.arrowboxcouter);
        Assert.True(Play.Object("sliderobject").activeSelf);
        int arrows = Play.Bow.arrows;
        // While the bar runs, a shot leaves the arrow count unchanged.
        Play.ShootGround();
        Assert.Equal(arrows, Play.Bow.arrows);
        // One step of 0.2 a second, whatever the frame rate.
        Play.Run("wait 1");
        Assert.Equal(0.8f, Play.Get<UnityEngine.UI.Slider>("Fuelcurrenthealth").value, 3);
        Assert.True(Play.Object("sliderobject").activeSelf);
        // Five more seconds, six in all, bring the bar to 0 and hide it, after which shots spend
        // arrows again.
        Play.Run("wait 5");
        Assert.False(Play.Object("sliderobject").activeSelf);
        Assert.Equal(0, Play.Get<UnityEngine.UI.Slider>("Fuelcurrenthealth").value);
        Play.ShootGround();
        Assert.Equal(arrows - 1, Play.Bow.arrows);
    }
}
