/*
 * Returns to scene 0 with all three mode flags cleared and normal game speed restored.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GotoMain : MonoBehaviour 
{
	public void MasterClose()
	{
		MainMenu.expertMode = false;
		MainMenu.normalMode = false;
		MainMenu.challangeMode = false;
		SceneManager.LoadScene (0);
		Time.timeScale = 1f;
	}
}
