using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// One instance per scene is expected: Awake stores it in the static instance, so Instance returns
/// whichever component woke last. Gameplay fields come in two sets. Per-level budgets and goals
/// (arrows, red, green, umberalla, bombs, wheels) are set from tables. Tallies (score, redpoints,
/// greenpoints, umberallapoints, bombpoints, wheelpoints) are raised by the setPoints methods.
/// Update compares the two sets to decide completion.
/// </summary>
public class bowAndArrow : MonoBehaviour {

	/// <summary>
	/// Screens the Update switch reacts to. Only menu and game have logic there; instructions, over
	/// and hiscore do nothing per frame, so mouse and Escape input are ignored while in them.
	/// </summary>
	public enum GameStates
	{
		menu,
		instructions,
		game,
		over,
		hiscore
	}

	/// <summary>
	/// Starts at the enum default, menu, unless set in the Inspector. startGame moves it to game,
	/// showMenu back to menu, and createArrow to over when it finds no arrows left.
	/// </summary>
	public GameStates gameState;

	/// <summary>
	/// Canvases are shown and hidden through their enabled flag rather than by deactivating their
	/// objects. gameOverCanvasreard is the panel opened by createArrow when the last arrow is spent
	/// while count is below 3; Update hides it again when AdsManager.resume is set.
	/// </summary>
	public Canvas menuCanvas, instructionsCanvas, highscoreCanvas, gameCanvas, gameOverCanvas, gameOverCanvasreard, pausecanvas;
	public bool islevelcomplete;
	/// <summary>
	/// HUD texts rewritten by the show methods each frame of the game state. Start disables all of
	/// them except arrowText, then re-enables only those the selected level's range uses.
	/// </summary>
	public Text arrowText, scoreText, redscoreText, greenscoreText, umerberallascoreText, bombsscoreText, wheelscoreText, endscoreText;
	/// <summary>
	/// Highscore screen texts filled by showHighscore; newHighText is enabled only when the current
	/// score beats the stored best.
	/// </summary>
	public Text actualHighscoreText, newHighscoreText, newHighText;
	/// <summary>
	/// Backing field for Instance, set in Awake. Being static, every script reads the same
	/// reference, and it is overwritten each time a bowAndArrow runs Awake.
	/// </summary>
	private static bowAndArrow instance = null;

	//Ray that goes trough the touch position
	private Ray mouseRay;

	//A raycast that stores infos about a 'hit' from a ray
	private RaycastHit rayHit;
	/// <summary>
	/// World x and y of the last raycast hit while aiming; prepareArrow measures the pull from the
	/// bow to this point.
	/// </summary>
	private float posX, posY;
    /// <summary>
    /// HUD groups toggled by index in Start, each alongside its text: 0 score, 1 red, 2 umberalla,
    /// 3 green, 4 wheels, 5 bombs. Start touches indices 0 to 5, so the array needs at least six
    /// entries.
    /// </summary>
    public GameObject[] strips;
	/// <summary>
	/// Object that receives the LineRenderer in Start; drawBowString fetches that component from it
	/// again on every call.
	/// </summary>
	public GameObject bowString;
	/// <summary>
	/// The arrow currently on the bow. createArrow replaces the reference with each new instance;
	/// after shootArrow it still points at the flying arrow until the next createArrow.
	/// </summary>
	private GameObject arrow;
    /// <summary>
    /// Indexed by the PlayerPrefs value pistol; createArrow uses entries 0 to 3, each paired with
    /// the bow sprite of the same number.
    /// </summary>
    public GameObject[] arrowPrefab;
	/// <summary>
	/// Parent for arrows in flight; shootArrow moves the arrow under it so later rotation of the
	/// bow no longer carries the arrow along.
	/// </summary>
	public GameObject gameManager;
	/// <summary>
	/// Prefab spawned by the setPoints methods for a hit worth exactly 50; it needs a TextMesh
	/// component, whose text is set to a plus sign.
	/// </summary>
	public GameObject risingText;
    /// <summary>
    /// Moved to a random spot by createArrow whenever that method is called with hitTarget true.
    /// </summary>
    public GameObject target;
    /// <summary>
    /// Used only by startGame to set startbool; the rest of the class reaches the manager through
    /// Gamemanager.Instance instead.
    /// </summary>
    public Gamemanager gameScript;

    /// <summary>
    /// Clips played through this object's AudioSource with PlayOneShot, each at most once per arrow
    /// because of the played flags below.
    /// </summary>
    public AudioClip stringPull;
    public AudioClip stringRelease;
    public AudioClip arrowSwoosh;

	//audio states
	private bool stringPullSoundPlayed; 
	/// <summary>
	/// Together with stringPullSoundPlayed these keep each clip to one play per arrow: Update sets
	/// a flag right after playing its clip, and createArrow clears all three when it spawns the
	/// next arrow.
	/// </summary>
	private bool stringReleaseSoundPlayed;
	private bool arrowSwooshSoundPlayed;

    //Vectors for the bow strings
    private List<Vector3> bowStringPosition;   
	/// <summary>
	/// The relaxed string's middle point, the middle entry of bowStringPosition. A pull moves it
	/// back in x.
	/// </summary>
	private Vector3 stringRestPosition = new Vector3(-0.44f, -0.06f, 2f);
	/// <summary>
	/// Current middle point of the string. prepareArrow sets it to the rest point moved back by
	/// length in x, shootArrow restores the rest point, and drawBowString draws whatever it holds.
	/// With length 0.5 it is (-0.94, -0.06, 2).
	/// </summary>
	private Vector3 stringPullout;

	//Our LineRenderer
	private LineRenderer bowStringLinerenderer;

    //Variables for stuff
    private float arrowStartX;
	/// <summary>
	/// Pull strength between 0 and 1, set by prepareArrow as the aim distance divided by 3 and
	/// capped at 1. It scales the pull-back of both string and arrow and the launch impulse, 40 *
	/// length along the bow's facing.
	/// </summary>
	private float length;
	/// <summary>
	/// True from shootArrow until createArrow spawns the next arrow; while it is true, prepareArrow
	/// no longer aims the bow or moves the arrow.
	/// </summary>
	private bool arrowShot;
	/// <summary>
	/// Set by prepareArrow on every held-button frame and cleared by shootArrow and createArrow;
	/// Update fires on button release only while it is true.
	/// </summary>
	private bool arrowPrepared;
	public bool arrow2active, arrow1active;
	/// <summary>
	/// Bow sprites swapped in by createArrow to match the chosen arrow prefab: sprite0 goes with
	/// prefab 0, sprite1 with prefab 1, and so on.
	/// </summary>
	public Sprite sprite0, sprite1, sprite2, sprite3;

	/// <summary>
	/// Arrows left to shoot. Start and resetGame set it from the level tables, and createArrow
	/// subtracts one per spawned arrow unless the manager's slider object is active. Once it is
	/// zero or below, the next createArrow call fails the level.
	/// </summary>
	public int arrows;
	/// <summary>
	/// Points total for score-based levels, raised by setPoints and zeroed by resetGame; the
	/// highscore methods compare it with the best stored under the key Score.
	/// </summary>
	public int score = 0;

    /// <summary>
    /// Hit tallies per target kind, each raised by its own method: setPoints1 red, setPoints2
    /// green, setPoints3 umberalla, setPoints4 bombs, setPoints5 wheels. Update compares them with
    /// the matching goals below to detect completion.
    /// </summary>
    public int redpoints;
    public int greenpoints;
    public int umberallapoints;
    public int bombpoints;
    public int wheelpoints;

    /// <summary>
    /// Per-level goals shown after the slash in the HUD, for example Red: 4/10. The tables assign
    /// only the goals a level uses, so the others keep their earlier or Inspector values.
    /// </summary>
    public int red;
    public int green;
    public int umberalla;
    public int bombs;
    public int wheels;

    /// <summary>
    /// Number of times the out-of-arrows panel has been offered; createArrow opens it only while
    /// count is below 3. Being static, it is shared by all instances, and Start sets it back to 0.
    /// </summary>
    public static int count = 0;



    /// <summary>
    /// Returns the bowAndArrow that most recently ran Awake, or null before any has.
    /// </summary>
    public static bowAndArrow Instance
    {
        get
        {
            return instance;
        }
    }
    /// <summary>
    /// Awake runs before any Start in the loaded scene, so other objects' Start methods can already
    /// reach this component through Instance.
    /// </summary>
    void Awake()
    {
        instance = this;
    }

