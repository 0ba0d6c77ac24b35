/*
 * Drives whole levels through the host's press, tap and wait commands from the fresh run GameTest
 * sets up. The tests then read scene objects, values saved through CryptograpicEncryption, static
 * flags, Time.timeScale and the captured console. Tests that open Challange or Expert first save
 * nModeCounter as 80, the count MenuTests shows those modes need. Each Save comes before Open so
 * the level finds the value when its scene starts. All tests share static state and the console
 * writer, so the assembly runs its tests one at a time, as set in SavedDataTests.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class LevelTests : GameTest
{
	/// <summary>
	/// The tap test shows that enabling this collider stops a tap from reaching the tiles, so the
	/// reward tests use it to check that taps are held off while a panel is up.
	/// </summary>
	static bool Blocking {
		get { return Find ("RaycastBlocker").GetComponent<BoxCollider> ().enabled; }
	}

	/// <summary>
	/// Turns the camera's local x axis into world space and takes its angle in the x-y plane, which
	/// is the roll about z. For a quarter turn the axis becomes (0, 1, 0), and atan2(1, 0) gives 90
	/// degrees.
	/// </summary>
	static float Turn {
		get {
			Vector3 right = Find ("Main Camera").transform.rotation * new Vector3 (1, 0, 0);
			// Rounding to a whole degree hides float error from the quaternion, so 89.99997
			// compares equal to 90.
			return Mathf.RoundToInt ((float)(System.Math.Atan2 (right.y, right.x) * 180 / System.Math.PI));
		}
	}

	[Fact]
	public void ALevelIsSetUpForItsMode ()
	{
		Save ("nModeCounter", 80);
		Save ("ScoreKey", 700);
		Open ("Normal", 1);
		// The camera roll depends on the mode: 0 for Normal, 90 for Challange and 180 for Expert.
		Assert.Equal (0, Turn);
		Assert.Equal ("700", TextOf ("Score"));
		Assert.Equal ("# 1", TextOf ("QuoteNumber"));
		Assert.StartsWith ("Your objective is to make same color path", TextOf ("Help"));
		// Only Normal level 1 shows the tutorial and the count header in place of the header;
		// Expert shows the reverse.
		Assert.True (Find ("CountHeader").activeSelf && !Find ("Header").activeSelf && Find ("Tutorial").activeSelf);
		Assert.NotEqual (new Color32 (255, 255, 255, 255), (Color32)Find ("QuoteBanner").GetComponent<UnityEngine.UI.Image> ().color);

		// Closing loads the menu scene again, so the next Open can press MainMenu's buttons.
		Do ("press GamePlay.MasterClose2");
		Open ("Challange", 3);
		Assert.Equal (90, Turn);
		// The quote number is the level plus 80 for each mode before this one: Challange 3 gives 3
		// + 80 = 83, and Expert 1 gives 1 + 160 = 161.
		Assert.Equal ("# 83", TextOf ("QuoteNumber"));
		Assert.Equal ("3", TextOf ("LevelNumber"));
		Do ("press GamePlay.MasterClose2");
		Open ("Expert", 1);
		Assert.Equal (180, Turn);
		Assert.Equal ("# 161", TextOf ("QuoteNumber"));
		Assert.Equal ("", TextOf ("Help"));
		Assert.True (Find ("Header").activeSelf && !Find ("Tutorial").activeSelf && !Find ("CountHeader").activeSelf);
	}

	[Fact]
	public void TappingStepsATilesColourAndPlaysANote ()
	{
		Open ("Normal", 2);
		Assert.Equal ("Blue", Colour ("1"));
		Do ("tap 1");
		// Each tap steps the colour, here Blue, then Yellow, then Red; Solve depends on every tile
		// reaching Red within four taps.
		Assert.Equal ("Yellow", Colour ("1"));
		Do ("tap 1");
		Assert.Equal ("Red", Colour ("1"));
		Assert.Contains ("[sound] Note", output.ToString ());
	}

	[Fact]
	public void FinishingALevelSavesItsKeyItsCounterOnceAndTheScore ()
	{
		Open ("Normal", 4);
		Solve ();
		Assert.True (Find ("Complete").activeSelf);
		Assert.True (CryptograpicEncryption.HasKey ("NMAchv4"));
		Assert.Equal (1, CryptograpicEncryption.GetInt ("nModeCounter"));
		Assert.Equal (100, CryptograpicEncryption.GetInt ("ScoreKey"));
		Assert.Equal ("100", TextOf ("Score"));
		Assert.Equal ("ShowQuotex", Find ("QuoteBanner").GetComponent<Animator> ().trigger);
		// Once the level is complete a tap no longer changes a tile.
		Do ("tap 1");
		Assert.Equal ("Red", Colour ("1"));

		// Replaying a done level leaves the counter at 1, because its key is already saved, but
		// adds another 100 to the score: 100 + 100 = 200.
		Do ("press ResetLevel.Reset");
		Solve ();
		Assert.Equal (1, CryptograpicEncryption.GetInt ("nModeCounter"));
		Assert.Equal (200, CryptograpicEncryption.GetInt ("ScoreKey"));
	}

	[Fact]
	public void AChallengeLevelSavesItsOwnKeyCounterAndBonus ()
	{
		Save ("nModeCounter", 80);
		Open ("Challange", 5);
		Solve ();
		Assert.True (CryptograpicEncryption.HasKey ("CMAchv5"));
		Assert.False (CryptograpicEncryption.HasKey ("NMAchv5"));
		Assert.Equal (1, CryptograpicEncryption.GetInt ("cModeCounter"));
		// A Challange level pays 200 against Normal's 100 and counts in cModeCounter, not
		// nModeCounter.
		Assert.Equal (200, CryptograpicEncryption.GetInt ("ScoreKey"));
	}

	[Fact]
	public void TheTenthNormalLevelShowsTheAchievementBanner ()
	{
		// Starting at 9 makes this finish the tenth; the banner's trigger is not set 0.4 s after
		// the finish but is set by 0.6 s.
		Save ("nModeCounter", 9);
		Open ("Normal", 10);
		Solve ();
		Do ("wait 0.4");
		Assert.Null (Find ("AchievementsUnlocked").GetComponent<Animator> ().trigger);
		Do ("wait 0.2");
		Assert.Equal ("AchvDown", Find ("AchievementsUnlocked").GetComponent<Animator> ().trigger);
		Assert.Equal ("Newbie Unlocked", TextOf ("AchievementsunlockedTxt"));
	}

	[Fact]
	public void EightyNormalLevelsOpenChallengeAndExpertAndShowInLevelSelectAndTheGallery ()
	{
		Open ("Normal", 1);
		// GoToNextLevel after the 80th level loads the menu, scene 0, as
		// NextHomeAndCloseLeaveTheLevel also checks.
		for (int level = 1; level <= 80; level++) {
			Solve ();
			Do ("press GamePlay.GoToNextLevel");
		}
		Assert.Equal (0, Engine.loadedScene);
		Do ("press MainMenu.QuotexShow");
		// The gallery's buttons are zero-based, so index 79 is the quote of Normal level 80.
		Assert.True (Find ("QuotesPanel").GetComponent<Qoutex> ().LSButtons[79].interactable);
		Do ("press MainMenu.QuotexHide", "press MainMenu.PlayButton", "press MainMenu.NormalMode", "press LevelButton.UnlockLevel");
		Assert.Equal ("NormalComplete", Find ("80").GetComponent<UnityEngine.UI.Image> ().sprite.name);
		Do ("press MainMenu.LSClose", "press MainMenu.ChallangeMode");
		Assert.True (MainMenu.challangeMode);
	}

	[Fact]
	public void ATapIsBlockedByTheBlockerAndWhilePaused ()
	{
		Open ("Normal", 2);
		Find ("RaycastBlocker").GetComponent<BoxCollider> ().enabled = true;
		Do ("tap 1");
		Assert.Equal ("Blue", Colour ("1"));
		Find ("RaycastBlocker").GetComponent<BoxCollider> ().enabled = false;
		// Pausing sets timeScale to 0 and hides Level, and a tap then leaves the tile Blue.
		Do ("press PauseResume.Paused");
		Assert.True (Find ("PauseScreen").activeSelf && !Find ("Level").activeSelf);
		Assert.Equal (0f, Time.timeScale);
		Do ("tap 1");
		Assert.Equal ("Blue", Colour ("1"));
		Do ("press PauseResume.Resume", "tap 1");
		Assert.True (Find ("Level").activeSelf && !Find ("PauseScreen").activeSelf);
		Assert.Equal (1f, Time.timeScale);
		Assert.Equal ("Yellow", Colour ("1"));
	}

	[Fact]
	public void RunningOutOfTapsOpensTheTapsUpPanelAndTheRewardRestoresThem ()
	{
		Save ("nModeCounter", 80);
		Open ("Expert", 1);
		Assert.Equal ("25", TextOf ("Taps"));
		// Expert level 1 starts with 25 taps; 24 taps bring the count to 1 without the panel
		// opening.
		for (int i = 0; i < 24; i++) {
			Do ("tap 2");
		}
		Assert.Equal ("1", TextOf ("Taps"));
		Assert.False (Find ("TapsUp").activeSelf);
		Do ("wait 2", "tap 2");
		// The last tap opens TapsUp, turns the blocker on, sets the reward flag and stops time.
		Assert.True (Find ("TapsUp").activeSelf && Blocking && GamePlay.tapReward);
		Assert.Equal (0f, Time.timeScale);
		// The first tap here is held off while the panel is open; addTaps then plays the rewarded
		// video and restores 25 taps and 25 seconds.
		Do ("tap 2", "press GamePlay.addTaps");
		Assert.Contains ("[Fyber] rewarded video shown", output.ToString ());
		Assert.Equal ("25", TextOf ("Taps"));
		Assert.Equal ("25", TextOf ("Time"));
		Assert.False (Find ("TapsUp").activeSelf || Blocking || GamePlay.tapReward);
		Assert.Equal (1f, Time.timeScale);
	}

	/// <summary>
	/// Levels come in bands of 20: 1–20 give 25 taps and 25 s, 21–40 give 50 and 50, 41–60 give 80
	/// taps but 90 s, and 61–80 give 120 and 120.
	/// </summary>
	[Theory]
	[InlineData (20, "25", "25")]
	[InlineData (21, "50", "50")]
	[InlineData (40, "50", "50")]
	[InlineData (41, "80", "90")]
	[InlineData (61, "120", "120")]
	[InlineData (80, "120", "120")]
	public void TapsAndTimeFollowTheLevelBand (int level, string taps, string time)
	{
		Save ("nModeCounter", 80);
		Open ("Expert", level);
		Assert.Equal (taps, TextOf ("Taps"));
		Assert.Equal (time, TextOf ("Time"));
	}

	[Fact]
	public void TheCountdownEndsInTheTimeUpPanelAndTheRewardRestoresTheTime ()
	{
		Open ("Normal", 1);
		Do ("wait 1");
		// Normal mode has no countdown and shows "--".
		Assert.Equal ("--", TextOf ("Time"));
		Do ("press GamePlay.MasterClose2");
		Save ("nModeCounter", 80);
		Open ("Challange", 1);
		Do ("wait 10");
		// After 10 s the clock reads 15, so Challange level 1 starts at 25; another 15.2 s runs it
		// out.
		Assert.Equal ("15", TextOf ("Time"));
		Do ("wait 15.2");
		Assert.True (Find ("TimeUp").activeSelf && Blocking && timer.timeUpReward);
		Assert.Equal (0f, Time.timeScale);
		Do ("tap 1");
		Assert.Equal ("Green", Colour ("1"));
		// addTime restores 25 s, and one second of play shows 24.
		Do ("press timer.addTime", "wait 1");
		Assert.False (Find ("TimeUp").activeSelf || Blocking || timer.timeUpReward);
		Assert.Equal ("24", TextOf ("Time"));
	}

	[Fact]
	public void HintsAreSpentAndAVideoGivesThreeMore ()
	{
		Open ("Normal", 1);
		// The count is blank on level 1; showing and hiding the hint there leaves 3 saved for
		// later levels.
		Assert.Equal ("", TextOf ("HintsLeft"));
		Do ("press Hint.L1HintShow", "press Hint.L1HintHide");
		Assert.Equal (3, CryptograpicEncryption.GetInt ("hintsleft"));
		Do ("press GamePlay.GoToNextLevel");
		Assert.Equal ("x3", TextOf ("HintsLeft"));
		Do ("press Hint.L1HintShow");
		Assert.True (Find ("HintPicture").activeSelf && !Find ("Level").activeSelf);
		Do ("press Hint.L1HintHide");
		Assert.False (Find ("HintPicture").activeSelf);
		Assert.Equal ("x2", TextOf ("HintsLeft"));
		Assert.Equal (2, CryptograpicEncryption.GetInt ("hintsleft"));
		// The test expects these two hides alone to use up the last two hints, after which the
		// reward button replaces the hint button.
		Do ("press Hint.L1HintHide", "press Hint.L1HintHide");
		Assert.True (Find ("HintRewardButton").activeSelf && !Find ("HintButton").activeSelf);
		Assert.Equal ("Get 3 Hints", TextOf ("RewardHintText"));
		Do ("press Hint.addHints");
		Assert.Equal ("x3", TextOf ("HintsLeft"));
		Assert.True (Find ("HintButton").activeSelf && !Find ("HintRewardButton").activeSelf && !Hint.hintReward);
	}

	[Theory]
	[InlineData (false, true, "No Reward")]
	[InlineData (false, false, "No Reward")]
	[InlineData (true, false, "No Internet")]
	public void TheRewardLabelSaysWhyNoVideoCanBeHad (bool adAvailable, bool netConnected, string label)
	{
		Save ("hintsleft", 1);
		Open ("Normal", 2);
		// The flags are set after the level has loaded, just before the hide that empties the
		// hints and shows the label. With no ad the label reads "No Reward" whatever the network
		// flag is; it reads "No Internet" only when an ad is there but the net is not.
		FyberAds.isAdAvailable = adAvailable;
		FyberAds.isNetConnected = netConnected;
		Do ("press Hint.L1HintHide");
		Assert.Equal (label, TextOf ("RewardHintText"));
	}

	[Fact]
	public void TheRewardGoesToTheOfferThatIsOpen ()
	{
		Save ("hintsleft", 0);
		Save ("nModeCounter", 80);
		Open ("Expert", 1);
		// With 0 hints the hint offer is open, so this reward gives three hints; the one tap
		// before it has already brought Taps to 24.
		Do ("tap 2", "press Hint.addHints");
		Assert.Equal ("x3", TextOf ("HintsLeft"));
		Assert.Equal ("24", TextOf ("Taps"));
		Do ("press Hint.L1HintShow", "press Hint.L1HintHide");
		// 1 + 24 = 25 taps use up Expert level 1, so the taps offer is open when addTaps is
		// pressed. Hints staying at x2 shows that this reward went to taps alone.
		for (int i = 0; i < 24; i++) {
			Do ("tap 2");
		}
		Do ("press GamePlay.addTaps");
		Assert.Equal ("25", TextOf ("Taps"));
		Assert.Equal ("x2", TextOf ("HintsLeft"));
		Assert.False (Find ("TapsUp").activeSelf || GamePlay.tapReward || Hint.hintReward);
	}

	[Fact]
	public void NextHomeAndCloseLeaveTheLevel ()
	{
		Open ("Normal", 79);
		// A level's scene index equals its level number, and Next from 80 returns to scene 0.
		Do ("press GamePlay.GoToNextLevel");
		Assert.Equal (80, Engine.loadedScene);
		Assert.Equal ("80", TextOf ("LevelNumber"));
		Do ("press GamePlay.GoToNextLevel");
		Assert.Equal (0, Engine.loadedScene);
		Open ("Normal", 3);
		Do ("press GamePlay.GoToHome");
		Assert.Equal (0, Engine.loadedScene);
		foreach (string close in new[] { "GamePlay.MasterClose2", "GotoMain.MasterClose" }) {
			Open ("Normal", 3);
			// Both close buttons, pressed from pause, also clear normalMode and set timeScale back
			// to 1.
			Do ("press PauseResume.Paused", "press " + close);
			Assert.Equal (0, Engine.loadedScene);
			Assert.False (MainMenu.normalMode);
			Assert.Equal (1f, Time.timeScale);
		}
	}

	[Fact]
	public void ResetReloadsTheLevelAndIsDisabledInTimedModes ()
	{
		Open ("Normal", 2);
		Do ("tap 1", "press ResetLevel.Reset");
		Assert.Equal ("Blue", Colour ("1"));
		Assert.True (Find ("ResetButton").GetComponent<UnityEngine.UI.Button> ().interactable);
		Do ("press GamePlay.MasterClose2");
		Save ("nModeCounter", 80);
		Open ("Challange", 2);
		// The reset button cannot be pressed in Challange mode.
		Assert.False (Find ("ResetButton").GetComponent<UnityEngine.UI.Button> ().interactable);
	}

	[Fact]
	public void HideTutorialHidesIt ()
	{
		Open ("Normal", 1);
		Do ("press GamePlay.HideTutorial");
		Assert.False (Find ("Tutorial").activeSelf);
	}

	[Fact]
	public void AnInterstitialShowsASecondLaterOnlyForThreeOrSeven ()
	{
		// The test writes this private field directly, after the level has loaded, to fix the
		// outcome that decides whether an ad shows.
		FieldInfo adRandomizer = typeof (GamePlay).GetField ("adRandomizer", BindingFlags.NonPublic | BindingFlags.Instance);
		Open ("Normal", 2);
		adRandomizer.SetValue (Find ("GamePlayScript").GetComponent<GamePlay> (), 5);
		// A value of 5 shows no ad even after 2 s. A value of 7 shows it between 0.8 s and 1 s
		// after the press.
		Do ("press GamePlay.interestialAds", "wait 2");
		Assert.DoesNotContain ("interstitial", output.ToString ());
		adRandomizer.SetValue (Find ("GamePlayScript").GetComponent<GamePlay> (), 7);
		Do ("press GamePlay.interestialAds", "wait 0.8");
		Assert.DoesNotContain ("interstitial", output.ToString ());
		Do ("wait 0.2");
		Assert.Contains ("[Fyber] interstitial shown", output.ToString ());
	}

	[Fact]
	public void TheBackgroundScrollsWithScaledTime ()
	{
		Open ("Normal", 2);
		Material material = Find ("Background").GetComponent<Renderer> ().material;
		Assert.Contains (material.name, new[] { "Stripes", "Dots", "Waves" });
		float before = material.mainTextureOffset.x;
		Do ("wait 2");
		// The offset grows by 0.5 per scaled second, so 2 s adds 1, compared to two decimal
		// places; once paused, timeScale 0 leaves it where it was.
		Assert.Equal (before + 1f, material.mainTextureOffset.x, 2);
		Do ("press PauseResume.Paused");
		before = material.mainTextureOffset.x;
		Do ("wait 2");
		Assert.Equal (before, material.mainTextureOffset.x);
	}
}
