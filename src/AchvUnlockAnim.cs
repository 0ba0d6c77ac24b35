using UnityEngine;

/// <summary>
/// The achievement banner, on "AchievementsUnlocked".
/// </summary>
public class AchvUnlockAnim : MonoBehaviour {

	public void AchvUnlockAnimDown () {
		GetComponent<Animator> ().SetTrigger ("AchvDown");
	}
}
