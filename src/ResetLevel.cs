/*
 * Button script that reloads the current level, and is made non-interactive in challenge or expert
 * mode.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ResetLevel : MonoBehaviour {
	// Use this for initialization
	void Start () {
		if (MainMenu.challangeMode) {
			gameObject.GetComponent<Button> ().interactable = false;
		}
		if (MainMenu.expertMode) {
			gameObject.GetComponent<Button> ().interactable = false;
		}
	}

	public void Reset(){
		// The level number is used directly as the scene build index, so level N must sit at build
		// index N.
		SceneManager.LoadScene (LevelSelector.levelNumber);
	}
}
