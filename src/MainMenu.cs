/*
 * Drives the title scene. On the first load a logo shows for four seconds before the home screen;
 * later loads go straight to the home screen. Buttons open and close the panels for mode choice,
 * level select, achievements and extras. The three static mode flags record which mode was picked.
 * ChallangeMode and ExpertMode stay locked until the stored nModeCounter reaches 80. Each time the
 * home screen reappears, the animators are rebound and two chains of Invoke calls replay the
 * button entrance animations one after another.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MainMenu : MonoBehaviour {
	public GameObject HomeScreen;
	public GameObject Logo;
	public GameObject Mode;
	public GameObject LevelSelect;
	/// <summary>
	/// Static, so it keeps its value when scene 0 is reloaded; once PlayButton sets it, later loads
	/// skip the logo.
	/// </summary>
	public static bool isSplash;
	public static bool challangeMode;
	public static bool expertMode;
	public static bool normalMode;
	public static bool isSound = true;
	public GameObject Achievements;
	public AudioSource bgMusic;
	public GameObject quotexScreen;
	public Animator pl, ac, qx, rs, dl, ex, vol, rate, share,more;
	public GameObject Pro;
    public Text ModesUnlockerNotify;
	public GameObject MuteBtn;
	public GameObject UnMuteBtn;
    public GameObject Lock1, Lock2;
    public GameObject eCount, tCount, AreYou, MenuBtn;
// Use this for initialization
    void Awake(){
        // Awake runs before Start on every load of this scene, clearing any mode chosen earlier.
        challangeMode = false;
        expertMode = false;
        normalMode = false;
    }
	void Start () {
		//Security
		CryptograpicEncryption.keys = new string[5];
		// Filled before anything in Start reads values through GetInt.
		CryptograpicEncryption.keys[0] = "KEY_PLACEHOLDER_0";
		CryptograpicEncryption.keys[1] = "KEY_PLACEHOLDER_1";
		CryptograpicEncryption.keys[2] = "KEY_PLACEHOLDER_2";
		CryptograpicEncryption.keys[3] = "KEY_PLACEHOLDER_3";
		CryptograpicEncryption.keys[4] = "KEY_PLACEHOLDER_4";
		
		Splash();	

		//sound manager
		if(AudioManager.isMute)
		{
			MuteBtn.SetActive(true);
			UnMuteBtn.SetActive(false);
		}
		else
		{
			MuteBtn.SetActive(false);
			UnMuteBtn.SetActive(true);
		}		
		// With the logo skipped, music and animations start here; otherwise Titlebg starts them
		// once the logo is hidden.
		if(!Logo.activeInHierarchy)
		{	
			bgMusic.Play();plA();mu();
		}

        // Shows or hides the locks using the same 80 threshold that ChallangeMode and ExpertMode
        // check.
        if (CryptograpicEncryption.GetInt("nModeCounter") >= 80){
            Lock1.SetActive(false);
            Lock2.SetActive(false);
            eCount.GetComponent<Text>().enabled = true;
            tCount.GetComponent<Text>().enabled = true;
        }else{
            Lock1.SetActive(true);
            Lock2.SetActive(true);
            eCount.GetComponent<Text>().enabled = false;
            tCount.GetComponent<Text>().enabled = false;
            
        }
	}

	void Update () {	
	}

	void Splash(){
		if(!isSplash)
		{
			Logo.SetActive(true);	
			// Invoke finds the method by its name, so renaming Titlebg stops the splash from ever
			// ending.
			Invoke("Titlebg",4f);
		}else
		{
			Logo.SetActive(false);	
			HomeScreen.SetActive(true);
		}		
	}
	
	void Titlebg(){		
		Logo.SetActive(false);	
		HomeScreen.SetActive(true);
		bgMusic.Play();plA();mu();
	}	

	public void PlayButton(){
		Mode.SetActive(true);
		isSplash = true; 
		
		
	}
    public void NormalMode(){
        LevelSelect.SetActive(true);
        Mode.SetActive(false);
        normalMode = true;
        challangeMode = false;
        expertMode = false;
    }
    public void ChallangeMode(){
        if (CryptograpicEncryption.GetInt("nModeCounter") >= 80)
        {
            LevelSelect.SetActive(true);
            Mode.SetActive(false);
            challangeMode = true;
            normalMode = false;
            expertMode = false;
        }else{
            // Leaves the panels and mode flags unchanged; only the notice text is updated.
            ModesUnlockerNotify.text = "First complete all 80 Endless Levels to Unlock Timer Mode & Taps Mode";
        }
    }
    public void ExpertMode(){
        if (CryptograpicEncryption.GetInt("nModeCounter") >= 80){
            LevelSelect.SetActive(true);
            Mode.SetActive(false);
            expertMode = true;
            normalMode = false;
            challangeMode = false;
        }else{
            ModesUnlockerNotify.text = "First complete all 80 Endless Levels to Unlock Timer Mode & Taps Mode";
        }
    }
	public void AchShow(){
		this.Achievements.SetActive(true);
	}
	public void AchHide(){
		this.Achievements.SetActive(false);	
		// Rebind returns each animator to its default state, so the triggers fired by plA and mu
		// replay the entrance from the start.
		pl.Rebind();ac.Rebind();qx.Rebind();rs.Rebind();dl.Rebind();ex.Rebind();vol.Rebind();rate.Rebind();share.Rebind();more.Rebind();plA();mu();
	}
	public void QuotexShow(){
		quotexScreen.SetActive(true);
	}
	public void QuotexHide(){
		quotexScreen.SetActive(false);	
		pl.Rebind();ac.Rebind();qx.Rebind();rs.Rebind();dl.Rebind();ex.Rebind();vol.Rebind();rate.Rebind();share.Rebind();more.Rebind();plA();mu();
	}
	public void Reset()
	{
		PlayerPrefs.DeleteAll();
		SceneManager.LoadScene(0);
	}
	/// <summary>
	/// Each step fires one trigger and schedules the next 0.25 s later: pl at 0, ac at 0.25, qx at
	/// 0.5, rs at 0.75, dl at 1.0 and ex at 1.25.
	/// </summary>
	void plA(){
		pl.SetTrigger("Animate");
		Invoke("acA", 0.25f);
	}
	void acA(){
		ac.SetTrigger("Animate");
		Invoke("qxA", 0.25f);
	}
	void qxA(){
		qx.SetTrigger("Animate");
		Invoke("rsA", 0.25f);
	}
	void rsA(){
		rs.SetTrigger("Animate");
		Invoke("dlA", 0.25f);
	}
	void dlA(){
		dl.SetTrigger("Animate");
		Invoke("exA", 0.25f);		
	}
	void exA(){
		ex.SetTrigger("Animate");
        
	}
	/// <summary>
	/// A second chain with 0.5 s spacing: vol at 0, more at 0.5, share at 1.0 and rate at 1.5.
	/// </summary>
	void mu(){
		vol.SetTrigger("mute");
		Invoke("mor",0.5f);
	}
	void shr(){
		share.SetTrigger("share");
		Invoke("rat",0.5f);
	}
	void rat(){
		rate.SetTrigger("rateus");
	}
	void mor(){
		more.SetTrigger("more");
		Invoke("shr",0.5f);
	}
	public void ProVersion(){
		Pro.SetActive(true);
	}
	public void ProVersionClose(){
		Pro.SetActive(false);
		pl.Rebind();ac.Rebind();qx.Rebind();rs.Rebind();dl.Rebind();ex.Rebind();vol.Rebind();rate.Rebind();share.Rebind();more.Rebind();plA();mu();
	}
	public void MasterClose(){
		expertMode = false;
        normalMode = false;
        challangeMode = false;
		// Reloads scene 0 with isSplash unchanged, so after a Play press the logo is skipped.
		SceneManager.LoadScene(0);
	}
	public void GMClose(){
        expertMode = false;
        normalMode = false;
        challangeMode = false;
		Mode.SetActive(false);
		pl.Rebind();ac.Rebind();qx.Rebind();rs.Rebind();dl.Rebind();ex.Rebind();vol.Rebind();rate.Rebind();share.Rebind();more.Rebind();plA();mu();
	}
	public void LSClose(){
        expertMode = false;
        normalMode = false;
        challangeMode = false;
		LevelSelect.SetActive(false);
		Mode.SetActive(true);
	}
	/// <summary>
	/// Shows UnMuteBtn and clears AudioManager.isMute, the reverse of UnMute; Start chooses between
	/// the same two buttons from isMute.
	/// </summary>
	public void Mute()
	{
		MuteBtn.SetActive(false);
		UnMuteBtn.SetActive(true);
		AudioManager.isMute = false;
	}
	public void UnMute()
	{
		MuteBtn.SetActive(true);
		UnMuteBtn.SetActive(false);
		AudioManager.isMute = true;
	}
	public void Exit()
	{
		Application.Quit();
	}
	public void areyou()
	{
		AreYou.SetActive(true);
		MenuBtn.SetActive(false);
	}
	public void NotSure()
	{
		AreYou.SetActive(false);
		MenuBtn.SetActive(true);
		// Rebinds only the six animators of the plA chain before replaying both chains.
		pl.Rebind();ac.Rebind();qx.Rebind();rs.Rebind();dl.Rebind();ex.Rebind();plA();mu();
	}

}
