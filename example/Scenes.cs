/*
 * Builds each scene's objects in code for Host: BuildList pairs a scene name with the method that
 * creates it, and Host.LoadNow calls that method, then wakes and starts what it made. The Make
 * helpers create, parent and place objects and add components. Set writes a script's private
 * fields by reflection, and Host.MakePrefab takes template objects out of the scene so scripts can
 * copy them. Levelone wires Gamemanager, the bow and five balloon spawners to each other and to
 * the objects their fields expect.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The build list, and each scene's objects built in code the way the Unity scene would hold them.
/// Each object is named after the field that holds it or the class of its script; private
/// [SerializeField] fields are set by reflection, as Unity's serializer does.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// The array index is the build index: Host.Start loads entry 0 and Host.SceneIndex finds a
    /// scene by exact, case-sensitive name, so a load by name must match these strings, "levels" in
    /// lower case included.
    /// </summary>
    public static readonly (string name, Action build)[] BuildList =
    {
        ("Splash", Splash),
        ("Mainmenu", Mainmenu),
        ("levels", Levels),
        ("Levelone", Levelone),
    };

    /// <summary>
    /// Host.Wake returns at once while a scene is being built, so no Awake runs here; LoadNow wakes
    /// the finished scene afterwards.
    /// </summary>
    static GameObject Make(string name, GameObject parent = null, bool active = true)
    {
        GameObject go = new GameObject(name);
        if (parent != null)
        {
            go.transform.parent = parent.transform;
        }
        go.SetActive(active);
        return go;
    }

    static T Make<T>(string name, GameObject parent = null) where T : Component, new()
    {
        return Make(name, parent).AddComponent<T>();
    }

    static GameObject At(GameObject go, float x, float y, float z)
    {
        go.transform.position = new Vector3(x, y, z);
        return go;
    }

    static void Box(GameObject go, float x, float y, float z)
    {
        go.AddComponent<BoxCollider>().size = new Vector3(x, y, z);
    }

    /// <summary>
    /// With these flags GetField looks only at fields the script's class can see, so a private
    /// field declared in a base class is not found; a misspelt name gives null and SetValue then
    /// throws.
    /// </summary>
    static void Set(object script, string field, object value)
    {
        script.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(script, value);
    }

    static void Splash()
    {
        Make<AAA>("AAA");
        adInitialize ads = Make<adInitialize>("adInitialize");
        // Placeholder ids: the ad stand-in loads nothing with them.
        Set(ads, "BannerId", "banner-id");
        Set(ads, "BannerMedium", "medium-banner-id");
        Set(ads, "InterstitialId", "interstitial-id");
        Set(ads, "unityid", "unity-game-id");
    }

    static void Mainmenu()
    {
        Make<SceneSelection>("SceneSelection");
    }

    static void Levels()
    {
        levelselection screen = Make<levelselection>("levelselection");
        screen.levelselectionssobj = Make("levelselectionssobj");
        // One hundred level buttons, level1 to level100, start not interactable, each with a label
        // (label7 has text "7") whose Text and Animator are off.
        for (int i = 1; i <= 100; i++)
        {
            GameObject button = Make("level" + i, screen.levelselectionssobj);
            button.AddComponent<Button>().interactable = false;
            GameObject label = Make("label" + i, button);
            label.AddComponent<Animator>().enabled = false;
            Text text = label.AddComponent<Text>();
            text.text = i.ToString();
            text.enabled = false;
        }
        screen.levelselectionssobj1 = Make("levelselectionssobj1");
        screen.levelselectionssobj2 = Make("levelselectionssobj2");
        screen.levelselectionssobj3 = Make("levelselectionssobj3");
        screen.levelselectionssobj4 = Make("levelselectionssobj4");
        screen.loading = Make("loading");
        screen.loadingscreen = Make("loadingscreen");
    }

    static void Levelone()
    {
        GameObject camera = At(Make("camera"), 0, 0, -10);
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
        camera.AddComponent<camMovement>();
        // A ground below for missed arrows, and a background behind for the mouse ray.
        Box(At(Make("ground"), 0, -6, 0), 10000, 1, 10);
        Box(At(Make("background"), 0, 0, 10), 10000, 10000, 1);

        Gamemanager manager = Make<Gamemanager>("Gamemanager");
        // These start inactive, as do the four crushers, the image and the start panel;
        // Fuelcurrenthealth is made under sliderobject and is hidden with it.
        manager.adsbutton = Make("adsbutton", null, false);
        manager.sliderobject = Make("sliderobject", null, false);
        manager.Fuelcurrenthealth = Make<Slider>("Fuelcurrenthealth", manager.sliderobject);
        manager.Fuelcurrenthealth.value = manager.Fuelcurrenthealth.maxValue;
        manager.ballpinobject = Make("ballpinobject");
        manager.bombobject = Make("bombobject", null, false);
        manager.ballonwheels = Make("ballonwheels");
        manager.wheel = Make("wheel", manager.ballonwheels);
        manager.wheel.AddComponent<carrotate>();
        manager.balloncloud = Make("balloncloud");
        manager.crusher = new GameObject[4];
        for (int i = 0; i < 4; i++)
        {
            manager.crusher[i] = Make("crusher" + i, null, false);
            // Each crusher's activefor script gets a reference to its own crusher object.
            manager.crusher[i].AddComponent<activefor>().crusher = manager.crusher[i];
        }
        manager.image = Make("image", null, false);
        manager.image.AddComponent<Animator>().enabled = false;
        manager.crushertext = Make<Text>("crushertext");
        manager.pausepanelgm = Make("pausepanelgm");
        manager.completepanelgm = Make("completepanelgm");
        manager.startpanel = Make("startpanel", null, false);
        manager.loadingscreengm = Make("loadingscreengm");
        // These private Text fields sit under the inactive startpanel, so they are hidden until
        // that panel is turned on.
        Set(manager, "StartInfoText", Make<Text>("StartInfoText", manager.startpanel));
        Set(manager, "LevelText", Make<Text>("LevelText", manager.startpanel));

        GameObject bowObject = At(Make("bowAndArrow"), -4.5f, -1, 0);
        bowObject.AddComponent<SpriteRenderer>();
        bowObject.AddComponent<AudioSource>();
        bowAndArrow bow = bowObject.AddComponent<bowAndArrow>();
        // The manager and the bow are linked both ways before any script wakes.
        manager.Bad = bow;
        bow.gameScript = manager;
        bow.gameManager = manager.gameObject;
        foreach (string canvas in new[] { "menuCanvas", "instructionsCanvas", "highscoreCanvas", "gameCanvas", "gameOverCanvas", "gameOverCanvasreard", "pausecanvas" })
        {
            // Each private canvas and text field of bowAndArrow gets an object named after the
            // field.
            Set(bow, canvas, Make<Canvas>(canvas));
        }
        foreach (string text in new[] { "arrowText", "scoreText", "redscoreText", "greenscoreText", "umerberallascoreText", "bombsscoreText", "wheelscoreText", "endscoreText", "actualHighscoreText", "newHighscoreText", "newHighText" })
        {
            Set(bow, text, Make<Text>(text));
        }
        bow.strips = new GameObject[6];
        for (int i = 0; i < 6; i++)
        {
            bow.strips[i] = Make("strip" + i);
        }
        bow.bowString = Make("bowString", bowObject);
        bow.arrowPrefab = new GameObject[4];
        for (int i = 0; i < 4; i++)
        {
            // Arrow templates have a box collider and rotateArrow but no Rigidbody; rotateArrow
            // treats a Rigidbody as the sign that an arrow has been shot.
            bow.arrowPrefab[i] = Make("arrow" + i);
            Box(bow.arrowPrefab[i], 0.8f, 0.2f, 0.5f);
            bow.arrowPrefab[i].AddComponent<rotateArrow>();
            Host.MakePrefab(bow.arrowPrefab[i]);
        }
        bow.risingText = Make("risingText");
        bow.risingText.AddComponent<TextMesh>();
        Host.MakePrefab(bow.risingText);
        bow.target = At(Make("target"), 3, 0, 0);
        // Tagged balloon, the target scores in rotateArrow but is not destroyed there.
        bow.target.tag = "balloon";
        Box(bow.target, 0.8f, 0.8f, 1);
        GameObject arrowbox = At(Make("arrowbox"), -2, 4, 0);
        // An arrow hitting this box raises Gamemanager.Instance.arrowboxcouter in rotateArrow.
        arrowbox.tag = "arrowbox";
        Box(arrowbox, 0.8f, 0.8f, 1);

        levelbaseobjects groups = Make<levelbaseobjects>("levelbaseobjects");
        // DeclaredOnly keeps inherited fields out, so each public field declared on
        // levelbaseobjects gets a child object of the same name; each such field must accept a
        // GameObject.
        foreach (FieldInfo group in typeof(levelbaseobjects).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
        {
            group.SetValue(groups, Make(group.Name, groups.gameObject));
        }

        // Arrival is tested on x and z, so c and d lie deeper than a and b: no leg passes over
        // another waypoint. The balloons' boxes are deep enough to be hit at either depth.
        At(Make("a"), -4, 2, 0);
        At(Make("b"), 4, 2, 0);
        At(Make("c"), 3, -1, 2);
        At(Make("d"), -3, -1, 2);
        // The five spawners sit 1.5 apart along y = -4, from x 0 to x 6; their tags are the five
        // kinds rotateArrow scores through setPoints1 to setPoints5.
        Spawner<instantiateballons>("red", 0);
        Spawner<instantiatebaloontwo>("green", 1.5f);
        Spawner<instantiatebaloonthree>("umberalla", 3);
        Spawner<instantiatebaloonfour>("bomb", 4.5f);
        Spawner<instantiatebaloonfive>("wheel", 6);
    }

    /// <summary>
    /// Builds one balloon template tagged with its kind, deep in z, moving at speed 2, takes it out
    /// of the scene, then puts a T object named after its class at (x, -4, 0) with its private
    /// Ballons field set to that template.
    /// </summary>
    static void Spawner<T>(string tag, float x) where T : MonoBehaviour, new()
    {
        GameObject balloon = Make(tag);
        balloon.tag = tag;
        Box(balloon, 0.8f, 1, 5);
        balloon.AddComponent<ballonsonemovepoints>().speed = 2;
        Host.MakePrefab(balloon);
        Set(At(Make(typeof(T).Name), x, -4, 0).AddComponent<T>(), "Ballons", balloon);
    }
}
