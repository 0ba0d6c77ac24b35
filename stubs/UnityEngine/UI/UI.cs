// Stand-in for Unity's UI package: each element holds the state set on it.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
	}

	public class Image : Behaviour
	{
		public Sprite sprite;
		public Color color = new Color (1, 1, 1, 1);
	}

	public class Button : Behaviour
	{
		public bool interactable = true;
	}
}
