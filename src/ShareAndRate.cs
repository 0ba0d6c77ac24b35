/*
 * Backs the share, rate and link buttons: Android sharing builds a plain-text send intent through
 * the Java bridge and shows a chooser, while the other buttons open store or form addresses.
 */
using UnityEngine;
using System.Collections;

public class ShareAndRate : MonoBehaviour {
	private string subject = "Quotex: Play n Share by Velralia Games";
	private string body = "I have played Quotex Game and its amazing, recommending you to download now and Play! http://play.google.com/store/apps/details?id=com.fenmelia.quotex";

	public void OnAndroidTextSharingClick() {
		// Runs as a coroutine so the intent is built only after the current frame has finished.
		StartCoroutine(ShareAndroidText());
	}
	private IEnumerator ShareAndroidText()
	{
		yield return new WaitForEndOfFrame();
		AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
		AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
		// Intent setters return the intent itself, which is why they are called with an object
		// result that is then ignored.
		intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
		intentObject.Call<AndroidJavaObject>("setType", "text/plain");
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);
		// The running Unity activity is fetched because starting another activity needs an Android
		// context.
		AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
		
		// The chooser wraps the intent so the user picks the target app, with the given text as
		// its title.
		AndroidJavaObject jChooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", intentObject, "Share Via");
		currentActivity.Call("startActivity", jChooser);
	}
	public void OniOSTextSharingClick() {
	}
	public void RateUs(){
		// The market scheme opens the listing in the store app rather than in a browser.
		Application.OpenURL ("market://details?id=com.fenmelia.quotex");
	}
	public void QuotexPro(){
		Application.OpenURL ("https://forms.example/quotex-pro");
	}
	public void MoreGames(){
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Velralia+Games");
	}
}
