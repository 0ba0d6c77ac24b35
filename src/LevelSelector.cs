/*
 * Shows a randomly chosen loading screen and loads the selected scene by build index, recording
 * that index in a static field.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LevelSelector : MonoBehaviour
{
	public static int levelNumber;
	public GameObject[] loading;
	public GameObject lo;
	private int index;
    void Start()
    {
	    
    }

    void Update()
    {
    
    }
	public void SelectLevel(int levelNum)
	{
		// The int overload of Random.Range excludes its upper bound, so index is always a valid
		// slot.
		index = Random.Range(0, loading.Length);
		loading[index].SetActive(true);
		lo.SetActive(true);
		SceneManager.LoadScene(levelNum);
		levelNumber = levelNum;
	}
	public void reset()
	{
		PlayerPrefs.DeleteAll();
		SceneManager.LoadScene(0);
	}
}
