// Stand-in for the Fyber ad SDK, not the SDK itself: no ad network is reached. It always has a
// rewarded video and an interstitial to show, prints what it shows, and reports a shown video as
// watched to the end.
using System;

namespace Fyber
{
	public class Ad
	{
		string kind;

		public Ad (string kind)
		{
			this.kind = kind;
		}

		public void Show (Action<bool> finished)
		{
			Console.WriteLine ("[Fyber] " + kind + " shown");
			if (finished != null) {
				finished (true);
			}
		}
	}

	public static class AdRequest
	{
		public static Ad RewardedVideo ()
		{
			return new Ad ("rewarded video");
		}

		public static Ad Interstitial ()
		{
			return new Ad ("interstitial");
		}
	}
}
