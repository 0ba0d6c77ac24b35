/*
 * Tracks the player's hint count, kept in encrypted storage under hintsleft, and shows an ad
 * reward button in place of the hint button when none remain. Start loads or seeds the count,
 * L1HintShow and L1HintHide open and close the hint and spend one, and addHints with
 * addHintsReward handle the rewarded-video refill. Level 1 in normal mode is onboarding: the count
 * is hidden and not spent.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Hint : MonoBehaviour
{

	public GameObject L1hint, L1;

	public static int hintsleft = 0;

	public Text hints;

	public GameObject rewardButton;

	public static bool hintReward;

	public GameObject HintBtn;

	public Text rewardHintTxt;


	void Awake()
	{
		// The flag is static and survives scene loads, so each new scene starts with it cleared.
		hintReward = false;
	}

	void Start()
	{
		//how many hints left
		if(CryptograpicEncryption.HasKey("hintsleft"))
		{
			hintsleft = CryptograpicEncryption.GetInt("hintsleft");
			hints.text = "x" + hintsleft.ToString ();
		}
		else
		{
			// The first run seeds three hints and saves them at once, so later loads take the
			// stored branch.
			hintsleft = 3;
			CryptograpicEncryption.SetInt("hintsleft", hintsleft);
			hints.text = "x" + hintsleft.ToString ();
		}

		//turn into red circle button if 0
		if(hintsleft <= 0)
		{
			HintBtn.SetActive (false);
			rewardButton.SetActive (true);
		}

		else
		{
			HintBtn.SetActive (true);
			rewardButton.SetActive (false);
		}
	
	//Dont show if first level in normal mode (onboarding)
	if(LevelSelector.levelNumber == 1 && MainMenu.normalMode == true)
		{
			hints.text = string.Empty;
		}

		else
		{
			hints.text = "x" + hintsleft.ToString ();
		}

	}
		

	public void L1HintShow()
	{
		L1hint.SetActive (true);
		L1.SetActive (false);


	}

	public void L1HintHide()
	{
		L1hint.SetActive (false);
		L1.SetActive (true);

		//Dont minus Hints if first level in normal mode (onboarding)
		if(LevelSelector.levelNumber == 1 && MainMenu.normalMode == true)
		{
			hints.text = string.Empty;
		}

		else
		{
			hintsleft--;
			CryptograpicEncryption.SetInt("hintsleft", hintsleft);
			hints.text = "x" + hintsleft.ToString ();

			// Ad availability is checked before the connection, so with neither the label reads No
			// Reward; the reward button is shown in all three cases.
			if(hintsleft <= 0)
			{
				HintBtn.SetActive (false);
				rewardButton.SetActive (true);

				if (!FyberAds.isAdAvailable) {
					rewardHintTxt.text = "No Reward";
				}
				else if (!FyberAds.isNetConnected) {
					rewardHintTxt.text = "No Internet";
				}

				else
				{
					rewardHintTxt.text = "Get 3 Hints";
					rewardButton.SetActive (true);
				}

				
			}

			else
			{
				HintBtn.SetActive (true);
				rewardButton.SetActive (false);
			}

		}

	}

	public void addHints()
	{
		//Hints get 3 if watch ad
		hintReward = true;
		GameObject.Find ("FyberAds").GetComponent<FyberAds> ().ShowRewardedVideo();

	}

	public void hideRewardButton()
	{
		rewardButton.SetActive (false);
	}

	public void addHintsReward()
	{
		// The refill sets the count to 3 rather than adding to it, and saves it before the buttons
		// swap back.
		hintsleft = 3;
		CryptograpicEncryption.SetInt("hintsleft", hintsleft);
		hints.text = "x" + hintsleft.ToString ();
		HintBtn.SetActive (true);
		rewardButton.SetActive (false);
	}
}
