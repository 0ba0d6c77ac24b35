/*
 * Runs one level of a tile-colouring puzzle: each tap on a child tile of ParentObject steps that
 * tile to the next texture, and the level ends when all tiles share one texture. Start loads the
 * saved score and per-mode completion counters through CryptograpicEncryption, after setting its
 * keys. It also orients the camera and labels for the chosen mode. Update handles taps, spends
 * expert-mode taps, and on completion saves the level key, mode counter and score before showing
 * the quote banner.
 */
using UnityEngine;  
using System;

using UnityEngine.UI;

using System.Linq;

using UnityEngine.SceneManagement;

using Fyber;

    public partial class GamePlay : MonoBehaviour {
		/// <summary>
		/// Static, so it outlives this scene; Start overwrites it from the saved "ScoreKey" value,
		/// or 0 if none is stored.
		/// </summary>
		public static int Score= 0;
		public static bool tapReward;
		/// <summary>
		/// The cycle order of tile textures: a tap moves a tile to the next entry, wrapping from
		/// the last entry to the first.
		/// </summary>
		public Texture2D[] diffuseTextures;  
		private int indexPointer;
		private int indexPointerPiano;
		private int indexPointerLCS;
		private int levelNumber;
		public int nextLevel;
		private Ray ray;
		private RaycastHit hit;
		public GameObject ParentObject;
		public GameObject complete;
    
		public GameObject masking;
		public Text scoreDisplay;
		private string levelStr;

		private int clicks;
		public Text Clicks;

		private int nModeCounter;
		private int cModeCounter;
		private int eModeCounter;
		public int challangeModeBonus= 100;
		public AudioSource[] pionoSound;
		public AudioSource[] levelCompleteSound;

		public Animator anim;
		public Text levelText;
		public Text quotexText;

		public Animator anim2;
		public Text quoteNo;

		private Color32 qsColor;

		public Text help;

		public GameObject countH;
		public GameObject headerElemnts;
		public GameObject tInfo;

		private GameObject RaycastBlocker;
		public GameObject TapsUp;
        private GameObject Timer;

		private GameObject mainCamera;
		private GameObject AchievementsUnlocked;
		private GameObject AchievementsunlockedTxt;

		private int adRandomizer;

		void Awake(){
			
			// Copied here so the value is in place before Start builds the level label and quote
			// number from it.
			levelNumber = LevelSelector.levelNumber;
			tapReward = false; 
		}
	
		void Start() {
			// Unity's integer Range excludes the upper bound, so this yields 1 to 8.
			adRandomizer = UnityEngine.Random.Range (1, 9);

			mainCamera= GameObject.FindWithTag ("MainCamera");
			AchievementsUnlocked= GameObject.Find("AchievementsUnlocked");
			AchievementsunlockedTxt= GameObject.Find("AchievementsunlockedTxt");

			//flip Camera if challangeMode
			if(MainMenu.challangeMode == true){
				// Rotations compose, so if both challenge and expert flags were set the camera
				// would end up turned 270 degrees.
				mainCamera.transform.rotation *= Quaternion.Euler(0,0,90); 
			}


			//flip Camera if Expert Mode
			if(MainMenu.expertMode == true){
				mainCamera.transform.rotation *= Quaternion.Euler(0,0,180); 
			}
		


			//Collect Player Achievements
			allLevelClicks();

			RandomQuoteColor (); //RANDOMIZE quoteColor


			complete.SetActive(false);
			levelStr = levelNumber.ToString();
			levelText.text = levelStr;


			RaycastBlocker = GameObject.Find ("RaycastBlocker");
			Timer = GameObject.Find ("Timer");


			// The keys must be assigned before any HasKey, GetInt or SetInt call below or in
			// Update.
			CryptograpicEncryption.keys = new string[5];
			CryptograpicEncryption.keys[0] ="KEY_PLACEHOLDER_0";
			CryptograpicEncryption.keys[1] ="KEY_PLACEHOLDER_1";
			CryptograpicEncryption.keys[2] ="KEY_PLACEHOLDER_2";
			CryptograpicEncryption.keys[3] ="KEY_PLACEHOLDER_3";
			CryptograpicEncryption.keys[4] ="KEY_PLACEHOLDER_4";

			if (CryptograpicEncryption.HasKey("ScoreKey"))
			{
				scoreDisplay.text = CryptograpicEncryption.GetInt("ScoreKey").ToString();
				Score = CryptograpicEncryption.GetInt("ScoreKey");
			}
			else
			{
				scoreDisplay.text = "0";
				Score = 0;
			}

			if (MainMenu.expertMode == true) {
				// allLevelClicks has already set clicks above, so expert mode starts by showing
				// the level's tap budget.
				Clicks.text = clicks.ToString ();
			} else {
				Clicks.text = "--";
			}

			if (CryptograpicEncryption.HasKey("nModeCounter"))
			{
				nModeCounter =  CryptograpicEncryption.GetInt("nModeCounter");
			}
			else
			{
				nModeCounter = 0;
			}

			if (CryptograpicEncryption.HasKey("cModeCounter"))
			{
				cModeCounter =  CryptograpicEncryption.GetInt("cModeCounter");
			}
			else
			{
				cModeCounter = 0;
			}

			if (CryptograpicEncryption.HasKey("eModeCounter"))
			{
				eModeCounter =  CryptograpicEncryption.GetInt("eModeCounter");
			}
			else
			{
				eModeCounter = 0;
			}

			if (MainMenu.normalMode == true) {
				quoteNo.text = "# " + levelNumber.ToString ();
			}

			if (MainMenu.challangeMode == true) {
				// Quote numbers are offset per mode: level 5 shows "# 85" in challenge mode and "#
				// 165" in expert mode.
				int q = 80+levelNumber;
				quoteNo.text = "# " + q.ToString ();
			}

			if (MainMenu.expertMode == true) {
				int q = 160+levelNumber;
				quoteNo.text = "# " + q.ToString ();
			}

			if (levelNumber == 1) {
				
				if (MainMenu.normalMode == true) {
					help.text = "Your objective is to make same color path, Lets start from Red. Tap No. 1  until its color changed to Red.";
					headerElemnts.SetActive (false);
					countH.SetActive(true);
				}

				if (MainMenu.challangeMode == true) {
					help.text = string.Empty;
					countH.SetActive(false);
					headerElemnts.SetActive (true);
					tInfo.SetActive(false);
				}

				if (MainMenu.expertMode == true) {
					help.text = string.Empty;
					countH.SetActive(false);
					headerElemnts.SetActive (true);
					tInfo.SetActive(false);
				}
			} //help text end
				
		}//start end

		/// <summary>
		/// A tap on a tile steps its texture and plays a note; in expert mode it spends one of the
		/// taps. When every tile shows one texture the level is complete: its key, the mode's counter
		/// and the score are saved, and the quote banner shows.
		/// </summary>
		void Update() {
			// While the completion panel is active, taps are ignored, so a finished level cannot
			// be scored twice.
			if (Input.GetMouseButtonDown (0) && !complete.activeSelf) {
				ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit) && hit.transform.parent == ParentObject.transform) {
					Renderer tile = hit.transform.GetComponent<Renderer> ();
					// IndexOf gives -1 for a texture not in the array, so such a tile starts at
					// entry 0; with four textures, entry 3 wraps to 0.
					indexPointer = (Array.IndexOf (diffuseTextures, tile.material.mainTexture) + 1) % diffuseTextures.Length;
					tile.material.mainTexture = diffuseTextures [indexPointer];
					// Notes play in sequence, whatever the tile, so repeated taps walk up the
					// sound list.
					indexPointerPiano = (indexPointerPiano + 1) % pionoSound.Length;
					pionoSound [indexPointerPiano].Play ();

					if (MainMenu.expertMode) {
						clicks--;
						Clicks.text = clicks.ToString ();
					}

					// Every child is compared with the texture just applied, so every child of
					// ParentObject needs a Renderer.
					if (ParentObject.transform.Cast<Transform> ().All (t => t.GetComponent<Renderer> ().material.mainTexture == diffuseTextures [indexPointer])) {
						timer.isStop = true;
						complete.SetActive (true);
						indexPointerLCS = UnityEngine.Random.Range (0, levelCompleteSound.Length);
						levelCompleteSound [indexPointerLCS].Play ();

						// The key joins a mode prefix with the level, for example "NMAchv3" for
						// normal-mode level 3.
						string key = (MainMenu.normalMode ? "NMAchv" : MainMenu.challangeMode ? "CMAchv" : "EMAchv") + levelStr;
						// The mode counter rises only the first time a level is finished in that
						// mode; replays just rewrite the key.
						if (!CryptograpicEncryption.HasKey (key)) {
							if (MainMenu.normalMode) {
								CryptograpicEncryption.SetInt ("nModeCounter", ++nModeCounter);
							}
							if (MainMenu.challangeMode) {
								CryptograpicEncryption.SetInt ("cModeCounter", ++cModeCounter);
							}
							if (MainMenu.expertMode) {
								CryptograpicEncryption.SetInt ("eModeCounter", ++eModeCounter);
							}
						}
						CryptograpicEncryption.SetInt (key, levelNumber);

						// Each completion adds 100, and challenge mode adds the bonus on top: 200
						// with the default bonus.
						Score += 100;
						if (MainMenu.challangeMode) {
							Score += challangeModeBonus;
						}
						CryptograpicEncryption.SetInt ("ScoreKey", Score);
						scoreDisplay.text = Score.ToString ();
						QuoteAnim ();
					} else if (MainMenu.expertMode && clicks <= 0) {
						tapsup ();
					}
				}
			}
		}
	}
