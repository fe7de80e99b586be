/*
 * Drives the level-select screen from two saved integers and a button handler. On Start it reads
 * the PlayerPrefs key "levelcounter" to move the animated highlight among the children of
 * levelselectionssobj. It reads "Unlocked" to make buttons 0 through that index clickable. A click
 * passes the level number as a string to ButtonClick, which saves it back as "levelcounter", may
 * show an interstitial ad and starts loading the shared Levelone scene. The chosen number also
 * goes into the static levelselected, which keeps its value across the scene change so code in the
 * loaded scene can read it.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The level screen: unlocks the level buttons, highlights the one at the saved levelcounter,
/// and loads Levelone for the level a button names.
/// </summary>
public class levelselection : MonoBehaviour {
	/// <summary>
	/// Set in Awake; the Instance property below hands it out.
	/// </summary>
	static levelselection instance;
	/// <summary>
	/// Parent whose children, in order, are the level buttons. Child i is looked up by the saved
	/// counters, and each child's first child carries the Animator and Text that Start toggles.
	/// </summary>
	public GameObject levelselectionssobj;
	public GameObject levelselectionssobj1;
	public GameObject levelselectionssobj2;
	public GameObject levelselectionssobj3;
	public GameObject levelselectionssobj4;
	/// <summary>
	/// Hidden by Start and shown at the top of every ButtonClick, whatever the button name.
	/// </summary>
	public GameObject loading;
	/// <summary>
	/// Static, so it survives the load of Levelone. Every matching ButtonClick case writes the
	/// level number here, from 1 to 50, and it holds the last pick (0 before any) until the next
	/// one.
	/// </summary>
	public static int levelselected;
	protected int currentLevel;
	/// <summary>
	/// Hidden by Start and shown only after a ButtonClick case matches, just before the scene load
	/// starts.
	/// </summary>
	public GameObject loadingscreen;
	/// <summary>
	/// Returns whatever Awake last stored, so a read before any Awake has run gets null.
	/// </summary>
	public static levelselection Instance
	{
		get { return instance; }
	}
	/// <summary>
	/// Registers the singleton and switches the ads to the small banner as soon as the screen
	/// loads. AdsManager.Instance must already exist at this point, since both calls go straight
	/// through it.
	/// </summary>
	void Awake()
	{
		instance=this;
		AdsManager.Instance.showBanner ();
		AdsManager.Instance.hideMediumBanner ();
	}
	// Use this for initialization
	void Start () {
		// Logs the static level number from the previous pick, which is still set when the player
		// returns to this screen.
		print ("levels" + levelselected);
		// Both loading overlays start hidden; ButtonClick turns them on before a scene load.
		loading.SetActive (false);
			loadingscreen.SetActive (false);

			// The highlight uses "levelcounter", the level number written by the last ButtonClick,
			// directly as a child index; the key reads as 0 when it was never saved.
			for (int i = 0; i <=PlayerPrefs.GetInt("levelcounter"); i++) {
				
			// Only the disable line depends on this check, so with a counter of 0 nothing is
			// turned off and index -1 is never used. For a counter of 3, child 2's animator is
			// switched off and child 3's is switched on.
			if (PlayerPrefs.GetInt ("levelcounter", 0) > 0)
				levelselectionssobj.transform.GetChild (PlayerPrefs.GetInt ("levelcounter", 0) - 1).GetChild (0).GetComponent<Animator> ().enabled = false;
				// Runs whether or not the check above passed, so with no saved counter child 0 is
				// the one animated.
				levelselectionssobj.transform.GetChild (PlayerPrefs.GetInt ("levelcounter", 0)).GetChild (0).GetComponent<Animator> ().enabled = true;
			
	}

		// Unlocks buttons 0 through the saved "Unlocked" index inclusive. With no key saved GetInt
		// returns 0 and only the first button is usable; with 4, five buttons are. The parent
		// needs at least that index plus one children.
		for (int i = 0; i <=PlayerPrefs.GetInt("Unlocked"); i++) {
			levelselectionssobj.transform.GetChild (i).GetComponent<Button> ().interactable = true;
			// The label under each unlocked button is enabled along with its interactable flag, so
			// a button's text appears only once it can be pressed.
			levelselectionssobj.transform.GetChild (i).GetChild (0).GetComponent<Text> ().enabled = true;
		}
		// Resets the time scale in case the previous scene left the game paused, so scaled-time
		// animation on this screen runs.
		Time.timeScale=1f;
	}

	/// <summary>
	/// Back-button handler: starts an async load of the main menu scene.
	/// </summary>
	public void onbackfromlevelstomain()
	{
		Application.LoadLevelAsync ("Mainmenu");
		// Set after the load call, which is fine because the async load finishes on a later frame,
		// so the menu does not open paused.
		Time.timeScale = 1f;
	}

	/// <summary>
	/// Click handler for every level button; btnname is the level number as text, "1" to "50". A
	/// string outside that range still shows the loading overlay and resets time, but no case
	/// matches, so nothing is saved and no scene load starts.
	/// </summary>
	public void ButtonClick(string btnname)
	{
			loading.SetActive (true);
			Time.timeScale = 1f;

		// Each case follows the same order: save the number as "levelcounter", request an
		// interstitial unless ads are removed, show the loading screen, start loading Levelone,
		// then publish the number in levelselected. Only the stored numbers differ, so adding a
		// level needs its own case and a matching child under levelselectionssobj.
		switch (btnname){

		case "1":
				// Each level writes its own number into "levelcounter", so the Start highlight lands
				// on that button index next time.
				PlayerPrefs.SetInt("levelcounter",1 );
			// Removeads defaults to 0, so the interstitial is requested unless that key was saved
			// as non-zero. The request is made before the scene load begins.
			if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				
				// Not governed by the Removeads check above, which covers only the interstitial
				// call, so the loading screen appears with or without ads.
				loadingscreen.SetActive (true);
				// Every level loads this same scene; levels are told apart only through
				// levelselected and the saved counter.
				Application.LoadLevelAsync ("Levelone");
				// Assigned within this same call, before the async load completes, so it is in
				// place by the time Levelone's scripts start.
				levelselected = 1;
				Time.timeScale =1f;
			break;
		// Picking a level changes only "levelcounter"; nothing here writes "Unlocked", so which
		// buttons are clickable on the next visit is not affected by this click.
		case "2":
			PlayerPrefs.SetInt("levelcounter",2 );
			if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 2;
				Time.timeScale =1f;
			break;
		case "3":
			PlayerPrefs.SetInt("levelcounter",3 );
			if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 3;
				Time.timeScale =1f;
			break;
		case "4":
			PlayerPrefs.SetInt("levelcounter",4 );
			if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 4;
				Time.timeScale =1f;
			break;
		case "5":
			PlayerPrefs.SetInt ("levelcounter", 5);
			if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 5;
					Time.timeScale =1f;
			break;
		case "6":
			PlayerPrefs.SetInt ("levelcounter", 6);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 6;
					Time.timeScale =1f;
			break;
		case "7":
			PlayerPrefs.SetInt ("levelcounter", 7);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 7;
					Time.timeScale =1f;
			break;
		case "8":
			PlayerPrefs.SetInt ("levelcounter", 8);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 8;
					Time.timeScale =1f;
			break;
		case "9":
			PlayerPrefs.SetInt ("levelcounter", 9);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 9;
					Time.timeScale =1f;
			break;
		case "10":
			// Saving 10 makes the next Start animate child index 10, while inside Levelone the
			// static levelselected reads 10.
			PlayerPrefs.SetInt ("levelcounter", 10);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 10;
					Time.timeScale =1f;
			break;
		case "11":
			PlayerPrefs.SetInt ("levelcounter", 11);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 11;
					Time.timeScale =1f;
			break;
		case "12":
			PlayerPrefs.SetInt ("levelcounter", 12);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 12;
					Time.timeScale =1f;
			break;
		case "13":
			PlayerPrefs.SetInt ("levelcounter", 13);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 13;
					Time.timeScale =1f;
			break;
		case "14":
			PlayerPrefs.SetInt ("levelcounter", 14);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 14;
					Time.timeScale =1f;
			break;
		case "15":
			PlayerPrefs.SetInt ("levelcounter", 15);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 15;
					Time.timeScale =1f;
			break;
		case "16":
			PlayerPrefs.SetInt ("levelcounter", 16);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 16;
					Time.timeScale =1f;
			break;
		case "17":
			PlayerPrefs.SetInt ("levelcounter", 17);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 17;
					Time.timeScale =1f;
			break;
		case "18":
			PlayerPrefs.SetInt ("levelcounter", 18);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 18;
					Time.timeScale =1f;
			break;
		case "19":
			PlayerPrefs.SetInt ("levelcounter", 19);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 19;
					Time.timeScale =1f;
			break;
		case "20":
			PlayerPrefs.SetInt ("levelcounter", 20);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 20;
					Time.timeScale =1f;
			break;
		case "21":
			PlayerPrefs.SetInt ("levelcounter", 21);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 21;
					Time.timeScale =1f;
			break;
		case "22":
			PlayerPrefs.SetInt ("levelcounter", 22);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 22;
					Time.timeScale =1f;
			break;
		case "23":
			PlayerPrefs.SetInt ("levelcounter", 23);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 23;
					Time.timeScale =1f;
			break;
		case "24":
			PlayerPrefs.SetInt ("levelcounter", 24);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 24;
					Time.timeScale =1f;
			break;
		case "25":
			PlayerPrefs.SetInt ("levelcounter", 25);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 25;
					Time.timeScale =1f;
			break;
		case "26":
			PlayerPrefs.SetInt ("levelcounter", 26);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 26;
					Time.timeScale =1f;
			break;
		case "27":
			PlayerPrefs.SetInt ("levelcounter", 27);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 27;
					Time.timeScale =1f;
			break;
		case "28":
			PlayerPrefs.SetInt ("levelcounter", 28);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 28;
					Time.timeScale =1f;
			break;
		case "29":
			PlayerPrefs.SetInt ("levelcounter", 29);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 29;
					Time.timeScale =1f;
			break;
		case "30":
			PlayerPrefs.SetInt ("levelcounter", 30);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 30;
					Time.timeScale =1f;
			break;
		case "31":	
				PlayerPrefs.SetInt ("levelcounter", 31);
				if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 31;
					Time.timeScale =1f;
			break;
		case "32":
			PlayerPrefs.SetInt ("levelcounter", 32);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 32;
					Time.timeScale =1f;
			break;
		case "33":	
				PlayerPrefs.SetInt ("levelcounter", 33);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 33;
					Time.timeScale =1f;
			break;
		case "34":
			PlayerPrefs.SetInt ("levelcounter", 34);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 34;
					Time.timeScale =1f;
			break;
		case "35":
				PlayerPrefs.SetInt ("levelcounter", 35);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 35;
					Time.timeScale =1f;
			break;
		case "36":
			PlayerPrefs.SetInt ("levelcounter", 36);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 36;
					Time.timeScale =1f;
			break;
		case "37":
				PlayerPrefs.SetInt ("levelcounter", 37);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 37;
					Time.timeScale =1f;
			break;
		case "38":
				PlayerPrefs.SetInt ("levelcounter", 38);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 38;
					Time.timeScale =1f;
			break;
		case "39":
				PlayerPrefs.SetInt ("levelcounter", 39);

					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 39;
					Time.timeScale =1f;
			break;
		case "40":
			PlayerPrefs.SetInt ("levelcounter", 40);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 40;
					Time.timeScale =1f;
			break;
		case "41":
			PlayerPrefs.SetInt ("levelcounter", 41);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 41;
					Time.timeScale =1f;
			break;
		case "42":
			PlayerPrefs.SetInt ("levelcounter", 42);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 42;
					Time.timeScale =1f;
			break;
		case "43":
			PlayerPrefs.SetInt ("levelcounter", 43);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 43;
					Time.timeScale =1f;
			break;
		case "44":
			PlayerPrefs.SetInt ("levelcounter", 44);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 44;
					Time.timeScale =1f;
			break;
		case "45":
			PlayerPrefs.SetInt ("levelcounter", 45);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 45;
					Time.timeScale =1f;
			break;
		case "46":
			PlayerPrefs.SetInt ("levelcounter", 46);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 46;
					Time.timeScale =1f;
			break;
		case "47":
			PlayerPrefs.SetInt ("levelcounter", 47);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 47;
					Time.timeScale =1f;
			break;
		case "48":
			PlayerPrefs.SetInt ("levelcounter", 48);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 48;
					Time.timeScale =1f;
			break;
		case "49":
			PlayerPrefs.SetInt ("levelcounter", 49);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 49;
					Time.timeScale =1f;
			break;
		case "50":
			// The highest number handled. On the next Start the highlight looks up child index 50,
			// so the parent needs 51 children for that lookup to find a button.
			PlayerPrefs.SetInt ("levelcounter", 50);
					if(PlayerPrefs.GetInt ("Removeads", 0) == 0)
				AdsManager.Instance.ShowInterstitail();
				loadingscreen.SetActive (true);
				Application.LoadLevelAsync ("Levelone");
				levelselected = 50;
					Time.timeScale =1f;
			break;
		
		}
	}

	public void win()
	{
	}

	// Update is called once per frame
	void Update () {
		// Polls the static completion flag every frame and calls win on each frame it stays true,
		// not just once.
		if (Gamemanager.islevelcomplete) {
			win ();
		}
	}
}