    /// <summary>
    /// Reloads the selected level's budget and goals, zeroes score, then spawns a fresh arrow
    /// unless one named arrow is found. showMenu, hideHighScore and checkHighScore call it. Its
    /// table matches the one in Start for most levels but not all: levels 23 to 25 get 18 arrows
    /// here against 16 there, 41 to 45 get 16 against 20, and 46 to 50 get 80 or 90 against 60.
    /// </summary>
    void resetGame()
    {
		
		// Only the first matching branch runs. A level with no branch, such as 0 or any number
		// above 100, leaves arrows and the goals at their previous values. Example: level 6 sets
		// 15 arrows with goals of 10 red and 5 umberalla.
		if (levelselection.levelselected ==1) {
			arrows = 16;
		} else	if (levelselection.levelselected  == 2) {
			arrows = 16;
		} else	if (levelselection.levelselected == 3) {
			arrows = 16; 
		} else	if (levelselection.levelselected == 4) { 
			arrows = 16;
		} else	if (levelselection.levelselected == 5) {
			arrows = 16;
		} else	if (levelselection.levelselected == 6) {
			arrows = 15;
			red = 10;
			umberalla = 5;
		} else	if (levelselection.levelselected == 7) {
			arrows = 20;
			red = 10;
			umberalla = 5;
			green = 5;
		} else if (levelselection.levelselected == 8) {
			arrows = 20;
			red = 10;
			umberalla = 7;
			green = 3;
		} else if (levelselection.levelselected == 9) {
			arrows = 25;
			red = 10;
			umberalla = 7;
			green = 8;
		} else if (levelselection.levelselected == 10) {
			arrows = 25;
			red = 10;
			umberalla = 8;
			green = 7;
		} else if (levelselection.levelselected == 11) {
			arrows = 20;
		} else if (levelselection.levelselected == 12) {
			arrows = 20;
		} else if (levelselection.levelselected == 13) {
			arrows = 30;
		} else if (levelselection.levelselected == 14) {
			arrows = 20;
		} else if (levelselection.levelselected == 15) {
			arrows = 30;
		} else if (levelselection.levelselected == 16) {
			arrows = 17;
			red = 10;
			umberalla = 5;
			bombs = 2;
		} else if (levelselection.levelselected == 17) {
			arrows = 22;
			red = 10;
			umberalla = 5;
			green = 5;
			bombs = 2;
		} else if (levelselection.levelselected == 18) {
			arrows = 23;
			red = 10;
			umberalla = 7;
			green = 3;
			bombs = 3;
		} else if (levelselection.levelselected == 19) {
			arrows = 28;
			red = 10;
			umberalla = 7;
			green = 8;
			bombs = 3;
		} else if (levelselection.levelselected == 20) {
			arrows = 28;
			red = 10;
			umberalla = 8;
			green = 7;
			bombs = 3;
		} else if (levelselection.levelselected == 21) {
			arrows = 16;
		} else if	(levelselection.levelselected == 22) {
			arrows = 16;
		} else if	(levelselection.levelselected == 23) {
			arrows = 18;
		} else if	(levelselection.levelselected == 24) {
			arrows = 18;
		} else	if (levelselection.levelselected == 25) {
			arrows = 18;
		} else	if (levelselection.levelselected == 26) {
			arrows = 15;
			red = 10;
			umberalla = 5;
			bombs = 2;
		} else	if (levelselection.levelselected == 27) {
			arrows = 20;
			red = 10;
			umberalla = 5;
			green = 5;
			bombs = 2;
		} else	if (levelselection.levelselected == 28) {
			arrows = 21;
			red = 10;
			umberalla = 7;
			green = 3;
			bombs = 3;
		} else	if (levelselection.levelselected == 29) {
			arrows = 26;
			red = 10;
			umberalla = 7;
			green = 8;
			bombs = 3;
		} else	if (levelselection.levelselected == 30) {
			arrows = 26;
			red = 10;
			umberalla = 8;
			green = 7;
			bombs = 3;
		} else	if (levelselection.levelselected == 31) {
			arrows = 10;
		} else	if (levelselection.levelselected == 32) {
			arrows = 12;
		} else	if (levelselection.levelselected == 33) {
			arrows = 14;
		} else	if (levelselection.levelselected == 34) {
			arrows = 16;
		} else	if (levelselection.levelselected == 35) {
			arrows = 18;
		} else	if (levelselection.levelselected == 36) {
			arrows = 40;
			bombs = 4;
		} else	if (levelselection.levelselected == 37) {
			arrows = 40;
			bombs = 4;
		} else	if (levelselection.levelselected == 38) {
			arrows = 40;
			bombs = 4;
		} else	if (levelselection.levelselected == 39) {
			arrows = 40;
			bombs = 4;
		} else	if (levelselection.levelselected == 40) {
			arrows = 40;
			bombs = 4;
		} else	if (levelselection.levelselected == 41) {
			arrows = 16;
		} else	if (levelselection.levelselected == 42) {
			arrows = 16;
		} else if (levelselection.levelselected == 43) {
			arrows = 16;
		} else if (levelselection.levelselected == 44) {
			arrows = 16;
		} else	if (levelselection.levelselected == 45) {
			arrows = 16;
		} else	if (levelselection.levelselected == 46) {
			arrows = 80;
			umberalla = 10;
			bombs = 4;
			wheels = 1;
		} else	if (levelselection.levelselected == 47) {
			arrows = 90;
			umberalla = 11;
			bombs = 5;
			wheels = 2;
		} else	if (levelselection.levelselected == 48) {
			arrows = 80;
			umberalla = 12;
			bombs = 6;
			wheels = 3;
		} else	if (levelselection.levelselected == 49) {
			arrows = 80;
			umberalla = 13;
			bombs = 7;
			wheels = 4;
		} else	if (levelselection.levelselected == 50) {
			arrows = 80;
			umberalla = 14;
			bombs = 8;
			wheels= 5;
		} else	if (levelselection.levelselected == 51) {
			arrows = 20;
		} else	if (levelselection.levelselected == 52) {
			arrows = 20;
		} else	if (levelselection.levelselected == 53) {
			arrows = 30;
		} else	if (levelselection.levelselected == 54) {
			arrows = 20;
		} else	if (levelselection.levelselected == 55) {
			arrows = 30;
		} else	if (levelselection.levelselected == 56) {
			arrows = 40;
		} else	if (levelselection.levelselected == 57) {
			arrows = 40;
		} else	if (levelselection.levelselected == 58) {
			arrows = 40;
		} else	if (levelselection.levelselected == 59) {
			arrows = 40;
		} else	if (levelselection.levelselected == 60) {
			arrows = 40;
		} else	if (levelselection.levelselected == 61) {
			arrows = 16;
		} else	if (levelselection.levelselected == 62) {
			arrows = 16;
		} else	if (levelselection.levelselected == 63) {
			arrows = 16;
		} else	if (levelselection.levelselected == 64) {
			arrows = 16;
		} else	if (levelselection.levelselected == 65) {
			arrows = 16;
		} else	if (levelselection.levelselected == 66) {
			arrows = 30;
		} else	if (levelselection.levelselected == 67) {
			arrows = 20;
		} else	if (levelselection.levelselected == 68) {
			arrows = 30;
		} else	if (levelselection.levelselected == 69) {
			arrows = 30;
		} else	if (levelselection.levelselected == 70) {
			arrows = 20;
		} else	if (levelselection.levelselected == 71) {
			arrows = 20;
		} else	if (levelselection.levelselected == 72) {
			arrows = 20;
		} else	if (levelselection.levelselected == 73) {
			arrows = 30;
		} else	if (levelselection.levelselected == 74) {
			arrows = 20;
		} else	if (levelselection.levelselected == 75) {
			arrows = 30;
		} else	if (levelselection.levelselected == 76) {
			arrows = 40;
		} else	if (levelselection.levelselected == 77) {
			arrows = 40;
		} else	if (levelselection.levelselected == 78) {
			arrows = 40;
		} else	if (levelselection.levelselected == 79) {
			arrows = 40;
		} else	if (levelselection.levelselected == 70) {
			arrows = 40;
		} else	if (levelselection.levelselected == 71) {
			arrows = 16;
		} else	if (levelselection.levelselected == 72) {
			arrows = 16;
		} else	if (levelselection.levelselected == 73) {
			arrows = 16;
		} else	if (levelselection.levelselected == 74) {
			arrows = 16;
		} else	if (levelselection.levelselected == 75) {
			arrows = 16;
		} else	if (levelselection.levelselected == 76) {
			arrows = 30;
		} else	if (levelselection.levelselected == 77) {
			arrows = 20;
		} else	if (levelselection.levelselected == 78) {
			arrows = 30;
		} else	if (levelselection.levelselected == 79) {
			arrows = 30;
		} else	if (levelselection.levelselected == 80) {
			arrows = 20;
		} else	if (levelselection.levelselected == 81) {
			arrows = 20;
		} else	if (levelselection.levelselected == 82) {
			arrows = 20;
		} else	if (levelselection.levelselected == 83) {
			arrows = 30;
		} else	if (levelselection.levelselected == 84) {
			arrows = 20;
		} else	if (levelselection.levelselected == 85) {
			arrows = 30;
		} else	if (levelselection.levelselected == 86) {
			arrows = 40;
		} else	if (levelselection.levelselected == 87) {
			arrows = 40;
		} else	if (levelselection.levelselected == 88) {
			arrows = 40;
		} else	if (levelselection.levelselected == 89) {
			arrows = 40;
		} else	if (levelselection.levelselected == 90) {
			arrows = 40;
		} else	if (levelselection.levelselected == 91) {
			arrows = 16;
		} else	if (levelselection.levelselected == 92) {
			arrows = 16;
		} else	if (levelselection.levelselected == 93) {
			arrows = 16;
		} else	if (levelselection.levelselected == 94) {
			arrows = 16;
		} else	if (levelselection.levelselected == 95) {
			arrows = 16;
		} else	if (levelselection.levelselected == 96) {
			arrows = 30;
		} else	if (levelselection.levelselected == 97) {
			arrows = 20;
		} else	if (levelselection.levelselected == 98) {
			arrows = 30;
		} else	if (levelselection.levelselected == 99) {
			arrows = 30;
		} else	if (levelselection.levelselected == 100) {
			arrows = 20;
		}


		// Zeroing score restarts a score-based level's progress toward its threshold in Update.
		score = 0;

		// createArrow names each arrow it spawns arrow, so a new one is made here only when
		// GameObject.Find finds no active object with that name. When it does run,
		// createArrow(true) also moves the target and spends one arrow from the budget just
		// loaded.
		if(GameObject.Find("arrow") == null)
		{
			createArrow(true);
		}
	}
    /// <summary>
    /// Sets up the level once when the scene starts. It hides every HUD text and strip and
    /// re-enables those the level's range uses, then loads the arrow budget and goals. Finally it
    /// freezes time behind the menu canvas, spawns the first arrow and builds the bow string.
    /// drawBowString depends on the LineRenderer and the bowStringPosition list created at the end.
    /// </summary>
    void Start()
    { 
		// Resets the static reward-panel counter, which otherwise keeps its value from a previous
		// scene load.
		count = 0;


		// Everything starts hidden so that the range checks below only need to turn things on; any
		// text left enabled here would show for every level.
		scoreText.enabled = false;
		redscoreText.enabled = false;

		umerberallascoreText.enabled = false;

		greenscoreText.enabled = false;

		wheelscoreText.enabled = false;
       
        bombsscoreText.enabled = false;

	
	
		// Indices 0 to 5 must exist in strips; each is switched back on below for the level ranges
		// that use it.
		strips [0].SetActive (false);
		strips [1].SetActive (false);
		strips [2].SetActive(false);
		strips [3].SetActive(false);
		strips [4].SetActive(false);

		strips [5].SetActive(false);


		// Because && binds tighter than ||, this reads as a union of ranges: levels 0–5, 11–15,
		// 21–25 and 31–45 show the plain score. Example: level 33 matches the last range, level 8
		// matches none.
		if (levelselection.levelselected >= 0 && levelselection.levelselected <= 5 || (levelselection.levelselected >= 11 && levelselection.levelselected <= 15 || (levelselection.levelselected >= 21 && levelselection.levelselected <= 25||(levelselection.levelselected >= 31 && levelselection.levelselected <= 45)))) 
		{
			scoreText.enabled = true;

			strips [0].SetActive (true);
		}
		// Levels 6–10, 16–20 and 26–30 count red and umberalla hits instead of a score, so both
		// texts and strips 1 and 2 are turned on.
		if (levelselection.levelselected >= 6 && levelselection.levelselected <= 10 || (levelselection.levelselected >= 16 && levelselection.levelselected <= 20 || levelselection.levelselected >= 26 && levelselection.levelselected <= 30)) {
			redscoreText.enabled = true;
			strips [1].SetActive (true);
			umerberallascoreText.enabled = true;

			strips [2].SetActive (true);
		}

		// Extends the umberalla display to levels 46–50; for 6–10, 16–20 and 26–30 it repeats what
		// the block above already did.
		if (levelselection.levelselected >= 6 && levelselection.levelselected <= 10 || (levelselection.levelselected >= 16 && levelselection.levelselected <= 20 || (levelselection.levelselected >= 26 && levelselection.levelselected <= 30)) || (levelselection.levelselected >= 46 && levelselection.levelselected <= 50)) {

			umerberallascoreText.enabled = true;
			strips [2].SetActive (true);
		}

		// Keeps strip 1 off for levels 46–50, whose goals count umberalla, bombs and wheels but
		// not red.
		if (levelselection.levelselected >= 46 && levelselection.levelselected <= 50) {
		

		
			strips [1].SetActive (false);
		
		}

		// Green goals start at the second level of each objective group: 7–10, 17–20 and 27–30.
		// Levels 6, 16 and 26 have no green goal.
		if (levelselection.levelselected >= 7 && levelselection.levelselected <= 10 || (levelselection.levelselected >= 17 && levelselection.levelselected <= 20 || levelselection.levelselected >= 27 && levelselection.levelselected <= 30)) {
			greenscoreText.enabled = true;

			strips [3].SetActive (true);

		}
		// Bomb counts are shown for 16–20, 26–30, 36–40 and 46–50, the levels whose win checks in
		// Update include bombpoints.
		if (levelselection.levelselected >= 16 && levelselection.levelselected <= 20 || (levelselection.levelselected >= 26 && levelselection.levelselected <= 30)||(levelselection.levelselected >= 46 && levelselection.levelselected <= 50)|| (levelselection.levelselected >= 36 && levelselection.levelselected <= 40)) {

            bombsscoreText.enabled = true;
        
			strips [5].SetActive (true);

		}


		// Only levels 46–50 have wheel goals, so only they get the wheel text and strip 4.
		if (levelselection.levelselected >= 46 && levelselection.levelselected <= 50) {
			wheelscoreText.enabled = true;
					strips [4].SetActive (true);
		}


		// Same shape as the table in resetGame: one branch per level, assigning only the goals
		// that level uses. Example: level 18 gets 23 arrows and goals of 10 red, 7 umberalla, 3
		// green and 3 bombs, exactly the thresholds its check in Update waits for.
		if (levelselection.levelselected ==1) {
			arrows = 16;
		} else	if (levelselection.levelselected  == 2) {
			arrows = 16;
		} else	if (levelselection.levelselected == 3) {
			arrows = 16; 
		} else	if (levelselection.levelselected == 4) { 
			arrows = 16;
		} else	if (levelselection.levelselected == 5) {
			arrows = 16;
		} else	if (levelselection.levelselected == 6) {
			arrows = 15;
			red = 10;
			umberalla = 5;
		} else	if (levelselection.levelselected == 7) {
			arrows = 20;
			red = 10;
			umberalla = 5;
			green = 5;
		} else if (levelselection.levelselected == 8) {
			arrows = 20;
			red = 10;
			umberalla = 7;
			green = 3;
		} else if (levelselection.levelselected == 9) {
			arrows = 25;
			red = 10;
			umberalla = 7;
			green = 8;
		} else if (levelselection.levelselected == 10) {
			arrows = 25;
			red = 10;
			umberalla = 8;
			green = 7;
		} else if (levelselection.levelselected == 11) {
			arrows = 20;
		} else if (levelselection.levelselected == 12) {
			arrows = 20;
		} else if (levelselection.levelselected == 13) {
			arrows = 30;
		} else if (levelselection.levelselected == 14) {
			arrows = 20;
		} else if (levelselection.levelselected == 15) {
			arrows = 30;
		} else if (levelselection.levelselected == 16) {
			arrows = 17;
			red = 10;
			umberalla = 5;
			bombs = 2;
		} else if (levelselection.levelselected == 17) {
			arrows = 22;
			red = 10;
			umberalla = 5;
			green = 5;
			bombs = 2;
		} else if (levelselection.levelselected == 18) {
			arrows = 23;
			red = 10;
			umberalla = 7;
			green = 3;
			bombs = 3;
		} else if (levelselection.levelselected == 19) {
			arrows = 28;
			red = 10;
			umberalla = 7;
			green = 8;
			bombs = 3;
		} else if (levelselection.levelselected == 20) {
			arrows = 28;
			red = 10;
			umberalla = 8;
			green = 7;
			bombs = 3;
		} else if (levelselection.levelselected == 21) {
			arrows = 16;
		} else if	(levelselection.levelselected == 22) {
			arrows = 16;
		} else if	(levelselection.levelselected == 23) {
			arrows = 16;
		} else if	(levelselection.levelselected == 24) {
			arrows = 16;
		} else	if (levelselection.levelselected == 25) {
			arrows = 16;
		} else	if (levelselection.levelselected == 26) {
			arrows = 15;
			red = 10;
			umberalla = 5;
			bombs = 2;
		} else	if (levelselection.levelselected == 27) {
			arrows = 20;
			red = 10;
			umberalla = 5;
			green = 5;
			bombs = 2;
		} else	if (levelselection.levelselected == 28) {
			arrows = 21;
			red = 10;
			umberalla = 7;
			green = 3;
			bombs = 3;
		} else	if (levelselection.levelselected == 29) {
			arrows = 26;
			red = 10;
			umberalla = 7;
			green = 8;
			bombs = 3;
		} else	if (levelselection.levelselected == 30) {
			arrows = 26;
			red = 10;
			umberalla = 8;
			green = 7;
			bombs = 3;
		} else	if (levelselection.levelselected == 31) {
			arrows = 10;
		} else	if (levelselection.levelselected == 32) {
			arrows = 12;
		} else	if (levelselection.levelselected == 33) {
			arrows = 14;
		} else	if (levelselection.levelselected == 34) {
			arrows = 16;
		} else	if (levelselection.levelselected == 35) {
			arrows = 18;
		} else	if (levelselection.levelselected == 36) {
			arrows = 40;
			bombs = 4;
		} else	if (levelselection.levelselected == 37) {
			arrows = 40;
			bombs = 4;
		} else	if (levelselection.levelselected == 38) {
			arrows = 40;
			bombs = 4;
		} else	if (levelselection.levelselected == 39) {
			arrows = 40;
			bombs = 4;
		} else	if (levelselection.levelselected == 40) {
			arrows = 40;
			bombs = 4;
		} else	if (levelselection.levelselected == 41) {
			arrows = 20;
		} else	if (levelselection.levelselected == 42) {
			arrows = 20;
		} else if (levelselection.levelselected == 43) {
			arrows = 20;
		} else if (levelselection.levelselected == 44) {
			arrows = 20;
		} else	if (levelselection.levelselected == 45) {
			arrows = 20;
		} else	if (levelselection.levelselected == 46) {
			// Levels 46–50 start with 60 arrows here, and each level raises the goals by one
			// umberalla, one bomb and one wheel, from 10/4/1 at level 46 to 14/8/5 at level 50.
			arrows = 60;
			umberalla = 10;
			bombs = 4;
			wheels = 1;
		} else	if (levelselection.levelselected == 47) {
			arrows = 60;
			umberalla = 11;
			bombs = 5;
			wheels = 2;
		} else	if (levelselection.levelselected == 48) {
			arrows = 60;
			umberalla = 12;
			bombs = 6;
			wheels = 3;
		} else	if (levelselection.levelselected == 49) {
			arrows = 60;
			umberalla = 13;
			bombs = 7;
			wheels = 4;
		} else	if (levelselection.levelselected == 50) {
			arrows = 60;
			umberalla = 14;
			bombs = 8;
			wheels= 5;
		} else	if (levelselection.levelselected == 51) {
			arrows = 20;
		} else	if (levelselection.levelselected == 52) {
			arrows = 20;
		} else	if (levelselection.levelselected == 53) {
			arrows = 30;
		} else	if (levelselection.levelselected == 54) {
			arrows = 20;
		} else	if (levelselection.levelselected == 55) {
			arrows = 30;
		} else	if (levelselection.levelselected == 56) {
			arrows = 40;
		} else	if (levelselection.levelselected == 57) {
			arrows = 40;
		} else	if (levelselection.levelselected == 58) {
			arrows = 40;
		} else	if (levelselection.levelselected == 59) {
			arrows = 40;
		} else	if (levelselection.levelselected == 60) {
			arrows = 40;
		} else	if (levelselection.levelselected == 61) {
			arrows = 16;
		} else	if (levelselection.levelselected == 62) {
			arrows = 16;
		} else	if (levelselection.levelselected == 63) {
			arrows = 16;
		} else	if (levelselection.levelselected == 64) {
			arrows = 16;
		} else	if (levelselection.levelselected == 65) {
			arrows = 16;
		} else	if (levelselection.levelselected == 66) {
			arrows = 30;
		} else	if (levelselection.levelselected == 67) {
			arrows = 20;
		} else	if (levelselection.levelselected == 68) {
			arrows = 30;
		} else	if (levelselection.levelselected == 69) {
			arrows = 30;
		} else	if (levelselection.levelselected == 70) {
			arrows = 20;
		} else	if (levelselection.levelselected == 71) {
			arrows = 20;
		} else	if (levelselection.levelselected == 72) {
			arrows = 20;
		} else	if (levelselection.levelselected == 73) {
			arrows = 30;
		} else	if (levelselection.levelselected == 74) {
			arrows = 20;
		} else	if (levelselection.levelselected == 75) {
			arrows = 30;
		} else	if (levelselection.levelselected == 76) {
			arrows = 40;
		} else	if (levelselection.levelselected == 77) {
			arrows = 40;
		} else	if (levelselection.levelselected == 78) {
			arrows = 40;
		} else	if (levelselection.levelselected == 79) {
			arrows = 40;
		} else	if (levelselection.levelselected == 70) {
			arrows = 40;
		} else	if (levelselection.levelselected == 71) {
			arrows = 16;
		} else	if (levelselection.levelselected == 72) {
			arrows = 16;
		} else	if (levelselection.levelselected == 73) {
			arrows = 16;
		} else	if (levelselection.levelselected == 74) {
			arrows = 16;
		} else	if (levelselection.levelselected == 75) {
			arrows = 16;
		} else	if (levelselection.levelselected == 76) {
			arrows = 30;
		} else	if (levelselection.levelselected == 77) {
			arrows = 20;
		} else	if (levelselection.levelselected == 78) {
			arrows = 30;
		} else	if (levelselection.levelselected == 79) {
			arrows = 30;
		} else	if (levelselection.levelselected == 80) {
			arrows = 20;
		} else	if (levelselection.levelselected == 81) {
			arrows = 20;
		} else	if (levelselection.levelselected == 82) {
			arrows = 20;
		} else	if (levelselection.levelselected == 83) {
			arrows = 30;
		} else	if (levelselection.levelselected == 84) {
			arrows = 20;
		} else	if (levelselection.levelselected == 85) {
			arrows = 30;
		} else	if (levelselection.levelselected == 86) {
			arrows = 40;
		} else	if (levelselection.levelselected == 87) {
			arrows = 40;
		} else	if (levelselection.levelselected == 88) {
			arrows = 40;
		} else	if (levelselection.levelselected == 89) {
			arrows = 40;
		} else	if (levelselection.levelselected == 90) {
			arrows = 40;
		} else	if (levelselection.levelselected == 91) {
			arrows = 16;
		} else	if (levelselection.levelselected == 92) {
			arrows = 16;
		} else	if (levelselection.levelselected == 93) {
			arrows = 16;
		} else	if (levelselection.levelselected == 94) {
			arrows = 16;
		} else	if (levelselection.levelselected == 95) {
			arrows = 16;
		} else	if (levelselection.levelselected == 96) {
			arrows = 30;
		} else	if (levelselection.levelselected == 97) {
			arrows = 20;
		} else	if (levelselection.levelselected == 98) {
			arrows = 30;
		} else	if (levelselection.levelselected == 99) {
			arrows = 30;
		} else	if (levelselection.levelselected == 100) {
			arrows = 20;
		}
					

		                                       
		// Time stays frozen until startGame sets timeScale back to 1, so physics and time-scaled
		// motion do not run while the menu is up.
		Time.timeScale = 0;
		menuCanvas.enabled = true;
		instructionsCanvas.enabled = false;
		highscoreCanvas.enabled = false;
		gameCanvas.enabled = false;
		gameOverCanvas.enabled = false;
		gameOverCanvasreard.enabled = false;
        // Makes sure the stored best exists before any highscore screen reads or compares it.
        initScore();
		// Spawns the first arrow and moves the target; unless the manager's slider object is
		// active, this also takes one arrow off the budget just loaded, so level 1 shows 15 of its
		// 16.
		createArrow(true);

		//adding the Linerenderer as a new component
		bowStringLinerenderer = bowString.AddComponent<LineRenderer>();

		//Helps connecting the vectors
		bowStringLinerenderer.SetVertexCount(3);

		//Setting the width of the line
		bowStringLinerenderer.SetWidth(0.05f, 0.05f);

		//The world position of the LineRenderer matters
		bowStringLinerenderer.useWorldSpace = false;

		//Defining a material for the LineRenderer
		bowStringLinerenderer.material = Resources.Load("Materials/bowStringMaterial") as Material;


		//Making a list with vectors to know where the points of the lines will be
		bowStringPosition = new List<Vector3>();
		//Adding positions to the list
		bowStringPosition.Add(new Vector3(-0.44f, 1.43f, 2f));
		// The middle point starts at the rest position; only this point moves when the string is
		// pulled, while the two ends stay fixed.
		bowStringPosition.Add(stringRestPosition);
		bowStringPosition.Add(new Vector3(-0.43f, -1.32f, 2f));
		//Setting the lineRenderer to the position of the array
		bowStringLinerenderer.SetPosition(0, bowStringPosition[0]);
		// Positions are in bowString's local space because useWorldSpace is false, so the string
		// follows the bow when it rotates.
		bowStringLinerenderer.SetPosition(1, bowStringPosition[1]);
		bowStringLinerenderer.SetPosition(2, bowStringPosition[2]);

		// The arrow's resting local x; prepareArrow moves it back to 0.7 minus length while the
		// string is pulled.
		arrowStartX = 0.7f;
		// Starts relaxed so that drawBowString shows a straight string before any pull.
		stringPullout = stringRestPosition;
    }

