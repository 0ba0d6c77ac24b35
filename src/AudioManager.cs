using UnityEngine;

/// <summary>
/// Mute for the whole game: while isMute is true the listener's volume is 0, in the menu and, since
/// the volume outlives the scene, in the levels.
/// </summary>
public class AudioManager : MonoBehaviour {
	public static bool isMute;

	void Update () {
		if (isMute) {
			AudioListener.volume = 0f;
		} else {
			AudioListener.volume = 1f;
		}
	}
}
