/*
 * Pauses by freezing scaled time and hiding the object named Level, and undoes both on resume.
 */
using UnityEngine;

public class PauseResume : MonoBehaviour 
{
	public GameObject pauseScreen;	
	private GameObject Level;
    void Start()
    {
        Level = GameObject.Find("Level");
    }
	
	public void Paused() 
	{
		pauseScreen.SetActive(true);
		// A timeScale of zero stops scaled time, so motion driven by Time.deltaTime stops.
		Time.timeScale = 0f;
        Level.SetActive(false);
	}
	
	public void Resume () 
	{
		pauseScreen.SetActive(false);
		Time.timeScale = 1f;
        Level.SetActive(true);
	}
}
