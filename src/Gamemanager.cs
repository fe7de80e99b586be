/*
 * Runs one play session of a level. At scene start it reads the selected level number and saved
 * preferences to set the crusher count, switch level-specific objects on or off, and show a start
 * panel with the level's goal while time is frozen. Public handlers then pause, resume, restart,
 * fail, complete or leave the level by toggling panels, setting Time.timeScale, loading scenes and
 * asking AdsManager to show or hide ads, several of them only while the Removeads preference is 0.
 * Update polls every frame to toggle the ad button, add up play time, refresh the crusher label,
 * run the crusher warning image and drain the fuel slider. The static Instance, assigned in Awake,
 * together with the static completion flag and timer, exposes this state to other code.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
public class Gamemanager : MonoBehaviour {

    /// <summary>
    /// Seconds of scaled game time added up in Update while islevelcomplete is false. Being static,
    /// it is shared by every instance, and nothing in this class resets it, so it keeps counting
    /// across restarts and scene loads. Time.deltaTime is 0 while Time.timeScale is 0, so the
    /// frozen start, pause and complete screens add nothing to it.
    /// </summary>
    public static float totalTime;
    public GameObject particles;
    public GameObject particlesburstprefab;
    public GameObject bombspherecolider;
    public GameObject boxwheel;
    /// <summary>
    /// Set by crusherfunc when no crusher can be spent. While it is true, Update shows the animated
    /// warning image, and delayanimation clears it again.
    /// </summary>
    bool crusherbool;
    /// <summary>
    /// Holds the component from the most recent Awake and is null until one has run. A later Awake
    /// in a newly loaded scene replaces the earlier reference.
    /// </summary>
    static Gamemanager instance = null;
    public GameObject bombparticles;
    /// <summary>
    /// Static flag that Start clears and onlevelcompletegm sets. While it is true, Update stops
    /// adding to totalTime.
    /// </summary>
    public static bool islevelcomplete;
    public GameObject adsbutton;
    public GameObject sliderobject;
    /// <summary>
    /// Its score is added to the saved gold when onlevelcompletegm runs.
    /// </summary>
    public bowAndArrow Bad;
    public float FuelHealth;
    public float FuelTotalhealth = 100;
    public float FuelHealthSpeed = 10;
    /// <summary>
    /// Seconds gathered since the last fuel tick in Update. It is reset to 0 after each tick, so
    /// any time past one second is dropped instead of carried over.
    /// </summary>
    public float TimerFuel;
    /// <summary>
    /// Slider whose value Update lowers while fuel drains. Once the value is 0 or below,
    /// sliderobject is hidden.
    /// </summary>
    public Slider Fuelcurrenthealth;
    public GameObject sliderFuel;
    public float timerballpin;

    /// <summary>
    /// Crushers left in this level. It starts from the serialized value, which is 2 unless changed
    /// in the Inspector, and Start adds a bonus for the saved rifle choice. crusherfunc spends one
    /// per use, and Update shows the number in crushertext on every frame.
    /// </summary>
    public int crushercounter = 2;

    /// <summary>
    /// Reset to 0 in Start. Once it rises above 1, Update shows the fuel slider and begins draining
    /// it.
    /// </summary>
    public int arrowboxcouter;
    public GameObject ballpinobject;
    /// <summary>
    /// Reset to 0 in Start together with arrowboxcouter.
    /// </summary>
    public int counterballpins;

    /// <summary>
    /// Cleared in Start on every scene load.
    /// </summary>
    public bool startbool;
    [SerializeField] private Text StartInfoText;
    [SerializeField] private Text LevelText;

    

    /// <summary>
    /// Read-only view of the stored component. It returns the one assigned by the latest Awake, or
    /// null before any Awake has run.
    /// </summary>
    public static Gamemanager Instance
    {
        get
        {
            return instance;
        }
    }

    void Awake()
    {
        // Awake runs before Start, so the reference is already in place by the time this
        // component's Start reaches the level setup.
        instance = this;
    }
    /// <summary>
    /// Opens a fixed store page through Application.OpenURL. No game state changes.
    /// </summary>
    public void banner1()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.othergame1");
    }
    /// <summary>
    /// Same as banner1 but with a different store page.
    /// </summary>
    public void banner2()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.othergame2");
    }
    public void reward()
    {
        // Requests the ad registered under the rewardedVideo placement, then hides both banner
        // kinds. arrowbool is raised as soon as these calls return, because nothing here waits for
        // or checks the ad's outcome.
        AdsManager.Instance.ShowAd("rewardedVideo");
        AdsManager.Instance.hideBanner();
        AdsManager.Instance.hideMediumBanner();
        arrowbool = true;
    }

    #region Panels
    /// <summary>
    /// The pause and complete panels are hidden in Start and shown by onpausegm and
    /// onlevelcompletegm. startpanel is shown in Start for levels 1 to 100. loadingscreengm is
    /// hidden in Start and shown by onmainmenugm.
    /// </summary>
    public GameObject pausepanelgm;
    public GameObject completepanelgm;
    public GameObject startpanel;
    public GameObject loadingscreengm;
    #endregion
    public GameObject bombobject;
    /// <summary>
    /// crusherfunc indexes this array by the saved rifle value 0 to 3, so rifle 3 needs at least
    /// four entries.
    /// </summary>
    public GameObject[] crusher;
    /// <summary>
    /// Warning image that is shown, with its Animator enabled, while crusherbool is true.
    /// </summary>
    public GameObject image;
    public Text crushertext;
    public GameObject ballonwheels;
    public GameObject wheel;
    public GameObject balloncloud;
    public GameObject Screencollier;
    public GameObject balloncloudchild;
    /// <summary>
    /// This is static, set when a rewarded ad is requested; nothing reads it.
    /// </summary>
    public static bool arrowbool;
    // Use this for initialization
    void Start()
    {
        // Adds a bonus to the starting count according to the saved rifle choice. From 2, rifle 0
        // gives 4, rifle 1 gives 12, rifle 2 gives 17 and rifle 3 gives 22. A missing rifle key
        // reads as 0 and gets the rifle 0 bonus; any other value leaves the count at 2.
        if (PlayerPrefs.GetInt("rifle") == 0)
        {
            crushercounter = crushercounter + 2;
        }
        if (PlayerPrefs.GetInt("rifle") == 1)
        {
            crushercounter = crushercounter + 10;
        }
        if (PlayerPrefs.GetInt("rifle") == 2)
        {
            crushercounter = crushercounter + 15;
        }
        if (PlayerPrefs.GetInt("rifle") == 3)
        {
            crushercounter = crushercounter + 20;
        }
        #region crusherdata
        // One-time grant. While addcrusher is still 0, as it is before it has ever been written,
        // the saved crusher total gains 2 and the flag becomes 1, so later scene loads skip this
        // block.
        if (PlayerPrefs.GetInt("addcrusher") == 0)
        {
            PlayerPrefs.SetInt("crusher", PlayerPrefs.GetInt("crusher") + 2);
            // The flag is written before the Save call, so both are persisted together.
            PlayerPrefs.SetInt("addcrusher", 1);
            PlayerPrefs.Save();
        }
        #endregion
        // The completion flag is static and would otherwise stay true after the previous level was
        // completed, which would stop totalTime from counting in this one.
        islevelcomplete = false;
        startbool = false;
        // Wheel balloons appear only for levels 46 to 50. These are the levels whose start texts
        // ask for wheel balloon hits.
        if (levelselection.levelselected >= 46 && levelselection.levelselected <= 50)
        {
            ballonwheels.SetActive(true);
        }
        else
        {
            ballonwheels.SetActive(false);
        }
        #region balloonscloud

        // The balloon cloud is shown only for levels 70 to 90 and hidden for every other level.
        if (levelselection.levelselected >= 70 && levelselection.levelselected <= 90)
        {
            balloncloud.SetActive(true);
        }
        else
        {
            balloncloud.SetActive(false);
        }
        #endregion
        loadingscreengm.SetActive(false);
        // The bomb is switched on for levels 11 to 50. Outside that range it is left as the scene
        // set it, because this check has no else branch.
        if (levelselection.levelselected >= 11 && levelselection.levelselected <= 50)
        {
            bombobject.SetActive(true);
        }
        // Unlike the other references used in Start, this one is null-checked, so it may be left
        // unassigned.
        if(bombspherecolider != null)
        {
            bombspherecolider.SetActive(false);

        }
        arrowboxcouter = 0;
        counterballpins = 0;


        // The fuel slider, the ball-pin object and the pause and complete panels all start hidden.
        // Update and the handlers show the slider and panels later.
        sliderobject.SetActive(false);
        ballpinobject.SetActive(false);
        pausepanelgm.SetActive(false);
        completepanelgm.SetActive(false);
        #region tutorial
        // all baloon 200
        if (levelselection.levelselected == 1)
        {
            // Each branch of this chain, one per level from 1 to 100, shows the start panel with
            // that level's goal and sets Time.timeScale to 0. Play stays frozen until something
            // sets it back to 1, as startGamebowarrow, onresumegm and the scene-loading handlers
            // do. LevelText is joined without a space, so level 7 reads Level7. Level 1 requests
            // no banner.
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 200 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        // all baloon 230
        else if (levelselection.levelselected == 2)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 230 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            // Levels 2 to 39 and 41 to 50 request a banner as their start panel opens. This call
            // skips the Removeads check that the pause, fail and complete handlers make.
            AdsManager.Instance.showBanner();
        }
        //all ballon 270
        else if (levelselection.levelselected == 3)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 270 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        //all ballon 300
        else if (levelselection.levelselected == 4)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 300 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        //all ballon 350
        else if (levelselection.levelselected == 5)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 350 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        // normal ballons
        else if (levelselection.levelselected == 6)
        {
            startpanel.SetActive(true);
            // From level 6 on, some start texts list hit counts and an arrow total instead of a
            // score. The text is for display only; nothing in this class counts those hits.
            StartInfoText.text = "hit 10 red ballons, 5 big baloons, Total arrow 15";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        //normal ballons
        else if (levelselection.levelselected == 7)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "hit 10 red ballons, 5 big baloons, 5 Green ballon, Total arrow 20";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        //normal ballons
        else if (levelselection.levelselected == 8)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "hit 10 red ballons, 7 big baloons, 3 Green ballon, Total arrow 20";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        //normal ballons
        else if (levelselection.levelselected == 9)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "hit 10 red ballons, 7 big baloons, 8 Green ballon, Total arrow 25";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        //normal ballons
        else if (levelselection.levelselected == 10)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "hit 10 red ballons, 8 big baloons, 7 Green ballon, Total arrow 20";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        #endregion
        #region tripleshot
        else if (levelselection.levelselected == 11)
        {
            // Levels 11 to 50 also have bombobject enabled by the range check earlier in Start.
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 580 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        else if (levelselection.levelselected == 12)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 600 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }

        else if (levelselection.levelselected == 13)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 650 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        else if (levelselection.levelselected == 14)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 700 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        else if (levelselection.levelselected == 15)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 750 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        // big smalll ballons
        else if (levelselection.levelselected == 16)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "hit 10 red ballons, 5 big baloons, 2 bombs, Total arrow 17";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        //all ballons
        else if (levelselection.levelselected == 17)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "hit 10 red ballons, 5 big baloons,5 Green Ballons, 2 bombs, Total arrow 22";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        //normal ballons
        else if (levelselection.levelselected == 18)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "hit 10 red ballons, 7 big baloons,3 Green Ballons, 3 bombs, Total arrow 23";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        //normal ballons
        else if (levelselection.levelselected == 19)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "hit 10 red ballons, 7 big baloons,8 Green Ballons, 3 bombs, Total arrow 28";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        //normal ballons
        else if (levelselection.levelselected == 20)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "hit 10 red ballons, 8 big baloons,7 Green Ballons, 3 bombs, Total arrow 28";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        #endregion
        #region trishotbombs
        else if (levelselection.levelselected == 21)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 700 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        else if (levelselection.levelselected == 22)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 730 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }

        else if (levelselection.levelselected == 23)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 770 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        else if (levelselection.levelselected == 24)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 800 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }

        else if (levelselection.levelselected == 25)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 850 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        // big smalll ballons

        // big smalll ballons
        else if (levelselection.levelselected == 26)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "hit 10 red ballons, 5 big baloons, 2 bombs, Total arrow 17";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        //all ballons
        else if (levelselection.levelselected == 27)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "hit 10 red ballons, 5 big baloons,5 Green Ballons, 2 bombs, Total arrow 22";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        //normal ballons
        else if (levelselection.levelselected == 28)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "hit 10 red ballons, 7 big baloons,3 Green Ballons, 3 bombs, Total arrow 23";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        //normal ballons
        else if (levelselection.levelselected == 29)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "hit 10 red ballons, 7 big baloons,8 Green Ballons, 3 bombs, Total arrow 28";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        //normal ballons
        else if (levelselection.levelselected == 30)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "hit 10 red ballons, 8 big baloons,7 Green Ballons, 3 bombs, Total arrow 28";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        #endregion
        #region bomb4
        else if (levelselection.levelselected == 31)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 580 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        else if (levelselection.levelselected == 32)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 600 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }

        else if (levelselection.levelselected == 33)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 650 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        else if (levelselection.levelselected == 34)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 700 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }

        else if (levelselection.levelselected == 35)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 750 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        // big smalll ballons
        // big smalll ballons
        else if (levelselection.levelselected == 36)
        {
            startpanel.SetActive(true);
            // Levels 36 to 40 add a bomb count to the score goal in their texts.
            StartInfoText.text = "Earn 800 Score For Level Completion hit 4 bombs";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        //all ballons
        else if (levelselection.levelselected == 37)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 850 Score For Level Completion hit 4 bombs hit 4 bombs";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        //normal ballons
        else if (levelselection.levelselected == 38)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 900 Score For Level Completion hit 4 bombs";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        //normal ballons
        else if (levelselection.levelselected == 39)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 950 Score For Level Completion hit 4 bombs";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        //normal ballons
        else if (levelselection.levelselected == 40)
        {
            // Level 40 shows its panel and freezes time but requests no banner, unlike levels 39
            // and 41.
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 250 Score For Level Completion hit 4 bombs";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        #endregion
        #region ballonwheel
        // big smalll ballons
        else if (levelselection.levelselected == 41)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 700 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        //all ballons
        else if (levelselection.levelselected == 42)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 750 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        //normal ballons
        else if (levelselection.levelselected == 43)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 800 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        //normal ballons
        else if (levelselection.levelselected == 44)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 850 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        //normal ballons
        else if (levelselection.levelselected == 45)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 900 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        //normal ballons
        else if (levelselection.levelselected == 46)
        {
            startpanel.SetActive(true);
            // These wheel-balloon goals go with ballonwheels, which Start enabled earlier for
            // levels 46 to 50.
            StartInfoText.text = "hit 1 wheel ballons, 10 big baloons, 4 bombs";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        //normal ballons
        else if (levelselection.levelselected == 47)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "hit 2 wheel ballons, 11 big baloons, 5 bombs";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        //normal ballons
        else if (levelselection.levelselected == 48)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "hit 3 wheel ballons, 12 big baloons, 6 bombs";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        //normal ballons
        else if (levelselection.levelselected == 49)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "hit 4 wheel ballons, 13 big baloons, 7 bombs";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        //normal ballons
        else if (levelselection.levelselected == 50)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "hit 5 wheel ballons, 14 big baloons, 8 bombs";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
            AdsManager.Instance.showBanner();
        }
        #endregion
        #region cloudballons
        else if (levelselection.levelselected == 51)
        {
            // From level 51 through 100, the branches show the panel and freeze time without
            // requesting a banner.
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 580 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        else if (levelselection.levelselected == 52)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 600 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }

        else if (levelselection.levelselected == 53)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 650 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        else if (levelselection.levelselected == 54)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 700 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }

        else if (levelselection.levelselected == 55)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 750 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        // big smalll ballons

        // big smalll ballons
        else if (levelselection.levelselected == 56)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 800 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        //all ballons
        else if (levelselection.levelselected == 57)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 850 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        //normal ballons
        else if (levelselection.levelselected == 58)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 900 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        //normal ballons
        else if (levelselection.levelselected == 59)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 950 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        //normal ballons
        else if (levelselection.levelselected == 60)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 1000 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        #endregion
        #region cheetha
        // all baloon 200
        else if (levelselection.levelselected == 61)
        {
            // Levels 61 to 65 reuse the 200 to 350 score goals of levels 1 to 5, and the following
            // levels climb to 550.
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 200 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        else if (levelselection.levelselected == 62)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 230 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }

        else if (levelselection.levelselected == 63)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 270 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        else if (levelselection.levelselected == 64)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 300 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }

        else if (levelselection.levelselected == 65)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 350 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        // big smalll ballons

        // big smalll ballons
        else if (levelselection.levelselected == 66)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 380 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        //all ballons
        else if (levelselection.levelselected == 67)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 450 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        //normal ballons
        else if (levelselection.levelselected == 68)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 500 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        //normal ballons
        else if (levelselection.levelselected == 69)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 530 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        //normal ballons
        else if (levelselection.levelselected == 70)
        {
            // Level 70 is the first level with balloncloud enabled by the range check earlier in
            // Start.
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 550 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        #endregion
        #region burstballonedprefabs
        else if (levelselection.levelselected == 71)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 580 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        else if (levelselection.levelselected == 72)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 600 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }

        else if (levelselection.levelselected == 73)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 650 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        else if (levelselection.levelselected == 74)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 700 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }

        else if (levelselection.levelselected == 75)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 750 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        // big smalll ballons

        // big smalll ballons
        else if (levelselection.levelselected == 76)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 800 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        //all ballons
        else if (levelselection.levelselected == 77)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 850 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        //normal ballons
        else if (levelselection.levelselected == 78)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 900 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        //normal ballons
        else if (levelselection.levelselected == 79)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 950 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        //normal ballons
        else if (levelselection.levelselected == 80)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 1000 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        #endregion
        #region theonlycloud
        // all baloon 200
        else if (levelselection.levelselected == 81)
        {
            // Levels 81 to 90 still fall inside the 70 to 90 cloud range, so balloncloud is active
            // for them.
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 200 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        else if (levelselection.levelselected == 82)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 230 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }

        else if (levelselection.levelselected == 83)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 270 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        else if (levelselection.levelselected == 84)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 300 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }

        else if (levelselection.levelselected == 85)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 350 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        // big smalll ballons

        // big smalll ballons
        else if (levelselection.levelselected == 86)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 380 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        //all ballons
        else if (levelselection.levelselected == 87)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 450 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        //normal ballons
        else if (levelselection.levelselected == 88)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 500 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        //normal ballons
        else if (levelselection.levelselected == 89)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 530 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        //normal ballons
        else if (levelselection.levelselected == 90)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 550 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        #endregion
        #region allcloudsets
        else if (levelselection.levelselected == 91)
        {
            // Levels 91 to 100 lie outside the cloud range, so balloncloud is hidden for them.
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 580 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        else if (levelselection.levelselected == 92)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 600 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }

        else if (levelselection.levelselected == 93)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 650 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        else if (levelselection.levelselected == 94)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 700 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }

        else if (levelselection.levelselected == 95)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 750 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        // big smalll ballons

        // big smalll ballons
        else if (levelselection.levelselected == 96)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 800 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        //all ballons
        else if (levelselection.levelselected == 97)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 850 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        //normal ballons
        else if (levelselection.levelselected == 98)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 900 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        //normal ballons
        else if (levelselection.levelselected == 99)
        {
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 950 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        //normal ballons
        else if (levelselection.levelselected == 100)
        {
            // A level number outside 1 to 100 matches no branch. The start panel then keeps its
            // scene state, and Time.timeScale is left unchanged.
            startpanel.SetActive(true);
            StartInfoText.text = "Earn 1000 Score For Level Completion";
            LevelText.text = "Level" + levelselection.levelselected;
            Time.timeScale = 0;
        }
        #endregion
    }
    /// <summary>
    /// Spends one crusher when the level is 31 or higher and at least one remains, then activates
    /// the crusher object for the saved rifle choice. Otherwise it sets crusherbool so Update shows
    /// the warning image. Example: at level 35 with 4 left and rifle 2, the count drops to 3 and
    /// crusher[2] switches on. At level 20, or with 0 left, only the flag changes. A rifle value
    /// outside 0 to 3 still spends a crusher but enables none.
    /// </summary>
    public void crusherfunc()
    {

        if (levelselection.levelselected >= 31 && crushercounter > 0)
        {

            crushercounter--;
            if (PlayerPrefs.GetInt("rifle") == 0)
            {
                crusher[0].SetActive(true);
            }
            if (PlayerPrefs.GetInt("rifle") == 1)
            {
                crusher[1].SetActive(true);
            }
            if (PlayerPrefs.GetInt("rifle") == 2)
            {
                crusher[2].SetActive(true);
            }
            if (PlayerPrefs.GetInt("rifle") == 3)
            {
                crusher[3].SetActive(true);
            }
        }
        else
        {
            crusherbool = true;
        }
    }
    /// <summary>
    /// Only reports the failure to AdsManager and shows both banners, and only while Removeads is
    /// 0. It opens no panel and leaves Time.timeScale alone.
    /// </summary>
    public void onlevelfailgm()
    {
        if (PlayerPrefs.GetInt("Removeads", 0) == 0)
        {
            AdsManager.Instance.levelfailed();
            AdsManager.Instance.showBanner();
            AdsManager.Instance.showMediumBanner();
        }
    }
    /// <summary>
    /// Marks the level complete, which stops the timer in Update. It then raises the saved unlocked
    /// level, adds this run's score to the saved gold, shows the complete panel and freezes time.
    /// The ad calls are skipped when Removeads is nonzero.
    /// </summary>
    public void onlevelcompletegm()
    {
        if (PlayerPrefs.GetInt("Removeads", 0) == 0)
        {
            AdsManager.Instance.Levelcomplete();
            AdsManager.Instance.showBanner();
            AdsManager.Instance.showMediumBanner();
        }
        islevelcomplete = true;
        // The unlocked level only ever rises. Finishing level 7 with 5 saved stores 7; with 9
        // saved, it stays 9. A missing key reads as 0, so the first completion always stores its
        // level.
        if (levelselection.levelselected > PlayerPrefs.GetInt("Unlocked"))
        {
            PlayerPrefs.SetInt("Unlocked", levelselection.levelselected);
        }
        // Gold grows by Bad.score on each call, so calling this twice for the same run adds the
        // score twice.
        PlayerPrefs.SetInt("gold", PlayerPrefs.GetInt("gold") + Bad.score);
        completepanelgm.SetActive(true);
        // A time scale of 0 halts scaled time and physics until a later handler sets it back to 1.
        Time.timeScale = 0;
        Debug.Log("level compltes dear");
    }
    /// <summary>
    /// Shows the pause panel and freezes scaled time; onresumegm undoes both. The pause is reported
    /// to AdsManager and the banners are shown only while Removeads is 0.
    /// </summary>
    public void onpausegm()
    {
        if (PlayerPrefs.GetInt("Removeads", 0) == 0)
        {
            AdsManager.Instance.Levelpaused();
            AdsManager.Instance.showBanner();
            AdsManager.Instance.showMediumBanner();
        }
        pausepanelgm.SetActive(true);
        Time.timeScale = 0;
    }
    /// <summary>
    /// Hides both banners when Removeads is 0, closes the pause panel and restores normal time.
    /// </summary>
    public void onresumegm()
    {
        if (PlayerPrefs.GetInt("Removeads", 0) == 0)
        {
            AdsManager.Instance.hideBanner();
            AdsManager.Instance.hideMediumBanner();
        }
        pausepanelgm.SetActive(false);
        Time.timeScale = 1;
    }
    public void onrestartgm()
    {
        if (PlayerPrefs.GetInt("Removeads", 0) == 0)
        {
            AdsManager.Instance.hideBanner();
            AdsManager.Instance.hideMediumBanner();
        }
        // Reloading the active scene by name rebuilds the level through Start. Time.timeScale is
        // global and survives the load, so it is set back to 1 here; the start panel branches in
        // Start then set it to 0 again for levels 1 to 100.
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
        Time.timeScale = 1;
    }
    public void onmainmenugm()
    {
        // The loading screen is shown before the load request. Time scale is reset after the call
        // so that a paused value does not carry into the menu scene.
        loadingscreengm.SetActive(true);
        SceneManager.LoadScene("Mainmenu");
        Time.timeScale = 1;

    }
    /// <summary>
    /// Loads the scene named levels, restores normal time and shows a banner without checking
    /// Removeads.
    /// </summary>
    public void onnextlevel()
    {
        SceneManager.LoadScene("levels");
        Time.timeScale = 1;
        AdsManager.Instance.showBanner();
    }
    /// <summary>
    /// Switches the bowAndArrow singleton from its menu, highscore and instructions canvases to the
    /// game canvas, then restores normal time, which ends the freeze set by the start panel branch.
    /// It goes through bowAndArrow.Instance rather than the Bad field and does not hide startpanel.
    /// </summary>
    public void startGamebowarrow()
    {
        bowAndArrow.Instance.menuCanvas.enabled = false;
        bowAndArrow.Instance.highscoreCanvas.enabled = false;
        bowAndArrow.Instance.instructionsCanvas.enabled = false;

        bowAndArrow.Instance.gameCanvas.enabled = true;

        Time.timeScale = 1;
    }
    /// <summary>
    /// Scheduled from Update five seconds after crusherbool is seen as true. Clearing the flag
    /// hides the image on the next frame, and CancelInvoke drops the extra delayanimation calls
    /// that Update queued on each later frame while the flag stayed set.
    /// </summary>
    private void delayanimation()
    {
        crusherbool = false;
        CancelInvoke("delayanimation");
    }
    // Update is called once per frame
    void Update () {
        // Polls the ad service every frame, so the ad button is shown only while an ad reports
        // ready and is hidden as soon as it stops being ready.
        if ( Advertisement.IsReady())
        {
            adsbutton.SetActive(true);
        }
        else
        {
            adsbutton.SetActive(false);
        }

        if(!islevelcomplete)
        {
            // print writes the running total to the log on every frame while the level is not
            // complete.
            totalTime += Time.deltaTime;
            print("totaltime " + totalTime);
        }
 
        // Refreshing the label every frame keeps it in step with crusherfunc and Start without
        // either of them touching the Text.
        crushertext.text = crushercounter.ToString();
        if(crusherbool == true)
        {
          
            // While the flag stays set, each frame re-enables the Animator, shows the image and
            // queues another delayed call. At 60 frames a second, that is about 300 queued calls
            // over five seconds, until the first one runs and cancels the rest.
            image.GetComponent<Animator>().enabled = true;
            image.SetActive(true);
            Invoke("delayanimation", 5);
        }
        else
        {
            image.SetActive(false);

        }
        #region fuel stuff
        // Draining begins once the count reaches 2 and continues every frame after that, because
        // nothing here lowers the count. Example at 60 frames a second: TimerFuel passes 1 on
        // about the 61st frame (61 × 1/60 ≈ 1.017), the slider drops, and the timer restarts from
        // 0.
        if (arrowboxcouter > 1)
        {
            sliderobject.SetActive(true);
            TimerFuel += Time.deltaTime;
            // The slider loses 0.2 once each second.
            if (TimerFuel > 1)
            {
                Fuelcurrenthealth.value -= 0.2f;
                TimerFuel = 0;
            }
        }
        // This check runs every frame whether or not draining is active. A slider at 0 or below
        // therefore ends each frame hidden, even when the block above showed it in that same
        // frame.
        if (Fuelcurrenthealth.value  <= 0)
        {
            sliderobject.SetActive(false);
        }
        #endregion
    }
}
