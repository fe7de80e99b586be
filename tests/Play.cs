using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the game through the example's scenes and commands, as a player at the start would.
/// Each launch resets what a new run of the game would start without.
/// </summary>
static class Play
{
    static StringWriter output;

    public static void Launch(bool initialiseAds = true)
    {
        PlayerPrefs.DeleteAll();
        levelselection.levelselected = 0;
        adInitialize.initializeOnce = initialiseAds;
        bowAndArrow.count = 0;
        Gamemanager.totalTime = 0;
        Gamemanager.islevelcomplete = false;
        AdsManager.resume = false;
        AdsManager.Instance.bannerShown = false;
        AdsManager.Instance.mediumBannerShown = false;
        UnityEngine.Random.InitState(1);
        output = new StringWriter();
        Console.SetOut(output);
        Host.Start(Scenes.BuildList);
    }

    public static void Run(params string[] commands)
    {
        foreach (string command in commands)
        {
            Program.Run(command);
        }
    }

    /// <summary>Launches and picks level n through the menu and the level screen.</summary>
    public static void Level(int n, Action beforePick = null)
    {
        Launch();
        Run("wait 3.1", "click SceneSelection sceneselect level1");
        beforePick?.Invoke();
        Run("click levelselection ButtonClick " + n);
    }

    /// <summary>Picks level n and presses start.</summary>
    public static void Playing(int n)
    {
        Level(n);
        Run("click bowAndArrow startGame");
    }

    public static string Scene { get { return SceneManager.GetActiveScene().name; } }

    public static string Said { get { return output.ToString(); } }

    public static int Count(string line)
    {
        return Said.Split('\n').Count(l => l.Trim() == line);
    }

    /// <summary>A scene object by name, inactive ones too.</summary>
    public static GameObject Object(string name)
    {
        return Host.sceneObjects.First(go => go.name == name);
    }

    public static T Get<T>(string name) where T : Component
    {
        return Object(name).GetComponent<T>();
    }

    public static bowAndArrow Bow { get { return bowAndArrow.Instance; } }

    /// <summary>Presses behind the bow and lets go, aimed with full pull so the arrow's arc meets the point.</summary>
    public static void ShootAt(Vector3 point, float flight = 0.5f)
    {
        Vector3 bow = Bow.transform.position;
        double best = double.MaxValue, aim = 0;
        for (double degrees = -89; degrees < 89; degrees += 0.05)
        {
            double angle = degrees * Math.PI / 180;
            double startX = bow.x - 0.3 * Math.Cos(angle), startY = bow.y - 0.3 * Math.Sin(angle);
            double t = (point.x - startX) / (40 * Math.Cos(angle));
            double miss = Math.Abs(startY + 40 * Math.Sin(angle) * t - 4.905 * t * t - point.y);
            if (t > 0 && miss < best)
            {
                best = miss;
                aim = angle;
            }
        }
        Vector3 camera = Camera.main.transform.position;
        double x = 640 + (bow.x - 3.5 * Math.Cos(aim) - camera.x) * 72, y = 360 + (bow.y - 3.5 * Math.Sin(aim) - camera.y) * 72;
        Run(FormattableString.Invariant($"press {x:0.0} {y:0.0}"), "wait 0.05", "release", FormattableString.Invariant($"wait {flight}"));
    }

    public static void ShootGround()
    {
        ShootAt(Bow.transform.position + new Vector3(0.5f, -4.5f, 0), 0.3f);
    }
}
