/*
 * Checks balloon spawning and flight on level 1. Each test starts play through Play.Playing and
 * advances game time with wait commands. Spawned balloons are counted by name, and a red balloon's
 * waypoint flags are sampled frame by frame.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Balloon spawners and flight: jobs 21 and 22.</summary>
public class BalloonTests
{
    static int Balloons(string tag)
    {
        // Matches the tag plus "(Clone)", the name Unity gives an instantiated copy, so the prefab
        // itself is never counted.
        return Host.sceneObjects.Count(go => go.name == tag + "(Clone)");
    }

    [Fact]
    public void SpawnersReleaseBalloonsAtTheirPaceUpToTheirLimit()
    {
        Play.Playing(1);
        Play.Run("wait 10.2");
        Assert.Equal(5, Balloons("red"));
        Assert.Equal(2, Balloons("green"));
        Assert.Equal(1, Balloons("umberalla"));
        Assert.Equal(3, Balloons("bomb"));
        Assert.Equal(3, Balloons("wheel"));
        // After four more seconds red stays at 5, so it has reached its limit, while bomb rises
        // from 3 to 4.
        Play.Run("wait 4");
        Assert.Equal(5, Balloons("red"));
        Assert.Equal(4, Balloons("bomb"));
    }

    [Fact]
    public void BalloonsFlyFromAToBToCToDAndBack()
    {
        Play.Playing(1);
        Play.Run("wait 2.1");
        ballonsonemovepoints balloon = GameObject.Find("red(Clone)").GetComponent<ballonsonemovepoints>();
        var legs = new List<string>();
        // Caps the loop at 1500 frames and stops once five legs are recorded. A leg is added only
        // when it differs from the last one, and "d" is the fallback when none of Pa, Pb and Pc is
        // set.
        for (int frame = 0; frame < 60 * 25 && legs.Count < 5; frame++)
        {
            string leg = balloon.Pa ? "a" : balloon.Pb ? "b" : balloon.Pc ? "c" : "d";
            if (legs.Count == 0 || legs[legs.Count - 1] != leg)
            {
                legs.Add(leg);
            }
            Host.Frame();
        }
        Assert.Equal(new[] { "a", "b", "c", "d", "a" }, legs);
    }
}
