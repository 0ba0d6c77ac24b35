/*
 * Builds each scene's objects in code and wires them into the game scripts' public fields, as an
 * editor scene's references would. Register maps build index 0 to Menu and 1 to 80 to Level.
 * Engine.Load runs the builder while loading, so nothing built here gets Awake until Load wakes
 * the active roots afterwards. Inactive objects stay asleep until a script activates them.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The game's scenes, built as the editor's scenes would hold them: scene 0 is the menu and scenes 1
/// to 80 are the levels. Art is a blank placeholder named for what it shows.
/// </summary>
public static class Scenes
{
	public static void Register ()
	{
		Engine.RegisterScene (0, Menu);
		for (int i = 1; i <= 80; i++) {
			// Each pass gets its own copy because a for loop's variable is shared by all its
			// closures; without it, every level would build as 81.
			int level = i;
			Engine.RegisterScene (level, () => Level (level));
		}
	}

	/// <summary>
	/// Every object, parented or not, joins the loaded scene as it is constructed; the parent is
	/// set before SetActive, so an inactive object hides its whole subtree.
	/// </summary>
	static GameObject Make (string name, GameObject parent = null, bool active = true)
	{
		GameObject go = new GameObject (name);
		if (parent != null) {
			go.transform.parent = parent.transform;
		}
		go.SetActive (active);
		return go;
	}

	static Text Label (string name, GameObject parent, string text = "")
	{
		Text label = Make (name, parent).AddComponent<Text> ();
		label.text = text;
		return label;
	}

	static Button Button (string name, GameObject parent, Sprite sprite = null)
	{
		GameObject go = Make (name, parent);
		go.AddComponent<Image> ().sprite = sprite;
		return go.AddComponent<Button> ();
	}

	static Animator Animated (string name, GameObject parent)
	{
		GameObject go = Make (name, parent);
		go.AddComponent<Image> ();
		return go.AddComponent<Animator> ();
	}

	static Sprite[] Sprites (params string[] names)
	{
		return System.Array.ConvertAll (names, n => new Sprite { name = n });
	}

	static void MainCamera ()
	{
		GameObject camera = Make ("Main Camera");
		// Camera.main finds the camera by this tag, and tap needs it; at z = -10 it faces the
		// blocker (-5), the tiles (0) and the background (5).
		camera.tag = "MainCamera";
		camera.transform.position = new Vector3 (0, 0, -10);
		camera.AddComponent<Camera> ();
	}

	public static void Menu ()
	{
		MainCamera ();
		// The menu and every level each build their own AudioManager, whose Update applies the
		// mute each frame.
		Make ("AudioManager").AddComponent<AudioManager> ();
		Make ("ShareAndRate").AddComponent<ShareAndRate> ();
		GameObject canvas = Make ("Canvas");
		MainMenu menu = canvas.AddComponent<MainMenu> ();
		menu.bgMusic = Make ("BackgroundMusic", canvas).AddComponent<AudioSource> ();
		menu.Logo = Make ("Logo", canvas, false);
		Label ("Studio", menu.Logo, "Velralia Games");

		// Logo, HomeScreen and the panels below start inactive, so their scripts and children wake
		// only when activated.
		menu.HomeScreen = Make ("HomeScreen", canvas, false);
		Label ("Title", menu.HomeScreen, "Quotex");
		menu.MenuBtn = Make ("MenuButtons", menu.HomeScreen);
		menu.pl = Animated ("Play", menu.MenuBtn);
		menu.ac = Animated ("Achievements", menu.MenuBtn);
		menu.qx = Animated ("Quotes", menu.MenuBtn);
		menu.rs = Animated ("ResetProgress", menu.MenuBtn);
		menu.dl = Animated ("ProVersion", menu.MenuBtn);
		menu.ex = Animated ("Exit", menu.MenuBtn);
		menu.vol = Animated ("Sound", menu.HomeScreen);
		menu.MuteBtn = Button ("Muted", menu.vol.gameObject).gameObject;
		menu.UnMuteBtn = Button ("SoundOn", menu.vol.gameObject).gameObject;
		menu.more = Animated ("MoreGames", menu.HomeScreen);
		menu.share = Animated ("Share", menu.HomeScreen);
		menu.rate = Animated ("RateUs", menu.HomeScreen);
		menu.AreYou = Make ("AreYouSure", menu.HomeScreen, false);
		Label ("Question", menu.AreYou, "Are you sure you want to exit?");

		menu.Mode = Make ("Mode", canvas, false);
		Button ("NormalMode", menu.Mode);
		// Label(..., Button(...)) nests the text inside the button, and the lock goes into the
		// same button through the label's parent, so Lock1 and ChallengeCount are siblings.
		menu.tCount = Label ("ChallengeCount", Button ("ChallengeMode", menu.Mode).gameObject, "Timer Mode").gameObject;
		menu.Lock1 = Make ("Lock1", menu.tCount.transform.parent.gameObject);
		menu.eCount = Label ("ExpertCount", Button ("ExpertMode", menu.Mode).gameObject, "Taps Mode").gameObject;
		menu.Lock2 = Make ("Lock2", menu.eCount.transform.parent.gameObject);
		menu.ModesUnlockerNotify = Label ("ModesUnlockerNotify", menu.Mode);

		menu.LevelSelect = Make ("LevelSelect", canvas, false);
		LevelButton levelButton = menu.LevelSelect.AddComponent<LevelButton> ();
		levelButton.LSButtonImageComplete = Sprites ("NormalComplete", "ChallengeComplete", "ExpertComplete");
		levelButton.LSButtonImageNoComplete = Sprites ("NormalNotComplete", "ChallengeNotComplete", "ExpertNotComplete");
		GameObject grid = Make ("LevelGrid", menu.LevelSelect);
		// Buttons are named "1" to "100" by index plus one, and all start on the first
		// not-complete sprite.
		levelButton.LSButtons = new Button[100];
		for (int i = 0; i < 100; i++) {
			levelButton.LSButtons[i] = Button ((i + 1).ToString (), grid, levelButton.LSButtonImageNoComplete[0]);
		}
		LevelSelector selector = menu.LevelSelect.AddComponent<LevelSelector> ();
		// The loading screens and text hang off the canvas, not LevelSelect, so they can show even
		// while LevelSelect is inactive.
		selector.loading = new GameObject[] { Make ("Loading1", canvas, false), Make ("Loading2", canvas, false), Make ("Loading3", canvas, false) };
		selector.lo = Make ("LoadingText", canvas, false);

		menu.Achievements = Make ("AchievementsPanel", canvas, false);
		menu.Pro = Make ("ProPanel", canvas, false);

		menu.quotexScreen = Make ("QuotesPanel", canvas, false);
		Qoutex quotes = menu.quotexScreen.AddComponent<Qoutex> ();
		quotes.LSButtonImageComplete = Sprites ("QuoteUnlocked");
		quotes.LSButtonImageNoComplete = Sprites ("QuoteLocked");
		GameObject quoteGrid = Make ("QuoteGrid", menu.quotexScreen);
		quotes.LSButtons = new Button[240];
		// The quote buttons start non-interactable and without a sprite, so show prints them as
		// (disabled).
		for (int i = 0; i < 240; i++) {
			quotes.LSButtons[i] = Button ((i + 1).ToString (), quoteGrid);
			quotes.LSButtons[i].interactable = false;
		}
		quotes.anim2 = Animated ("QuoteDetail", menu.quotexScreen);
		quotes.quote = Label ("Quote", quotes.anim2.gameObject);
		quotes.quotenum = Label ("QuoteNumber", quotes.anim2.gameObject);
		quotes.qsColor = new Color32[] { new Color32 (0, 58, 34, 255), new Color32 (241, 125, 0, 255), new Color32 (33, 112, 241, 255), new Color32 (132, 0, 179, 255) };
	}

	public static void Level (int n)
	{
		MainCamera ();
		Make ("AudioManager").AddComponent<AudioManager> ();
		// Tile i gets colours[(i + n) % 4], so in level 1 the three tiles are Green, Blue and
		// Yellow.
		Texture2D[] colours = { new Texture2D { name = "Red" }, new Texture2D { name = "Green" }, new Texture2D { name = "Blue" }, new Texture2D { name = "Yellow" } };
		GameObject level = Make ("Level");
		GameObject tiles = Make ("Tiles", level);
		// Integer division adds a tile every 20 levels: 3 tiles for levels 1 to 20, up to 6 for
		// levels 61 to 80.
		for (int i = 0; i < 3 + (n - 1) / 20; i++) {
			GameObject tile = Make ((i + 1).ToString (), tiles);
			// Tiles sit three to a row, 1.5 apart: x is -1.5, 0 or 1.5 by column and i / 3 picks
			// the row, so tile 4 (i = 3) sits at (-1.5, -0.75).
			tile.transform.position = new Vector3 ((i % 3 - 1) * 1.5f, 0.75f - i / 3 * 1.5f, 0);
			tile.AddComponent<BoxCollider> ();
			tile.AddComponent<Renderer> ().material = new Material { name = "Tile", mainTexture = colours[(i + n) % colours.Length] };
		}
		// With a collider but no renderer, tap never picks the blocker; it is built disabled, 20
		// by 20, between the camera and the tiles.
		BoxCollider blocker = Make ("RaycastBlocker").AddComponent<BoxCollider> ();
		blocker.transform.position = new Vector3 (0, 0, -5);
		blocker.size = new Vector3 (20, 20, 0.1f);
		blocker.enabled = false;

		OfsetScroll background = Make ("Background").AddComponent<OfsetScroll> ();
		background.transform.position = new Vector3 (0, 0, 5);
		// The background's renderer starts with no material, so show prints nothing for it until
		// one is set.
		background.gameObject.AddComponent<Renderer> ();
		background.myMaterials = new Material[] { new Material { name = "Stripes" }, new Material { name = "Dots" }, new Material { name = "Waves" } };
		background.angles = new float[] { 0, 90, 180, 270 };

		GameObject canvas = Make ("Canvas");
		// These object names matter because FyberAds finds "GamePlayScript", "Timer" and "Hint"
		// with GameObject.Find, which sees only active objects.
		GamePlay play = Make ("GamePlayScript").AddComponent<GamePlay> ();
		play.diffuseTextures = colours;
		play.ParentObject = tiles;
		// Level 80 leads back to scene 0, the menu.
		play.nextLevel = n < 80 ? n + 1 : 0;
		GameObject sounds = Make ("Sounds");
		play.pionoSound = new AudioSource[7];
		for (int i = 0; i < 7; i++) {
			// "CDEFGAB"[i] is a char, so the notes are named NoteC to NoteB.
			play.pionoSound[i] = Make ("Note" + "CDEFGAB"[i], sounds).AddComponent<AudioSource> ();
		}
		play.levelCompleteSound = new AudioSource[] { Make ("Fanfare", sounds).AddComponent<AudioSource> (), Make ("Applause", sounds).AddComponent<AudioSource> () };

		play.headerElemnts = Make ("Header", canvas);
		play.anim = play.headerElemnts.AddComponent<Animator> ();
		play.levelText = Label ("LevelNumber", play.headerElemnts);
		play.scoreDisplay = Label ("Score", play.headerElemnts);
		play.Clicks = Label ("Taps", play.headerElemnts);
		timer time = Make ("Timer").AddComponent<timer> ();
		// The timer's label lives in the header, although its script sits on the root Timer
		// object.
		time.tm = Label ("Time", play.headerElemnts);
		play.countH = Make ("CountHeader", canvas, false);
		play.masking = Make ("Masking", canvas);

		play.tInfo = Make ("Tutorial", canvas, n == 1);
		play.help = Label ("Help", play.tInfo);

		play.anim2 = Animated ("QuoteBanner", canvas);
		play.quoteNo = Label ("QuoteNumber", play.anim2.gameObject);
		play.quotexText = Label ("Quote", play.anim2.gameObject, "Quote of level " + n);
		play.complete = Make ("Complete", canvas);
		Label ("Message", play.complete, "Level Complete");

		play.TapsUp = Make ("TapsUp", canvas, false);
		Label ("Message", play.TapsUp, "Out of taps: watch a video for more");
		time.Timeup = Make ("TimeUp", canvas, false);
		Label ("Message", time.Timeup, "Time up: watch a video for more time");

		PauseResume pause = Make ("PauseButton", canvas).AddComponent<PauseResume> ();
		pause.pauseScreen = Make ("PauseScreen", canvas, false);
		Label ("Message", pause.pauseScreen, "Paused");
		Button ("ResetButton", canvas).gameObject.AddComponent<ResetLevel> ();
		Button ("CloseButton", canvas).gameObject.AddComponent<GotoMain> ();

		Hint hint = Make ("Hint", canvas).AddComponent<Hint> ();
		hint.HintBtn = Button ("HintButton", hint.gameObject).gameObject;
		hint.hints = Label ("HintsLeft", hint.HintBtn);
		hint.rewardButton = Button ("HintRewardButton", hint.gameObject).gameObject;
		hint.rewardHintTxt = Label ("RewardHintText", hint.rewardButton);
		hint.L1hint = Make ("HintPicture", canvas, false);
		hint.L1 = level;

		Make ("FyberAds").AddComponent<FyberAds> ();
		GameObject banner = Make ("AchievementsUnlocked", canvas);
		banner.AddComponent<Animator> ();
		banner.AddComponent<AchvUnlockAnim> ();
		Label ("AchievementsunlockedTxt", banner);
	}
}
