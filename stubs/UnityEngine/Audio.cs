// Stand-in for the Unity engine: sound and animation. A sound that is heard prints a line; the
// Animator keeps the last trigger set on it since it was last rebound.
using System;

namespace UnityEngine
{
	public class AudioListener : Behaviour
	{
		public static float volume = 1f;
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying;

		public void Play ()
		{
			isPlaying = true;
			if (AudioListener.volume > 0) {
				Console.WriteLine ("[sound] " + gameObject.name);
			}
		}
	}

	public class Animator : Behaviour
	{
		public string trigger;

		public void SetTrigger (string name)
		{
			trigger = name;
		}

		public void Rebind ()
		{
			trigger = null;
		}
	}
}
