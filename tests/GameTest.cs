using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>A new player's run: no saved data, the menu loaded by example/'s host, its output kept.</summary>
public abstract class GameTest : IDisposable
{
	protected StringWriter output = new StringWriter ();
	TextWriter console = Console.Out;

	protected GameTest ()
	{
		PlayerPrefs.DeleteAll ();
		MainMenu.isSplash = false;
		AudioManager.isMute = false;
		LevelSelector.levelNumber = 0;
		Console.SetOut (output);
		Host.Start ();
	}

	public void Dispose ()
	{
		Console.SetOut (console);
	}

	protected static void Do (params string[] lines)
	{
		foreach (string line in lines) {
			Host.Do (line);
		}
	}

	/// <summary>An object of the loaded scene, active or not.</summary>
	protected static GameObject Find (string name)
	{
		return Engine.Objects.First (o => o.name == name);
	}

	protected static string TextOf (string name)
	{
		return Find (name).GetComponent<Text> ().text;
	}

	protected static string Colour (string tile)
	{
		return Find (tile).GetComponent<Renderer> ().material.mainTexture.name;
	}

	/// <summary>Opens a level from the menu in a mode: Normal, Challange or Expert.</summary>
	protected static void Open (string mode, int level)
	{
		Do ("press MainMenu.PlayButton", "press MainMenu." + mode + "Mode", "press LevelSelector.SelectLevel " + level);
	}

	/// <summary>Taps every tile round to red.</summary>
	protected static void Solve ()
	{
		foreach (Transform tile in Find ("Tiles").transform) {
			for (int i = 0; i < 4 && Colour (tile.gameObject.name) != "Red"; i++) {
				Do ("tap " + tile.gameObject.name);
			}
		}
	}

	/// <summary>Saves a value as a level saves it, with the levels' key table.</summary>
	protected static void Save (string key, int value)
	{
		CryptograpicEncryption.keys = new[] { "KEY_PLACEHOLDER_0", "KEY_PLACEHOLDER_1", "KEY_PLACEHOLDER_2", "KEY_PLACEHOLDER_3", "KEY_PLACEHOLDER_4" };
		CryptograpicEncryption.SetInt (key, value);
	}
}
