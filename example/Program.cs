/*
 * Drives the game from a text script: Main seeds the random generator, prints each loaded scene's
 * name, starts Host on the Scenes build list and hands each input line to Run. Run turns a command
 * into Host calls. wait runs frames, press, release and key only set input for the coming frames,
 * click sends a message and runs one frame, and show prints what State finds on objects. A
 * malformed command prints one line and reading goes on.
 */
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The start: does the host's part that Unity does for the game's scripts. It loads the build's
/// scene 0, then reads commands from standard input, one a line, until quit, the end of input or
/// Application.Quit.
/// </summary>
public static class Program
{
    public static void Main()
    {
        // Seeded, so that a run repeats.
        UnityEngine.Random.InitState(1);
        Host.SceneLoaded += name => Console.WriteLine("scene: " + name);
        Host.Start(Scenes.BuildList);
        string line;
        // Host.quit is tested before reading, so a quit raised during a command ends the run
        // without taking another line; the trim lets " quit " stop it too.
        while (!Host.quit && (line = Console.ReadLine()) != null && line.Trim() != "quit")
        {
            Run(line);
        }
        PlayerPrefs.Save();
    }

    /// <summary>Runs one command: wait, click, press, release, key or show.</summary>
    public static void Run(string line)
    {
        // Empty entries are dropped so doubled spaces don't shift the arguments; a blank line
        // gives no words and falls to the empty case.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        try
        {
            switch (words.Length == 0 ? "" : words[0])
            {
                case "":
                    break;
                case "wait":
                    // "wait 0.5" runs 0.5 / (1/60) = 30 frames.
                    Host.Wait(Number(words[1]));
                    break;
                case "click":
                    GameObject button = GameObject.Find(words[1]);
                    if (button == null)
                    {
                        Console.WriteLine("no active object " + words[1]);
                        break;
                    }
                    // "click name method arg" passes arg as one string; words after the fourth are
                    // ignored.
                    if (words.Length > 3)
                    {
                        button.SendMessage(words[2], words[3]);
                    }
                    else
                    {
                        button.SendMessage(words[2]);
                    }
                    // The frame lets the message's destroys and any requested scene switch take
                    // effect, since Host.Frame ends with them.
                    Host.Frame();
                    break;
                case "press":
                    // No frame runs here; the next wait is what lets scripts see the press.
                    Host.Press(Number(words[1]), Number(words[2]));
                    break;
                case "release":
                    Host.Release();
                    break;
                case "key":
                    Host.PressKey(Enum.Parse<KeyCode>(words[1]));
                    break;
                case "show":
                    Show(words.Length > 1 ? words[1] : null);
                    break;
                default:
                    Console.WriteLine("unknown command: " + line);
                    break;
            }
        }
        catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException || e is ArgumentException)
        {
            // For example "press 10" lacks a second number (IndexOutOfRangeException), "wait x"
            // fails to parse (FormatException) and an unknown key name fails Enum.Parse
            // (ArgumentException).
            Console.WriteLine("bad command: " + line);
        }
    }

    static float Number(string word)
    {
        // Invariant culture, so "0.5" parses the same whatever the machine's locale.
        return float.Parse(word, CultureInfo.InvariantCulture);
    }

    /// <summary>One object by name, or every active object with a Text, Canvas, Slider, Button, Animator or line, or that is turned.</summary>
    static void Show(string name)
    {
        bool found = false;
        foreach (GameObject go in Host.sceneObjects)
        {
            string state = State(go);
            // Given a name, inactive objects and those with an empty state are shown too; with no
            // name, only active objects whose state has something in it.
            if (name == null ? !go.activeInHierarchy || state == "" : go.name != name)
            {
                continue;
            }
            found = true;
            Console.WriteLine(go.name + (go.activeInHierarchy ? " active" : " inactive") + " at " + go.transform.position + state);
        }
        if (!found && name != null)
        {
            Console.WriteLine("no object " + name);
        }
    }

    static string State(GameObject go)
    {
        string state = "";
        Text text = go.GetComponent<Text>();
        if (text != null)
        {
            state += " text \"" + text.text + "\"" + (text.enabled ? "" : " (off)");
        }
        Canvas canvas = go.GetComponent<Canvas>();
        if (canvas != null)
        {
            state += canvas.enabled ? " canvas on" : " canvas off";
        }
        Slider slider = go.GetComponent<Slider>();
        if (slider != null)
        {
            state += " slider " + slider.value.ToString("0.00", CultureInfo.InvariantCulture);
        }
        Button button = go.GetComponent<Button>();
        if (button != null)
        {
            state += button.interactable ? " button interactable" : " button not interactable";
        }
        float angle = go.transform.eulerAngles.z;
        // eulerAngles.z lies in [0, 360), so both ends count as unturned: 0.03 and 359.97 print
        // nothing, 90 prints " turned 90.0 degrees".
        if (angle > 0.05f && angle < 359.95f)
        {
            state += " turned " + angle.ToString("0.0", CultureInfo.InvariantCulture) + " degrees";
        }
        Animator animator = go.GetComponent<Animator>();
        if (animator != null)
        {
            state += animator.enabled ? " animator on" : " animator off";
        }
        LineRenderer line = go.GetComponent<LineRenderer>();
        if (line != null)
        {
            state += " line";
            for (int i = 0; i < line.positionCount; i++)
            {
                state += " " + line.GetPosition(i);
            }
        }
        return state;
    }
}
