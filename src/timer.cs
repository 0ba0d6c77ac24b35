/*
 * Counts down a per-level time limit in challenge and expert modes, showing rounded seconds. When
 * time runs out it freezes the game, shows the time-up panel, blocks input with a collider and
 * notifies the ad component. addTimeReward undoes this and restarts the countdown.
 */
using UnityEngine;
using UnityEngine.UI;

public class timer : MonoBehaviour {
	/// <summary>
	/// These statics are reset in Awake because static values persist across scene loads.
	/// </summary>
	public static bool isStop = false;
	private float time;
	public Text tm;
	public GameObject Timeup;
	private GameObject RaycastBlocker;
	private GameObject GamePlayScript;
	public static bool timeUpReward;

	void Awake(){
		isStop = false;
		timeUpReward = false;
	}
	// Use this for initialization
	void Start () {
		GamePlayScript = GameObject.Find ("GamePlayScript");
		RaycastBlocker = GameObject.Find ("RaycastBlocker");
		allLevelTime ();
	}
	
	// Update is called once per frame
	void Update () {
		if (MainMenu.challangeMode || MainMenu.expertMode) {
			if (!isStop) {
				time -= Time.deltaTime;
				tm.text = Mathf.RoundToInt (time).ToString ();
				if (time < 0) {
					timeup ();
				}
			}
		} else {
			tm.text = "--";
		}
	}
	public void timeup() {
		timeUpReward = true;
		Timeup.SetActive (true);
		Time.timeScale = 0;
		RaycastBlocker.GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("FyberAds").GetComponent<FyberAds> ().TimersReward ();
	}
	public void addTime(){
		GameObject.Find ("FyberAds").GetComponent<FyberAds> ().ShowRewardedVideo ();
	}
	public void addTimeReward(){
		// Restores the time scale that timeup set to zero.
		Time.timeScale = 1;
		Timeup.SetActive (false);
		allLevelTime ();
		if (MainMenu.expertMode) {
			GamePlayScript.GetComponent<GamePlay> ().allLevelClicks ();
		}
	}
	public void allLevelTime(){
		
		// Level 1–20 gets 25 s, 21–40 gets 50 s, 41–60 gets 90 s, and above 60 gets 120 s. For
		// example, level 45 gets 90 s. In normal mode, or at level 0, time is left unchanged.
		if (LevelSelector.levelNumber > 0 && LevelSelector.levelNumber < 21 && !MainMenu.normalMode) {
			time = 25f;
		}
		if (LevelSelector.levelNumber > 20 && LevelSelector.levelNumber < 41 && !MainMenu.normalMode) {
			time = 50f;
		}
		if (LevelSelector.levelNumber > 40 && LevelSelector.levelNumber < 61 && !MainMenu.normalMode) {
			time = 90f;
		}
		if (LevelSelector.levelNumber > 60 && !MainMenu.normalMode) {
			time = 120f;
		}
		// Removes the input block that timeup turned on.
		RaycastBlocker.GetComponent<BoxCollider> ().enabled = false;
	}
}