    /// <summary>
    /// Each frame, whatever the gameState, it lets a finished ad resume play and checks the
    /// selected level's win condition. The switch then handles input for the current state, and
    /// only menu and game do anything there.
    /// </summary>
    void Update()
    {
		print ("count" + count);
		// While AdsManager.resume is true this runs on every frame, hiding the reward panel and
		// forcing timeScale to 1 even if something else has paused time.
		if (AdsManager.resume) 
		{
			gameOverCanvasreard.enabled = false;
			Time.timeScale = 1;
		}

		// One else-if chain covers every level, so at most one branch runs per frame. Score levels
		// compare score with a threshold, some with >= and some with >. Objective levels need
		// every tally to reach its goal. The completepanelgm check stops onlevelcompletegm from
		// being called again on later frames while the panel is showing. Example: level 1
		// completes on the first frame score reaches 200.
		if (score >= 200 && levelselection.levelselected == 1) {
			if (!Gamemanager.Instance.completepanelgm.activeSelf) {
				Gamemanager.Instance.onlevelcompletegm ();
			}                                                                            

		}else if (score >= 230 && levelselection.levelselected == 2) {

			if(!Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm();
			}

		}

		else if (score >= 270 && levelselection.levelselected == 3) {

			if(!Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm();
			}

		} else if (score >= 300 && levelselection.levelselected == 4) {
			
						if(!Gamemanager.Instance.completepanelgm.activeSelf)
						{
				Gamemanager.Instance.onlevelcompletegm();
			}

		}
		else if (score >= 350 && levelselection.levelselected == 5) {
			
						if(!Gamemanager.Instance.completepanelgm.activeSelf)
						{
				Gamemanager.Instance.onlevelcompletegm();
			}

		} else if (redpoints >= 10 && umberallapoints >= 5 && levelselection.levelselected == 6) {

			// Objective level: both tallies must reach the goals Start loaded, 10 red and 5
			// umberalla, and extra hits beyond a goal still count. Example: 12 red with 4
			// umberalla does not complete yet.
			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}



		}else if (redpoints >= 10 && umberallapoints >= 5 && greenpoints >= 5 && levelselection.levelselected == 7) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		} else if (redpoints >= 10 && umberallapoints >= 7 && greenpoints >= 3 && levelselection.levelselected == 8) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		} else if (redpoints >= 10 && umberallapoints >= 7 && greenpoints >= 8 && levelselection.levelselected == 9) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}



		}else if (redpoints >= 10 && umberallapoints >= 8 && greenpoints >= 7 && levelselection.levelselected == 10) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		//   ***** End 1st kids world score ****/



		}else if (score > 580 && levelselection.levelselected == 11) {

			// Levels 11–15 use a strict comparison, so a score of exactly 580 does not complete
			// level 11 while anything above it does.
			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else if (score > 600 && levelselection.levelselected == 12) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else if (score > 650 && levelselection.levelselected == 13) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}



		}else if (score > 700  && levelselection.levelselected == 14) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}



		} else if (score > 750  && levelselection.levelselected == 15) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}



		}	else	if (redpoints >= 10  && umberallapoints >= 5 && bombpoints >= 2 && levelselection.levelselected == 16) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else	if (redpoints >= 10 && umberallapoints >= 5 && bombpoints >= 2 && greenpoints >= 5 && levelselection.levelselected == 17) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}



		} else	if (redpoints >= 10 && umberallapoints >= 7 && bombpoints >= 3 && greenpoints >= 3 && levelselection.levelselected == 18) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}



		} else if (redpoints >= 10 && umberallapoints >= 7 && bombpoints >= 3 && greenpoints >= 8 && levelselection.levelselected == 19) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}



		} else if (redpoints >= 10 && umberallapoints >= 8 && bombpoints >= 3 && greenpoints >= 7 && levelselection.levelselected == 20) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		} else if (score >= 700 && levelselection.levelselected == 21) {

			// Levels 21–25 compare with >= and need 700, 730, 770, 800 and 850.
			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		} else if (score >= 730 && levelselection.levelselected == 22) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		} else if (score >= 770 && levelselection.levelselected == 23) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		} else if (score >= 800 && levelselection.levelselected == 24) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		} else if (score >= 850 && levelselection.levelselected == 25) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}
		//   ***** End second kids world score ****/

		} else if (redpoints >= 10 && umberallapoints >= 5 && bombpoints >= 2 && levelselection.levelselected == 26) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}



		}else if (redpoints >= 10 && umberallapoints >= 5 && bombpoints >= 2 && greenpoints >= 5 && levelselection.levelselected == 27) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}



		} else if (redpoints >= 10 && umberallapoints >= 7 && bombpoints >= 3 && greenpoints >= 3 && levelselection.levelselected == 28) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}



		} else if (redpoints >= 10 && umberallapoints >= 7 && bombpoints >= 3 && greenpoints >= 8 && levelselection.levelselected == 29) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}



		} else if (redpoints >= 10 && umberallapoints >= 8 && bombpoints >= 3 && greenpoints >= 7 && levelselection.levelselected == 30) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

			//   ***** End 3rd kids world score ****/

		}else if (score > 580 && levelselection.levelselected == 31) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else if (score > 600 && levelselection.levelselected == 32) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else if (score > 650 && levelselection.levelselected == 33) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}



		}else if (score > 700  && levelselection.levelselected == 34) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}



		} else if (score > 750  && levelselection.levelselected == 35) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else if (score > 800 && bombpoints >= 4 && levelselection.levelselected == 36) {

			// Levels 36–40 need both a score above the threshold and at least 4 bomb hits.
			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else if (score > 850 && bombpoints >= 4 && levelselection.levelselected == 37) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else if (score > 900 && bombpoints >= 4 && levelselection.levelselected == 38) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else if (score > 950 && bombpoints >= 4 && levelselection.levelselected == 39) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}
		}else if (score > 250 && bombpoints >= 4 && levelselection.levelselected == 40) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}



		} else if (score >= 700 && levelselection.levelselected == 41) {

			// Levels 41–45 compare with >= and step from 700 to 900 in fifties.
			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		} else if (score >= 750 && levelselection.levelselected == 42) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		} else if (score >= 800 && levelselection.levelselected == 43) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		} else if (score >= 850 && levelselection.levelselected == 44) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		} else if (score >= 900 && levelselection.levelselected == 45) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

			//   ***** End 4TH kids world score ****/



		} else	if (umberallapoints >= 10 && bombpoints >= 4 && wheelpoints >= 1 && levelselection.levelselected == 46) {

			// Levels 46–50 ignore score and red; they need the umberalla, bomb and wheel tallies
			// to reach the goals set in Start.
			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}



		} else	if (umberallapoints >= 11 && bombpoints >= 5 && wheelpoints >= 2 && levelselection.levelselected == 47) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		} else	if (umberallapoints >= 12 && bombpoints >= 6 && wheelpoints >= 3 && levelselection.levelselected == 48) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		} else if ( umberallapoints >= 13 && bombpoints >= 7 && wheelpoints >= 4 && levelselection.levelselected == 49) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		} else if ( umberallapoints >= 14 && bombpoints >= 8 && wheelpoints >= 5 && levelselection.levelselected == 50) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}


			//   ***** End 5TH kids world score ****/





		} else if (score > 580 && levelselection.levelselected == 51) {

			// Levels 51–60 step the strict threshold from above 580 to above 1000.
			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else if (score > 600 && levelselection.levelselected == 52) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else if (score > 650 && levelselection.levelselected == 53) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}



		}else if (score > 700  && levelselection.levelselected == 54) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		} else if (score > 750  && levelselection.levelselected == 55) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else if (score > 800 && levelselection.levelselected == 56) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else if (score > 850 && levelselection.levelselected == 57) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else if (score > 900 && levelselection.levelselected == 58) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else if (score > 950 && levelselection.levelselected == 59) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}
		}else if (score > 1000 && levelselection.levelselected == 60) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else if (score >= 200 && levelselection.levelselected == 61) {

			// Levels 61–65 use the same thresholds as levels 1–5, 200 to 350 compared with >=.
			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else if (score >= 230 && levelselection.levelselected == 62) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else if (score >= 270 && levelselection.levelselected == 63) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}



		}else if (score >= 300  && levelselection.levelselected == 64) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}



		} else if (score >= 350  && levelselection.levelselected == 65) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}



		} else if (score >= 380 && levelselection.levelselected == 66) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		} else if (score >= 410 && levelselection.levelselected == 67) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}
			
		}else if (score > 480 && levelselection.levelselected == 68) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else if (score > 530 && levelselection.levelselected == 69) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else if (score > 550 && levelselection.levelselected == 70) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}		
		
		}else if (score > 580  && levelselection.levelselected == 71) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}



		} else if (score > 600  && levelselection.levelselected == 72) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		} else if (score > 650  && levelselection.levelselected == 73) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else	if (score > 700  && levelselection.levelselected == 74) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}
		} else if (score > 750 && levelselection.levelselected == 75) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		} else	if (score > 800 && levelselection.levelselected == 76) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}



		}else	if (score > 850 && levelselection.levelselected == 77) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else	if (score > 900 && levelselection.levelselected == 78) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else	if (score > 950 && levelselection.levelselected == 79) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}
		}else	if (score > 1000 && levelselection.levelselected == 80) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else if (score >= 200 && levelselection.levelselected == 81) {

			// Levels 81–90 repeat the thresholds and comparisons of levels 61–70.
			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else if (score >= 230 && levelselection.levelselected == 82) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else if (score >= 270 && levelselection.levelselected == 83) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}



		}else if (score >= 300  && levelselection.levelselected == 84) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}



		} else if (score >= 350  && levelselection.levelselected == 85) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}



		} else if (score >= 380 && levelselection.levelselected == 86) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		} else if (score >= 410 && levelselection.levelselected == 87) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else if (score > 480 && levelselection.levelselected == 88) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else if (score > 530 && levelselection.levelselected == 89) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else if (score > 550 && levelselection.levelselected == 90) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}		

		}else if (score > 580  && levelselection.levelselected == 91) {

			// Levels 91–100 repeat the strict thresholds of levels 71–80, from above 580 to above
			// 1000.
			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}



		} else if (score > 600  && levelselection.levelselected == 92) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		} else if (score > 650  && levelselection.levelselected == 93) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else	if (score > 700  && levelselection.levelselected == 94) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}
		} else if (score > 750 && levelselection.levelselected == 95) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		} else	if (score > 800 && levelselection.levelselected == 96) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}



		}else	if (score > 850 && levelselection.levelselected == 97) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else	if (score > 900 && levelselection.levelselected == 98) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}else	if (score > 950 && levelselection.levelselected == 99) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}
		}else	if (score > 1000 && levelselection.levelselected == 100) {

			if( !Gamemanager.Instance.completepanelgm.activeSelf)
			{
				Gamemanager.Instance.onlevelcompletegm ();
			}

		}
            

        // Per-state input handling; states whose case is empty ignore all input.
        switch (gameState)
        {
            case GameStates.menu:
                // Escape on the menu quits the application; in the editor Application.Quit has no
                // effect.
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    Application.Quit();
                }
                break;

            case GameStates.game:

                    // HUD texts are rewritten every frame from the current counters, each only for
                    // the level ranges that use it.
                    showArrows();
                    // Same || chain style as in Start: levels 0–5, 11–15, 21–25 and 31–45 show
                    // score.
                    if (levelselection.levelselected <= 5 && levelselection.levelselected >=0 || (levelselection.levelselected >= 11 && levelselection.levelselected <= 15 || (levelselection.levelselected >= 21 && levelselection.levelselected <= 25 || (levelselection.levelselected >= 36 && levelselection.levelselected <= 45||(levelselection.levelselected >= 31 && levelselection.levelselected <= 35)))))
                    {
                        showScore();
                    }

                    // Red and umberalla counts for the objective groups and for levels 46–50.
                    if (levelselection.levelselected >= 6 && levelselection.levelselected <= 10 || (levelselection.levelselected >= 16 && levelselection.levelselected <= 20 || (levelselection.levelselected >= 26 && levelselection.levelselected <= 30)|| (levelselection.levelselected >= 46 && levelselection.levelselected <= 50)))
                    {
                        showredscore();
                        showumerallascore();
                    }

                    if (levelselection.levelselected >= 7 && levelselection.levelselected <= 10 || (levelselection.levelselected >= 17 && levelselection.levelselected <= 20 || levelselection.levelselected >= 27 && levelselection.levelselected <= 30))
                    {
                        showgreenscore();
                    }

                    // Bomb counts for levels 16–20, 26–30, 31–40 and 46–50.
                    if (levelselection.levelselected >= 16 && levelselection.levelselected <= 20 || (levelselection.levelselected >= 26 && levelselection.levelselected <= 30) || (levelselection.levelselected >= 36 && levelselection.levelselected <= 40)|| (levelselection.levelselected >= 46 && levelselection.levelselected <= 50)|| (levelselection.levelselected >= 31 && levelselection.levelselected <= 35))
                    {
                        showbombsscore();
                    }
                    if (levelselection.levelselected >= 46 && levelselection.levelselected <= 50)
                    {
                        showwheelscore();
                    }

                
                // Escape during play returns to the menu, which also reloads the level budget and
                // zeroes score through resetGame; timeScale is not changed here.
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    showMenu();
                }

                //Check if the left mouse button is presed
                if (Input.GetMouseButton(0))
                {
                    //play sound when the string is being pulled
                    if (!stringPullSoundPlayed)
                    {
                        // The pull sound plays only on the first held frame of each arrow, since
                        // the flag stays set until createArrow clears it.
                        GetComponent<AudioSource>().PlayOneShot(stringPull);

                        stringPullSoundPlayed = true;
                    }

                    //Call prepareArrow func
                    prepareArrow();
                }

                //Check if the left mouse button is released after it is prepared
                if (Input.GetMouseButtonUp(0) && arrowPrepared == true)
                {
                    //play sound when string is released
                    if (!stringReleaseSoundPlayed)
                    {
                        // The release and swoosh sounds play only when a release follows a
                        // preparing frame, then stay silent until the next arrow is spawned.
                        GetComponent<AudioSource>().PlayOneShot(stringRelease);

                        stringReleaseSoundPlayed = true;
                    }

                    //play sound when arrow is released
                    if (!arrowSwooshSoundPlayed)
                    {
                        GetComponent<AudioSource>().PlayOneShot(arrowSwoosh);

                        arrowSwooshSoundPlayed = true;
                    }

                    //Call shootArrow func
                    shootArrow();
                }

                //Call the drawString func
                drawBowString();

                break;

            case GameStates.instructions:

                break;

            case GameStates.over:


                break;

            case GameStates.hiscore:


                break;
        }
    }

    //Init Start Highscore
    public void initScore()
    {
        // Writes only when the key is missing, so an existing best is never overwritten here.
        if (!PlayerPrefs.HasKey("Score"))
        {
            PlayerPrefs.SetInt("Score", 0);
        }
    }
    //Method that sets the pointstext
    public void showredscore()
    {
        // Shows achieved over goal; with redpoints 4 and red 10 it reads Red: 4/10.
        redscoreText.text = "Red: " + redpoints.ToString () + "/" + red.ToString ();
    }
    //Method that sets the pointstext1
    public void showgreenscore()
    {
        greenscoreText.text = "Green: " + greenpoints.ToString () + "/" + green.ToString ();
    }
    //Method that sets the pointstext2
    public void showumerallascore()
    {
        umerberallascoreText.text = "Big B: " + umberallapoints.ToString () + "/" + umberalla.ToString ();
    }
    //Method that sets the pointstext3
    public void showbombsscore()
    {
        // Unlike the other counters this text has no label, only the two numbers, for example 1/3.
        bombsscoreText.text = bombpoints.ToString () + "/" + bombs.ToString ();
    }
    //Method that sets the pointstext4
    public void showwheelscore()
    {
        wheelscoreText.text = "wheel B: " + wheelpoints.ToString () + "/" + wheels.ToString ();
    }
    /// <summary>
    /// Update calls this only for the score-based level ranges.
    /// </summary>
    public void showScore()
	{

		scoreText.text = "Score: " + score.ToString ();
		            
	}
    /// <summary>
    /// createArrow subtracts from the budget when it spawns an arrow, so the count shown already
    /// leaves out the arrow on the bow.
    /// </summary>
    public void showArrows()
    {
        arrowText.text = "Arrows: " + arrows.ToString();
    } 

	/// <summary>
	/// Spawns the next arrow on the bow, or fails the level when the budget is used up. On success
	/// it resets the camera and the per-arrow sound flags, and moves the target when hitTarget is
	/// true. It picks prefab and bow sprite from the PlayerPrefs value pistol and places the arrow
	/// 0.7 to the right of the bow before making it the bow's child. It then hands the arrow the
	/// bow through rotateArrow.setBow.
	/// </summary>
	public void createArrow(bool hitTarget)
	{     
		// Each new arrow starts with camMovement.resetCamera called; shootArrow calls it again
		// before handing the camera the flying arrow.
		Camera.main.GetComponent<camMovement> ().resetCamera ();

		//pre init the audio playe variables for sound control later
		stringPullSoundPlayed = false; 
		stringReleaseSoundPlayed = false;
		arrowSwooshSoundPlayed = false;

		

		// A budget of zero or below skips spawning and fails the level instead. Example: with
		// arrows at 0 after the last spawn, the next call goes to the else branch.
		if(arrows > 0)
		{
            //possion of target
            if(hitTarget == true)
            {
                Vector3 v = target.transform.position;
                // The target lands with x in [-1, 8] and y in [-3, 3]; its z is kept.
                v.x = Random.Range(-1f, 8f);
                v.y = Random.Range(-3f, 3f);
                target.transform.position = v;
            }


			//reset the rotation of the bow
			transform.localRotation = Quaternion.identity;

            //instance of the arrow
            if (PlayerPrefs.GetInt("pistol") == 0)
            {
                // Each pistol value from 0 to 3 selects the prefab and bow sprite with the same
                // index; PlayerPrefs.GetInt returns 0 when the key is missing, so prefab 0 is the
                // default.
                arrow = Instantiate(arrowPrefab[0], Vector3.zero, Quaternion.identity);
                GetComponent<SpriteRenderer>().sprite = sprite0;
            }
            if (PlayerPrefs.GetInt("pistol") == 1)
            {
                arrow = Instantiate(arrowPrefab[1], Vector3.zero, Quaternion.identity);
                GetComponent<SpriteRenderer>().sprite = sprite1;
            }
            if (PlayerPrefs.GetInt("pistol") == 2)
            {
                arrow = Instantiate(arrowPrefab[2], Vector3.zero, Quaternion.identity);
                GetComponent<SpriteRenderer>().sprite = sprite2;
            }
            if (PlayerPrefs.GetInt("pistol") == 3)
            {
                arrow = Instantiate(arrowPrefab[3], Vector3.zero, Quaternion.identity);
                GetComponent<SpriteRenderer>().sprite = sprite3;
            }

            // resetGame looks up this name with GameObject.Find to decide whether an arrow already
            // exists.
            arrow.name = "arrow";

			//Scale of the arrow
			arrow.transform.localScale = transform.localScale;

			//Position of the arrow
			arrow.transform.localPosition = transform.position + new Vector3(0.7f,0f,0f);

			//Rotation of the arrow
			arrow.transform.localRotation = transform.localRotation;

			//Make the arrow a child of the bow
			arrow.transform.parent = transform;

			//Script.setBow :D
			arrow.GetComponent<rotateArrow>().setBow(gameObject);

			//Need this for when the arrow don t hit the targte
			arrowShot = false;
			arrowPrepared = false;
	        
			// While the manager's slider object is active, no arrow is taken from the budget.
			if(!Gamemanager.Instance.sliderobject.activeSelf){
				
				// The arrow is spent when it is spawned, not when it is shot.
				arrows--;
				// If this spawn spends the last arrow and fewer than 3 offers have been made, play
				// pauses behind the reward panel and both banners are shown. Example: arrows 1
				// drops to 0 with count 0, so the panel opens and count becomes 1. Once count
				// reaches 3, later run-outs skip the panel until Start resets it.
				if (count < 3 && arrows <=0) {
					gameOverCanvasreard.enabled = true;
					Time.timeScale = 0;
					AdsManager.Instance.showBanner ();
					AdsManager.Instance.showMediumBanner ();
					count++;
				}
			}

           
		}
		else
		{
						// With no arrows left, the manager handles the failed level, the state
						// switch stops taking input, and the game-over canvas is shown.
						Gamemanager.Instance.onlevelfailgm ();
                        gameState = GameStates.over;
                        gameOverCanvas.enabled = true;
		}
	}
    /// <summary>
    /// Releases the arrow on the bow. It adds a Rigidbody, moves the arrow under gameManager so bow
    /// rotation no longer affects it, and pushes it with an impulse of 40 * length along the bow's
    /// facing. Example: a full pull of 1 at 0 degrees gives (40, 0, 0), and a pull of 0.5 gives 20.
    /// It then clears arrowPrepared, snaps the string back to rest and points the camera at the
    /// arrow. Update calls it only on release after a prepareArrow frame.
    /// </summary>
    public void shootArrow()
    {
        //arrow released from the string
        arrowShot = true;

        //Add the RigidBody to the arrow
        arrow.AddComponent<Rigidbody>();

        //Make the arrow a child of the gameManager
        arrow.transform.parent = gameManager.transform;

        //Set the force of which the arrow will be thrown. 
        arrow.GetComponent<Rigidbody>().AddForce(Quaternion.Euler(transform.rotation.eulerAngles) * new Vector3(40 * length, 0f, 0f), ForceMode.Impulse);

        //Need this for drawString func
        arrowPrepared = false;

        //Move the string back to the start position
        stringPullout = stringRestPosition;

        //Camera
        Camera.main.GetComponent<camMovement>().resetCamera();

        //script
        Camera.main.GetComponent<camMovement>().setArrow(arrow);
    }
    /// <summary>
    /// Called on every frame the button is held. It casts a ray from the camera through the
    /// pointer. If that ray hits a collider within 1000 units and the arrow has not been shot, it
    /// turns the bow away from the hit point and sets the pull. arrowPrepared becomes true even
    /// when the ray misses.
    /// </summary>
    public void prepareArrow()
    {
        //A ray going through the touch position from the camera into the scene
        mouseRay = Camera.main.ScreenPointToRay(Input.mousePosition);

        //Checks if the ray hits a collider
        if (Physics.Raycast(mouseRay, out rayHit, 1000) && arrowShot == false)
        {
            //We only want th x and the y coordinates
            posX = rayHit.point.x;
            // Only x and y are kept; the hit's depth plays no part in aiming.
            posY = rayHit.point.y;

            //Calculate the direction and rotation of the bow
            Vector2 dir = new Vector2(transform.position.x - posX, transform.position.y - posY);
            // dir points from the pointer to the bow, so the bow faces away from where the player
            // drags. Example: a pointer 3 units left of the bow gives dir (3, 0) and 0 degrees,
            // facing right; a pointer at 3 left and 3 below gives 45 degrees.
            float angle = Mathf.Atan2(dir.y, dir.x) * Mathf.Rad2Deg;
            // Rotates the bow around z only; the arrow, still its child, turns with it.
            transform.eulerAngles = new Vector3(0, 0, angle);

            //Returns the length of this vector2
            length = dir.magnitude/3;

            // Distance is divided by 3 and capped at 1. Example: dir (1.5, 0) gives length 0.5,
            // moving the string's middle to x -0.94 and the arrow to local x 0.2. Any drag of 3
            // units or more gives the full pull of 1, with string x -1.44 and arrow x -0.3.
            if(length > 1)
            {
                length = 1;
            }

            //A position for the end of the string
            stringPullout = new Vector3(stringRestPosition.x - length, stringRestPosition.y, stringRestPosition.z);

            //Vector3 for the arrow movement backwards with the pull of the string
            Vector3 v = arrow.transform.localPosition;

            //Arrowmovement backwards  = arrowStartX and length
            v.x = arrowStartX - length;

            //Set the local position
            arrow.transform.localPosition = v;

        }
        //Stop arrow rotation
        arrowPrepared = true;
    }
    /// <summary>
    /// Redraws the three string points on each frame of play, with fixed top and bottom ends and
    /// stringPullout in the middle. It fetches the LineRenderer from bowString on every call, so
    /// the component Start added must still be there.
    /// </summary>
    public void drawBowString()
    {
        //Get the linerenderer
        bowStringLinerenderer = bowString.GetComponent<LineRenderer>();
        // The ends come from the list built in Start; only the middle point changes between
        // frames.
        bowStringLinerenderer.SetPosition(0, bowStringPosition[0]);
        //Setting the string to be pulled back with the arrow
        bowStringLinerenderer.SetPosition(1, stringPullout);
        bowStringLinerenderer.SetPosition(2, bowStringPosition[2]);
    }
    /// <summary>
    /// Adds points to score, so a negative argument lowers it. Only a hit worth exactly 50 spawns
    /// the rising text, placed at the bow's position, named rt1 and labelled with a plus sign.
    /// </summary>
    public void setPoints(int points)
    {
        //adding up the points
        score += points;

        if (points == 50)
        {
            //Instantiate the RisingText
            GameObject risingTextObject = Instantiate(risingText, Vector3.zero, Quaternion.identity);

            //set the poss before the prefab is flying
            risingTextObject.transform.position = transform.position;

            //Give the prefab the name rt1 from RisingText
            risingTextObject.transform.name = "rt1";
            risingTextObject.GetComponent<TextMesh>().text = "+";
        }
    }

    /// <summary>
    /// Same pattern as setPoints but raises redpoints, which the red goals in Update read. Goals
    /// here are small counts such as 10, so the rising text appears only when a caller passes
    /// exactly 50.
    /// </summary>
    public void setPoints1(int points)
    {
        //adding up the points
        redpoints += points;

        if (points == 50)
        {
            //Instantiate the RisingText
            GameObject risingTextObject = Instantiate(risingText, Vector3.zero, Quaternion.identity);

            //set the poss before the prefab is flying
            risingTextObject.transform.position = transform.position;

            //Give the prefab the name rt1 from RisingText
            risingTextObject.transform.name = "rt1";
            risingTextObject.GetComponent<TextMesh>().text = "+";
        }
    }

    /// <summary>
    /// Raises greenpoints for the green goals of levels 7–10, 17–20 and 27–30; the rising-text rule
    /// is the same as in setPoints.
    /// </summary>
    public void setPoints2(int points)
    {
        //adding up the points
        greenpoints += points;

        if (points == 50)
        {
            //Instantiate the RisingText
            GameObject risingTextObject = Instantiate(risingText, Vector3.zero, Quaternion.identity);

            //set the poss before the prefab is flying
            risingTextObject.transform.position = transform.position;

            //Give the prefab the name rt1 from RisingText
            risingTextObject.transform.name = "rt1";
            risingTextObject.GetComponent<TextMesh>().text = "+";
        }
    }

    /// <summary>
    /// Raises umberallapoints, which the objective levels and 46–50 compare with their umberalla
    /// goal; rising text only for exactly 50.
    /// </summary>
    public void setPoints3(int points)
    {
        //adding up the points
        umberallapoints += points;

        if (points == 50)
        {
            //Instantiate the RisingText
            GameObject risingTextObject = Instantiate(risingText, Vector3.zero, Quaternion.identity);

            //set the poss before the prefab is flying
            risingTextObject.transform.position = transform.position;

            //Give the prefab the name rt1 from RisingText
            risingTextObject.transform.name = "rt1";
            risingTextObject.GetComponent<TextMesh>().text = "+";
        }
    }


    /// <summary>
    /// Raises bombpoints, read by the bomb goals of 16–20, 26–30, 36–40 and 46–50; rising text only
    /// for exactly 50.
    /// </summary>
    public void setPoints4(int points)
    {
        //adding up the points
        bombpoints += points;

        if (points == 50)
        {
            //Instantiate the RisingText
            GameObject risingTextObject = Instantiate(risingText, Vector3.zero, Quaternion.identity);

            //set the poss before the prefab is flying
            risingTextObject.transform.position = transform.position;

            //Give the prefab the name rt1 from RisingText
            risingTextObject.transform.name = "rt1";
            risingTextObject.GetComponent<TextMesh>().text = "+";
        }
    }

    /// <summary>
    /// Raises wheelpoints, read only by the goals of levels 46–50; rising text only for exactly 50.
    /// </summary>
    public void setPoints5(int points)
    {
        //adding up the points
        wheelpoints += points;

        if (points == 50)
        {
            //Instantiate the RisingText
            GameObject risingTextObject = Instantiate(risingText, Vector3.zero, Quaternion.identity);

            //set the poss before the prefab is flying
            risingTextObject.transform.position = transform.position;

            //Give the prefab the name rt1 from RisingText
            risingTextObject.transform.name = "rt1";
            risingTextObject.GetComponent<TextMesh>().text = "+";
        }
    }

    /// <summary>
    /// Only swaps canvases; gameState is left as it is, so Update keeps handling whichever state
    /// was current.
    /// </summary>
    public void showInstructions()
    {
        menuCanvas.enabled = false;
        instructionsCanvas.enabled = true;
    }
    /// <summary>
    /// Returns from instructions to the menu canvas without touching gameState or the level.
    /// </summary>
    public void hideInstructions()
    {
        menuCanvas.enabled = true;
        instructionsCanvas.enabled = false;
    }

	public void onpause(){
		
	}

    /// <summary>
    /// Shows the stored best beside this run's score and flags a new best without saving it;
    /// hideHighScore does the saving.
    /// </summary>
    public void showHighscore()
    {
        menuCanvas.enabled = false;
        highscoreCanvas.enabled = true;
        actualHighscoreText.text = "Actual Hiscore: " + PlayerPrefs.GetInt("Score") + " points";
        newHighscoreText.text = "Your Score: " + score + " points";
        // A tie with the stored best does not count as new, because the comparison is strict.
        if(score > PlayerPrefs.GetInt("Score"))
        {
            newHighText.enabled = true;
        }
        else
        {
            newHighText.enabled = false;
        }
       
    }
    /// <summary>
    /// Leaving the highscore screen saves score as the new best when it is higher, then resets the
    /// level. The save must come before resetGame, which sets score to 0. Example: with 300 stored,
    /// a score of 420 writes 420 and a score of 250 leaves 300.
    /// </summary>
    public void hideHighScore()
    {
        menuCanvas.enabled = true;
        highscoreCanvas.enabled = false;

        //if score > Highscore then its a new highscore
        if (score > PlayerPrefs.GetInt("Score"))
        {
            PlayerPrefs.SetInt("Score", score);
        }

        //resetting the game
        resetGame();
    }
    /// <summary>
    /// Closes both game-over canvases. A score above the stored best opens the highscore screen,
    /// which saves it on exit. Otherwise it returns straight to the menu and resets the level.
    /// gameState is not changed here.
    /// </summary>
    public void checkHighScore()
    {
        gameOverCanvas.enabled = false;
		gameOverCanvasreard.enabled = false;

		if (score > PlayerPrefs.GetInt("Score"))
        {
            showHighscore();
        }
        else
        {
            menuCanvas.enabled = true;
            //resetting the game
            resetGame();
        }
    }

    /// <summary>
    /// Enters play. It hides the menu-side canvases, shows gameCanvas and switches to the game
    /// state so Update handles aiming. It also hides the manager's start panel and the banner ad.
    /// gameScript must be assigned in the Inspector for the first step.
    /// </summary>
    public void startGame()
    {
        //continue the game again

        //sets the start level to true  in game manager 
        gameScript.startbool = true;

        menuCanvas.enabled = false;
        highscoreCanvas.enabled = false;
        instructionsCanvas.enabled = false;
        gameCanvas.enabled = true;
        gameState = GameStates.game;
        // Must be restored here because Start and the reward panel freeze time with timeScale 0.
        Time.timeScale = 1;

        // Reads Gamemanager.Instance and AdsManager.Instance directly, so both must exist when
        // play starts.
        Gamemanager.Instance.startpanel.SetActive(false);
		AdsManager.Instance.hideBanner ();

    }
    /// <summary>
    /// Switches to the menu state and reloads the level through resetGame. Only menuCanvas is
    /// enabled here; other canvases keep their state, and time keeps running.
    /// </summary>
    public void showMenu()
    {
        menuCanvas.enabled = true;
        gameState = GameStates.menu;

        //resetting the game
        resetGame();
    }
}
