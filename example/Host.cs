/*
 * Drives the game from text: Start readies the engine and the menu, then Do handles each input
 * line until input ends or a script quits. Press and Tap act only through Engine.Frame, so they
 * land after pending Start calls and before Update, as a click would, while Show only reads the
 * scene.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays the Unity engine's part: loads the menu, runs the frames and hands the game the player's
/// actions from standard input, one a line:
///   press Component.method [number]   a button's OnClick: calls that handler in the loaded scene
///   tap tile                          taps that tile's place on the screen
///   wait seconds                      runs frames for that long
///   show                              prints the screen
/// </summary>
public static class Host
{
	static void Main ()
	{
		Start ();
		string line;
		// Application.Quit sets Engine.quit, which ends the loop even with input left.
		while (!Engine.quit && (line = Console.ReadLine ()) != null) {
			Do (line);
		}
	}

	public static void Start ()
	{
		// These statics outlive a scene, so a fresh run resets them; Register must come before
		// Load, which looks the scene up, and the frame then runs the menu's Start calls.
		Engine.quit = false;
		Time.timeScale = 1f;
		AudioListener.volume = 1f;
		Scenes.Register ();
		Engine.Load (0);
		Engine.Frame ();
	}

	public static void Do (string line)
	{
		string[] words = line.Split (new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0 || words[0].StartsWith ("#")) {
			return;
		}
		Console.WriteLine ("> " + line.Trim ());
		// Every word after the handler must be an integer, so "press A.b 2 5" passes two boxed
		// ints.
		if (words[0] == "press" && words.Length > 1 && words.Skip (2).All (w => int.TryParse (w, out _))) {
			Press (words[1], words.Skip (2).Select (int.Parse).Cast<object> ().ToArray ());
		} else if (words[0] == "tap" && words.Length > 1) {
			Tap (words[1]);
		} else if (words[0] == "wait" && words.Length > 1 && float.TryParse (words[1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float seconds)) {
			Engine.Wait (seconds);
		} else if (words[0] == "show") {
			Console.Write (Show ());
		} else {
			Console.WriteLine ("? press Component.method [number] | tap tile | wait seconds | show");
		}
	}

	static void Press (string handler, object[] args)
	{
		string[] names = handler.Split ('.');
		// False sorts before true, so an active object's component wins; names[0] must equal the
		// class name exactly.
		Component target = Engine.Objects.OrderBy (o => !o.activeInHierarchy).Select (o => o.GetComponent (names[0])).FirstOrDefault (c => c != null);
		MethodInfo method = target == null || names.Length < 2 ? null : target.GetType ().GetMethod (names[1], BindingFlags.Public | BindingFlags.Instance);
		// Only the parameter count is checked here; a number given for a parameter of another type
		// fails inside the frame, where the engine logs it.
		if (method == null || method.GetParameters ().Length != args.Length) {
			Console.WriteLine ("no handler " + handler + " in this scene");
			return;
		}
		Engine.Frame (() => method.Invoke (target, args));
		// The extra frame runs Start and Update for whatever the handler activated or loaded.
		Engine.Frame ();
	}

	static void Tap (string tile)
	{
		// Needing both components leaves out the raycast blocker, which is a collider with no
		// renderer.
		GameObject target = Engine.Objects.FirstOrDefault (o => o.name == tile && o.GetComponent<Renderer> () != null && o.GetComponent<BoxCollider> () != null);
		if (target == null || Camera.main == null) {
			Console.WriteLine ("no tile " + tile + " in this scene");
			return;
		}
		Input.mousePosition = Camera.main.WorldToScreenPoint (target.transform.position);
		// The button is down for exactly one frame, so a script reading it sees one tap.
		Input.mouseButtonDown = true;
		Engine.Frame ();
		Input.mouseButtonDown = false;
	}

	/// <summary>The active objects, each with its texts, sprites, button state, animation, colour and sound.</summary>
	public static string Show ()
	{
		string screen = "== scene " + Engine.loadedScene + (Engine.loadedScene == 0 ? " (menu)" : " (level " + LevelSelector.levelNumber + ")")
			+ ", sound " + (AudioListener.volume > 0 ? "on" : "off") + (Time.timeScale == 0 ? ", time stopped" : "") + "\n";
		foreach (GameObject root in Engine.Objects.Where (o => o.transform.parent == null)) {
			screen += Lines (root, "");
		}
		return screen;
	}

	static string Lines (GameObject go, string indent)
	{
		if (!go.activeSelf) {
			return "";
		}
		string lines = indent + go.name + Describe (go) + "\n";
		List<GameObject> children = go.transform.Cast<Transform> ().Select (t => t.gameObject).Where (c => c.activeSelf).ToList ();
		// More than 12 children fold into one line per distinct description, without
		// grandchildren: 100 alike buttons print as "1-100:" followed by their shared description.
		if (children.Count > 12) {
			foreach (IGrouping<string, GameObject> same in children.GroupBy (Describe)) {
				lines += indent + "  " + Ranges (same.Select (c => c.name).ToList ()) + same.Key + "\n";
			}
			return lines;
		}
		foreach (GameObject child in children) {
			lines += Lines (child, indent + "  ");
		}
		return lines;
	}

	static string Describe (GameObject go)
	{
		string text = "";
		Text label = go.GetComponent<Text> ();
		if (label != null) {
			text += label.enabled ? " \"" + label.text + "\"" : " (text hidden)";
		}
		Image image = go.GetComponent<Image> ();
		if (image != null && image.sprite != null) {
			text += " sprite=" + image.sprite.name;
		}
		// The AND of r, g and b is 255 only for white; (241, 125, 0) gives 0, so that colour
		// prints.
		if (image != null && (Color32)image.color is Color32 c && (c.r & c.g & c.b) != 255) {
			text += " colour=" + c;
		}
		Button button = go.GetComponent<Button> ();
		if (button != null && !button.interactable) {
			text += " (disabled)";
		}
		Animator animator = go.GetComponent<Animator> ();
		if (animator != null && animator.trigger != null) {
			text += " [" + animator.trigger + "]";
		}
		Renderer renderer = go.GetComponent<Renderer> ();
		if (renderer != null && renderer.material != null) {
			// A textured material is a tile, named by its colour; an untextured one prints its
			// name and horizontal offset.
			text += renderer.material.mainTexture != null ? " colour=" + renderer.material.mainTexture.name
				: " material=" + renderer.material.name + " offset=" + renderer.material.mainTextureOffset.x.ToString ("0.##");
		}
		BoxCollider collider = go.GetComponent<BoxCollider> ();
		if (collider != null && go.GetComponent<Renderer> () == null) {
			text += collider.enabled ? " (blocking taps)" : " (off)";
		}
		AudioSource audio = go.GetComponent<AudioSource> ();
		if (audio != null && audio.isPlaying) {
			text += " (playing)";
		}
		if (go.GetComponent<Camera> () != null) {
			// A turn of 90 degrees about z maps the x axis to (0, 1, 0) and atan2 gives 90; adding
			// 360 before the modulo keeps the result from going negative.
			Vector3 right = go.transform.rotation * new Vector3 (1, 0, 0);
			text += " turned " + Mathf.RoundToInt ((float)(Math.Atan2 (right.y, right.x) * 180 / Math.PI + 360) % 360) + "°";
		}
		return text;
	}

	// "1-3, 7" for the names 1, 2, 3 and 7.
	static string Ranges (List<string> names)
	{
		List<string> parts = new List<string> ();
		for (int i = 0; i < names.Count; i++) {
			int j = i;
			// A name that isn't a number stands alone, so 1, 2, x gives "1-2, x:".
			while (j + 1 < names.Count && int.TryParse (names[j], out int a) && int.TryParse (names[j + 1], out int b) && b == a + 1) {
				j++;
			}
			parts.Add (j > i ? names[i] + "-" + names[j] : names[i]);
			i = j;
		}
		return string.Join (", ", parts) + ":";
	}
}
