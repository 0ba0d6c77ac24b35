/*
 * Checks the menu scene a fresh GameTest run starts in: the logo giving way to the home screen,
 * the mode locks, level select, the quote gallery, the panels, sound, exit, progress reset and the
 * share buttons. Each test presses buttons through the host and then reads objects of the loaded
 * scene, static MainMenu flags or the captured console.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest
{
	/// <summary>
	/// Home screen objects whose Animators must each have a trigger once the logo has gone.
	/// </summary>
	static string[] buttons = { "Play", "Achievements", "Quotes", "ResetProgress", "ProVersion", "Exit", "Sound", "MoreGames", "Share", "RateUs" };

	[Fact]
	public void TheLogoShowsThenTheHomeScreenMusicAndAnimations ()
	{
		Assert.True (Find ("Logo").activeSelf);
		Assert.False (Find ("HomeScreen").activeSelf);
		// After 5.6 s the logo has gone, the home screen shows and the music is playing.
		Do ("wait 4", "wait 1.6");
		Assert.False (Find ("Logo").activeSelf);
		Assert.True (Find ("HomeScreen").activeSelf);
		Assert.True (Find ("BackgroundMusic").GetComponent<AudioSource> ().isPlaying);
		foreach (string button in buttons) {
			Assert.NotNull (Find (button).GetComponent<Animator> ().trigger);
		}
	}

	[Fact]
	public void BackFromALevelTheLogoIsSkipped ()
	{
		Open ("Normal", 2);
		// Coming back from a level skips the logo: the home screen shows at once and Play's
		// animation has already fired.
		Do ("press GotoMain.MasterClose");
		Assert.Equal (0, Engine.loadedScene);
		Assert.False (Find ("Logo").activeSelf);
		Assert.True (Find ("HomeScreen").activeSelf);
		Assert.Equal ("Animate", Find ("Play").GetComponent<Animator> ().trigger);
	}

	[Fact]
	public void ChallengeAndExpertOpenOnlyFromEightyNormalLevels ()
	{
		Save ("nModeCounter", 79);
		// Closing and reopening makes the menu read the saved counter again; 79 keeps both locks
		// and 80 removes them.
		Do ("press MainMenu.MasterClose", "press MainMenu.PlayButton");
		Assert.True (Find ("Lock1").activeSelf && Find ("Lock2").activeSelf);
		Assert.False (Find ("ExpertCount").GetComponent<Text> ().enabled);
		// Pressing a locked mode shows a notice and sets no mode flag.
		Do ("press MainMenu.ChallangeMode");
		Assert.Equal ("First complete all 80 Endless Levels to Unlock Timer Mode & Taps Mode", TextOf ("ModesUnlockerNotify"));
		Do ("press MainMenu.ExpertMode");
		Assert.False (Find ("LevelSelect").activeSelf);
		Assert.False (MainMenu.challangeMode || MainMenu.expertMode);

		Save ("nModeCounter", 80);
		Do ("press MainMenu.MasterClose", "press MainMenu.PlayButton");
		Assert.False (Find ("Lock1").activeSelf || Find ("Lock2").activeSelf);
		Assert.True (Find ("ChallengeCount").GetComponent<Text> ().enabled);
		Do ("press MainMenu.ExpertMode");
		Assert.True (MainMenu.expertMode && Find ("LevelSelect").activeSelf && !Find ("Mode").activeSelf);
	}

	[Fact]
	public void TheCloseButtonsClearTheModesAndGoBack ()
	{
		// Each close button clears normalMode and steps back one panel: LSClose goes to Mode,
		// GMClose and MasterClose close everything.
		Do ("press MainMenu.PlayButton", "press MainMenu.NormalMode", "press MainMenu.LSClose");
		Assert.False (MainMenu.normalMode);
		Assert.True (Find ("Mode").activeSelf && !Find ("LevelSelect").activeSelf);
		Do ("press MainMenu.NormalMode", "press MainMenu.GMClose");
		Assert.False (MainMenu.normalMode || Find ("Mode").activeSelf);
		Do ("press MainMenu.NormalMode", "press MainMenu.MasterClose");
		Assert.False (MainMenu.normalMode || Find ("LevelSelect").activeSelf);
	}

	[Fact]
	public void LevelSelectPaintsTheModesDoneLevels ()
	{
		// Saved keys are per mode and per level, and button indexes are zero-based, so NMAchv2
		// paints levels[1].
		Save ("NMAchv2", 2);
		Save ("CMAchv3", 3);
		Do ("press MainMenu.PlayButton", "press MainMenu.NormalMode", "press LevelButton.UnlockLevel");
		Button[] levels = Find ("LevelSelect").GetComponent<LevelButton> ().LSButtons;
		Assert.Equal ("NormalComplete", levels[1].GetComponent<Image> ().sprite.name);
		Assert.Equal ("NormalNotComplete", levels[2].GetComponent<Image> ().sprite.name);
		// The flags are swapped by hand so that UnlockLevel repaints the same buttons for
		// Challange.
		MainMenu.normalMode = false;
		MainMenu.challangeMode = true;
		Do ("press LevelButton.UnlockLevel");
		Assert.Equal ("ChallengeNotComplete", levels[1].GetComponent<Image> ().sprite.name);
		Assert.Equal ("ChallengeComplete", levels[2].GetComponent<Image> ().sprite.name);
	}

	[Fact]
	public void PickingALevelLoadsItsScene ()
	{
		Do ("press MainMenu.PlayButton", "press MainMenu.NormalMode", "press LevelSelector.SelectLevel x", "wait y");
		// Split gives one more piece than there are matches, so Length - 1 counts the "? press"
		// lines in the output; two are expected for these commands.
		Assert.Equal (2, output.ToString ().Split ("? press").Length - 1);
		Do ("press LevelSelector.SelectLevel 7");
		// In Normal mode the level's scene index equals its number, and the level number is kept
		// in LevelSelector.levelNumber.
		Assert.Equal (7, Engine.loadedScene);
		Assert.Equal (7, LevelSelector.levelNumber);
		Assert.Equal ("7", TextOf ("LevelNumber"));
	}

	[Fact]
	public void PanelsOpenAndClosingReplaysTheAnimations ()
	{
		// Waits past the logo so the home screen's animations have run before the panels open.
		Do ("wait 6");
		string[,] panels = { { "AchShow", "AchHide", "AchievementsPanel" }, { "QuotexShow", "QuotexHide", "QuotesPanel" }, { "ProVersion", "ProVersionClose", "ProPanel" } };
		for (int i = 0; i < 3; i++) {
			Do ("press MainMenu." + panels[i, 0]);
			Assert.True (Find (panels[i, 2]).activeSelf);
			Do ("press MainMenu." + panels[i, 1]);
			Assert.False (Find (panels[i, 2]).activeSelf);
			// Closing a panel clears Exit's trigger and sets it again 1.5 s later.
			Assert.Null (Find ("Exit").GetComponent<Animator> ().trigger);
			Do ("wait 1.5");
			Assert.Equal ("Animate", Find ("Exit").GetComponent<Animator> ().trigger);
		}
	}

	[Fact]
	public void TheQuoteGalleryOpensTheQuotesOfDoneLevels ()
	{
		// A done level opens quote index level − 1 + 80 for each mode before it: CMAchv1 opens 80,
		// and EMAchv80 opens 80 − 1 + 160 = 239.
		Save ("NMAchv1", 1);
		Save ("CMAchv1", 1);
		Save ("EMAchv80", 80);
		Do ("press MainMenu.QuotexShow");
		Button[] quotes = Find ("QuotesPanel").GetComponent<Qoutex> ().LSButtons;
		Assert.True (quotes[0].interactable && quotes[80].interactable && quotes[239].interactable);
		Assert.False (quotes[1].interactable || quotes[160].interactable);

		// Quote numbers start at 1 where button indexes start at 0, so 240 is the last, index 239.
		Do ("press Qoutex.quoteDetailBtn 240");
		Assert.Equal ("The right man is the one that seizes the moment.", TextOf ("Quote"));
		Assert.Equal ("#240", TextOf ("QuoteNumber"));
		Assert.Equal ("ShowMainQuotex", Find ("QuoteDetail").GetComponent<Animator> ().trigger);
		Do ("press Qoutex.RandomQuoteColor");
		Assert.Contains ((Color32)Find ("QuoteDetail").GetComponent<Image> ().color, Find ("QuotesPanel").GetComponent<Qoutex> ().qsColor);
		Do ("press Qoutex.quoteBtnClose");
		Assert.Equal ("CloseMainQuotex", Find ("QuoteDetail").GetComponent<Animator> ().trigger);
	}

	[Fact]
	public void MutingSilencesTheMenuAndTheLevels ()
	{
		// Going by the asserts, UnMute turns sound off and Mute turns it back on. The flag is
		// static, so it carries into the level scene, where a tap then prints no sound.
		Do ("press MainMenu.UnMute");
		Assert.True (AudioManager.isMute && Find ("Muted").activeSelf && !Find ("SoundOn").activeSelf);
		Open ("Normal", 2);
		Do ("tap 1");
		Assert.DoesNotContain ("[sound]", output.ToString ());
		Do ("press GamePlay.GoToHome", "press MainMenu.Mute");
		Assert.False (AudioManager.isMute || Find ("Muted").activeSelf);
		Open ("Normal", 2);
		Do ("tap 1");
		Assert.Contains ("[sound] Note", output.ToString ());
	}

	[Fact]
	public void ExitAsksFirstThenQuits ()
	{
		Do ("press MainMenu.areyou");
		Assert.True (Find ("AreYouSure").activeSelf && !Find ("MenuButtons").activeSelf);
		Do ("press MainMenu.NotSure");
		// NotSure closes the question without quitting.
		Assert.False (Find ("AreYouSure").activeSelf || Engine.quit);
		Do ("press MainMenu.Exit");
		Assert.True (Engine.quit);
	}

	[Fact]
	public void ResettingProgressDeletesTheSavedDataAndReloadsTheMenu ()
	{
		// Both reset buttons delete the saved data and reload the menu with the Mode panel closed.
		foreach (string reset in new[] { "MainMenu.Reset", "LevelSelector.reset" }) {
			Save ("nModeCounter", 80);
			Do ("press MainMenu.PlayButton", "press " + reset);
			Assert.False (CryptograpicEncryption.HasKey ("nModeCounter"));
			Assert.False (Find ("Mode").activeSelf);
		}
	}

	[Fact]
	public void ShareRateAndMoreOpenTheirAddresses ()
	{
		Do ("press ShareAndRate.OnAndroidTextSharingClick", "press ShareAndRate.RateUs", "press ShareAndRate.QuotexPro", "press ShareAndRate.MoreGames", "press ShareAndRate.OniOSTextSharingClick");
		// Each button's effect is read back from the intent and URL lines the host prints to the
		// console.
		string printed = output.ToString ();
		Assert.Contains ("title: Share Via", printed);
		Assert.Contains ("ACTION_SEND, type: text/plain", printed);
		Assert.Contains ("EXTRA_SUBJECT: Quotex: Play n Share by Velralia Games", printed);
		Assert.Contains ("EXTRA_TEXT: I have played Quotex Game", printed);
		Assert.Contains ("[OpenURL] market://details?id=com.fenmelia.quotex", printed);
		Assert.Contains ("[OpenURL] https://forms.example/quotex-pro", printed);
		Assert.Contains ("[OpenURL] https://play.google.com/store/apps/developer?id=Velralia+Games", printed);
	}
}
