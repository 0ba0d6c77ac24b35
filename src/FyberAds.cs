using UnityEngine;
using Fyber;

/// <summary>
/// The game's ads, on the "FyberAds" object. A watched rewarded video's reward goes to the offer
/// that is open: the time-up panel, the taps-up panel or the hints.
/// </summary>
public class FyberAds : MonoBehaviour {
	public static bool isAdAvailable;
	public static bool isNetConnected;
	private Ad rewardedVideo;

	void Start () {
		RequestVideo ();
	}

	public void TimersReward () {
		RequestVideo ();
	}

	public void TapsRewards () {
		RequestVideo ();
	}

	void RequestVideo () {
		isNetConnected = Application.internetReachability != NetworkReachability.NotReachable;
		rewardedVideo = AdRequest.RewardedVideo ();
		isAdAvailable = rewardedVideo != null;
	}

	public void ShowRewardedVideo () {
		if (isAdAvailable) {
			rewardedVideo.Show (VideoFinished);
			RequestVideo ();
		}
	}

	void VideoFinished (bool watched) {
		if (!watched) {
			return;
		}
		if (timer.timeUpReward) {
			timer.timeUpReward = false;
			GameObject.Find ("Timer").GetComponent<timer> ().addTimeReward ();
		} else if (GamePlay.tapReward) {
			GamePlay.tapReward = false;
			GameObject.Find ("GamePlayScript").GetComponent<GamePlay> ().addTapsReward ();
		} else if (Hint.hintReward) {
			Hint.hintReward = false;
			GameObject.Find ("Hint").GetComponent<Hint> ().addHintsReward ();
		}
	}

	public void ShowInterstitial () {
		AdRequest.Interstitial ().Show (null);
	}
}
