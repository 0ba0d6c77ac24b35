// Stand-in for the Unity engine's scene manager: the load takes effect at the end of the frame.
namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene (int sceneBuildIndex)
		{
			Engine.LoadScene (sceneBuildIndex);
		}
	}
}
