/*
 * Handles the end-of-level and reward side of GamePlay: it resets the per-level tap budget, moves
 * between scenes, shows quote popups with a random tint and fires achievement banners. Tap rewards
 * run in steps: tapsup pauses time and opens the offer, addTaps asks the FyberAds object for a
 * rewarded video, and addTapsReward resumes time and refills taps and timer. Showing a quote leads
 * into the achievement check through a delayed Invoke. Interstitials are scheduled only for two
 * adRandomizer values. MasterClose2 clears all three mode flags before returning to scene 0.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class GamePlay : MonoBehaviour
{

	/// <summary>
	/// Sets the tap budget from level range and mode: in expert mode levels 1–20 give 25, 21–40
	/// give 50 and 41–60 give 80, and any level above 60 gives 120 unless normal mode is on.
	/// Example: expert level 35 gives 50. When no range matches, clicks keeps the value it already
	/// had, and the label is refreshed either way.
	/// </summary>
	public void allLevelClicks()
	{
		if(LevelSelector.levelNumber > 0 && LevelSelector.levelNumber < 21 && MainMenu.expertMode)
		{
			clicks = 25;
		}
		if(LevelSelector.levelNumber > 20 && LevelSelector.levelNumber < 41 && MainMenu.expertMode)
		{
			clicks = 50;
		}
		if(LevelSelector.levelNumber > 40 && LevelSelector.levelNumber < 61 && MainMenu.expertMode)
		{
			clicks = 80;
		}
		// This test checks only that normal mode is off, so both challenge and expert mode reach
		// 120 here.
		if(LevelSelector.levelNumber > 60 && !MainMenu.normalMode)
		{
			clicks = 120;
		}
		Clicks.text = clicks.ToString ();
	}
		

	public void GoToNextLevel()
	{
		// LoadScene takes effect on the next frame, so the increment below still runs and the new
		// scene's scripts read the advanced level number.
		SceneManager.LoadScene (nextLevel);
		LevelSelector.levelNumber++;
	}

	public void GoToHome()
	{
		SceneManager.LoadScene (0);
	}
	void QuoteAnim()
	{
		//play animation
		anim2.SetTrigger("ShowQuotex");

		// Invoke finds the method by its name string and counts scaled time, so renaming
		// Avhievements, or a timeScale of 0, keeps the check from running.
		Invoke ("Avhievements", 0.5f);

	}

	void RandomQuoteColor()
	{
		// The int overload excludes the upper bound and gives 0 to 9, one value for each branch
		// below; the chosen colour is kept in qsColor as well as applied to the quote image.
		int q = Random.Range (0, 10);

		if(q == 0)
		{
			qsColor = new Color32 (0, 58, 34, 255);
			anim2.gameObject.GetComponent<Image> ().color =qsColor;
		}
		if(q == 1)
		{
			qsColor = new Color32 (241, 125, 0, 255);
			anim2.gameObject.GetComponent<Image> ().color =qsColor;
		}
		if(q == 2)
		{
			qsColor = new Color32 (102, 129, 118, 255);
			anim2.gameObject.GetComponent<Image> ().color =qsColor;
		}
		if(q == 3)
		{
			qsColor = new Color32 (33, 112, 241, 255);
			anim2.gameObject.GetComponent<Image> ().color =qsColor;
		}
		if(q == 4)
		{
			qsColor = new Color32 (234, 62, 108, 255);
			anim2.gameObject.GetComponent<Image> ().color =qsColor;
		}
		if(q == 5)
		{
			qsColor = new Color32 (101, 89, 23, 255);
			anim2.gameObject.GetComponent<Image> ().color =qsColor;
		}
		if(q == 6)
		{
			qsColor = new Color32 (28, 142, 0, 255);
			anim2.gameObject.GetComponent<Image> ().color =qsColor;
		}
		if(q == 7)
		{
			qsColor = new Color32 (0, 142, 142, 255);
			anim2.gameObject.GetComponent<Image> ().color =qsColor;
		}
		if(q == 8)
		{
			qsColor = new Color32 (132, 0, 179, 255);
			anim2.gameObject.GetComponent<Image> ().color =qsColor;
		}
		if(q == 9)
		{
			qsColor = new Color32 (47, 75, 108, 255);
			anim2.gameObject.GetComponent<Image> ().color =qsColor;
		}

	}

	public void MasterClose2()
	{
		MainMenu.expertMode = false;
		MainMenu.normalMode = false;
		MainMenu.challangeMode = false;
		SceneManager.LoadScene (0);
		// timeScale is global and outlives scene loads, so it is set back to 1 here after tapsup
		// has frozen it.
		Time.timeScale = 1f;
	}

	public void HideTutorial()
	{
		tInfo.SetActive (false);
	}

	void tapsup()
	{
		//The player receives taps and timer due to watching ad or getting enough achievements
		tapReward = true;
		TapsUp.SetActive (true);
		RaycastBlocker.GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("FyberAds").GetComponent<FyberAds> ().TapsRewards ();
		// Time is frozen last, after the panel and the ad object are set up; play stays paused
		// until addTapsReward sets timeScale back to 1.
		Time.timeScale = 0f;
	}

	public void addTaps()
	{
		// GameObject.Find looks up the ad object by name on every call, so an object with exactly
		// that name must exist in the loaded scene.
		GameObject.Find ("FyberAds").GetComponent<FyberAds> ().ShowRewardedVideo ();
	}

	public void addTapsReward()
	{
		Time.timeScale = 1f;

		// allLevelClicks restores the level's full tap budget rather than adding to the current
		// count, and the timer resets through its own allLevelTime.
		allLevelClicks ();
		Clicks.text = clicks.ToString ();
		Timer.GetComponent<timer> ().allLevelTime();

		//hide tapsup UI after ad/enough achievements
		TapsUp.SetActive(false);
	}

	/// <summary>
	/// Each counter is compared for exact equality, so a banner shows only on the call where the
	/// stored count is exactly 10, 20, 40 or 80; passing a threshold between calls skips it. The
	/// mode blocks and the score checks are independent, so when several match, the animation is
	/// triggered again and the last matching text stays.
	/// </summary>
	public void Avhievements()
	{
		//N-Mode Armor

		if(MainMenu.normalMode)
		{
			if(CryptograpicEncryption.GetInt("nModeCounter") == 10)
			{
				AchievementsUnlocked.GetComponent<AchvUnlockAnim> ().AchvUnlockAnimDown ();
				AchievementsunlockedTxt.GetComponent<Text> ().text = "Newbie Unlocked";
			}
			if (CryptograpicEncryption.GetInt("nModeCounter") == 20) 
			{
				AchievementsUnlocked.GetComponent<AchvUnlockAnim> ().AchvUnlockAnimDown ();
				AchievementsunlockedTxt.GetComponent<Text> ().text = "Spooky Unlocked";
			}
				
			if (CryptograpicEncryption.GetInt("nModeCounter") == 40) 
			{
				AchievementsUnlocked.GetComponent<AchvUnlockAnim> ().AchvUnlockAnimDown ();
				AchievementsunlockedTxt.GetComponent<Text> ().text = "Littlest Unlocked";

			}
			if (CryptograpicEncryption.GetInt("nModeCounter") == 80) 
			{
				AchievementsUnlocked.GetComponent<AchvUnlockAnim> ().AchvUnlockAnimDown ();
				AchievementsunlockedTxt.GetComponent<Text> ().text = "Thunderdome Unlocked";

			}
		}

		//C-Mode Armor

		if(MainMenu.challangeMode)
		{

			if (CryptograpicEncryption.GetInt("cModeCounter") == 10) 
			{
				AchievementsUnlocked.GetComponent<AchvUnlockAnim> ().AchvUnlockAnimDown ();
				AchievementsunlockedTxt.GetComponent<Text> ().text = "Novoice Unlocked";

			}
			if (CryptograpicEncryption.GetInt("cModeCounter") == 20) 
			{
				AchievementsUnlocked.GetComponent<AchvUnlockAnim> ().AchvUnlockAnimDown ();
				AchievementsunlockedTxt.GetComponent<Text> ().text = "Legendary Unlocked";

			}
			if (CryptograpicEncryption.GetInt("cModeCounter") == 40) 
			{
				AchievementsUnlocked.GetComponent<AchvUnlockAnim> ().AchvUnlockAnimDown ();
				AchievementsunlockedTxt.GetComponent<Text> ().text = "Saboteur Unlocked";

			}
			if (CryptograpicEncryption.GetInt("cModeCounter") == 80) 
			{
				AchievementsUnlocked.GetComponent<AchvUnlockAnim> ().AchvUnlockAnimDown ();
				AchievementsunlockedTxt.GetComponent<Text> ().text = "BadAss Unlocked";

			}
		}
		//E-Mode Armor

		if(MainMenu.expertMode)
		{

			if (CryptograpicEncryption.GetInt("eModeCounter") == 10) 
			{
				AchievementsUnlocked.GetComponent<AchvUnlockAnim> ().AchvUnlockAnimDown ();
				AchievementsunlockedTxt.GetComponent<Text> ().text = "Expert Unlocked";

			}
			if (CryptograpicEncryption.GetInt("eModeCounter") == 20) 
			{
				AchievementsUnlocked.GetComponent<AchvUnlockAnim> ().AchvUnlockAnimDown ();
				AchievementsunlockedTxt.GetComponent<Text> ().text = "Rodehard Unlocked";

			}
			if (CryptograpicEncryption.GetInt("eModeCounter") == 40) 
			{
				AchievementsUnlocked.GetComponent<AchvUnlockAnim> ().AchvUnlockAnimDown ();
				AchievementsunlockedTxt.GetComponent<Text> ().text = "Nukem Unlocked";

			}
			if (CryptograpicEncryption.GetInt("eModeCounter") == 80) 
			{
				AchievementsUnlocked.GetComponent<AchvUnlockAnim> ().AchvUnlockAnimDown ();
				AchievementsunlockedTxt.GetComponent<Text> ().text = "Gigawatts Unlocked";

			}

		}

		//Score Unlocks Free Armor

		if (Score == 15000) 
		{
			// Score thresholds also need the exact value; a score of 15010, for example, unlocks
			// nothing here.
			AchievementsUnlocked.GetComponent<AchvUnlockAnim> ().AchvUnlockAnimDown ();
			AchievementsunlockedTxt.GetComponent<Text> ().text = "Aerosmith Unlocked";

		}

		if (Score == 25000) 
		{
			AchievementsUnlocked.GetComponent<AchvUnlockAnim> ().AchvUnlockAnimDown ();
			AchievementsunlockedTxt.GetComponent<Text> ().text = "Samurai Unlocked";

		}

		if (Score == 45000) 
		{
			AchievementsUnlocked.GetComponent<AchvUnlockAnim> ().AchvUnlockAnimDown ();
			AchievementsunlockedTxt.GetComponent<Text> ().text = "Splosion Unlocked";

		}

		if (Score == 65000) 
		{
			AchievementsUnlocked.GetComponent<AchvUnlockAnim> ().AchvUnlockAnimDown ();
			AchievementsunlockedTxt.GetComponent<Text> ().text = "Icarus Unlocked";

		}

		if (Score == 85000) 
		{
			AchievementsUnlocked.GetComponent<AchvUnlockAnim> ().AchvUnlockAnimDown ();
			AchievementsunlockedTxt.GetComponent<Text> ().text = "Augustas Unlocked";

		}

		if (Score == 105000)
		{
			AchievementsUnlocked.GetComponent<AchvUnlockAnim> ().AchvUnlockAnimDown ();
			AchievementsunlockedTxt.GetComponent<Text> ().text = "Falcon Unlocked";

		}

		if (Score == 245000)
		{
			AchievementsUnlocked.GetComponent<AchvUnlockAnim> ().AchvUnlockAnimDown ();
			AchievementsunlockedTxt.GetComponent<Text> ().text = "Ironstar Unlocked";

		}

		if (Score == 550000)
		{
			AchievementsUnlocked.GetComponent<AchvUnlockAnim> ().AchvUnlockAnimDown ();
			AchievementsunlockedTxt.GetComponent<Text> ().text = "Avian Unlocked";

		}
			
	}

	public void interestialAds()
	{
		// Only adRandomizer values 3 and 7 schedule an interstitial, one second later in scaled
		// time, so a paused game delays it.
		if (adRandomizer == 3 || adRandomizer == 7) {
			Invoke ("ShowAds", 1f);
		}

	}
	void ShowAds()
	{
		GameObject.Find ("FyberAds").GetComponent<FyberAds> ().ShowInterstitial ();
	}
}
