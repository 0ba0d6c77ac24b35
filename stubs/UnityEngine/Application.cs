// Stand-in for the Unity engine: the application, saved data, and the Android calls of the share
// button. There is no phone here: an address or an intent is printed instead of opened.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum NetworkReachability
	{
		NotReachable,
		ReachableViaCarrierDataNetwork,
		ReachableViaLocalAreaNetwork
	}

	public static class Application
	{
		public static NetworkReachability internetReachability {
			get { return NetworkReachability.ReachableViaLocalAreaNetwork; }
		}

		public static void OpenURL (string url)
		{
			Console.WriteLine ("[OpenURL] " + url);
		}

		/// <summary>Ends the host's run.</summary>
		public static void Quit ()
		{
			Console.WriteLine ("[Quit]");
			Engine.quit = true;
		}
	}

	/// <summary>Saved data, kept in memory for the program's run.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, object> values = new Dictionary<string, object> ();

		public static void SetInt (string key, int value)
		{
			values[key] = value;
		}

		public static int GetInt (string key)
		{
			object value;
			return values.TryGetValue (key, out value) && value is int ? (int)value : 0;
		}

		public static void SetString (string key, string value)
		{
			values[key] = value;
		}

		public static string GetString (string key)
		{
			object value;
			return values.TryGetValue (key, out value) && value is string ? (string)value : "";
		}

		public static bool HasKey (string key)
		{
			return values.ContainsKey (key);
		}

		public static void DeleteAll ()
		{
			values.Clear ();
		}
	}

	public class WaitForEndOfFrame
	{
	}

	/// <summary>A Java object: setters keep their values on it, and startActivity prints the intent.</summary>
	public class AndroidJavaObject
	{
		protected string className;
		Dictionary<string, object> values = new Dictionary<string, object> ();

		public AndroidJavaObject (string className, params object[] args)
		{
			this.className = className;
		}

		public T Call<T> (string methodName, params object[] args)
		{
			Call (methodName, args);
			return (T)(object)this;
		}

		public void Call (string methodName, params object[] args)
		{
			if (methodName == "setAction") {
				values["action"] = args[0];
			} else if (methodName == "setType") {
				values["type"] = args[0];
			} else if (methodName == "putExtra") {
				values[(string)args[0]] = args[1];
			} else if (methodName == "startActivity") {
				AndroidJavaObject intent = (AndroidJavaObject)args[0];
				Console.WriteLine ("[Android] " + className + ".startActivity " + intent);
			}
		}

		public override string ToString ()
		{
			return "{" + string.Join (", ", values.Select (v => v.Key + ": " + v.Value)) + "}";
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass (string className) : base (className)
		{
		}

		/// <summary>A constant is its qualified name; an object field is a new object of that name.</summary>
		public T GetStatic<T> (string fieldName)
		{
			if (typeof (T) == typeof (string)) {
				return (T)(object)(className + "." + fieldName);
			}
			return (T)(object)new AndroidJavaObject (className + "." + fieldName);
		}

		public T CallStatic<T> (string methodName, params object[] args)
		{
			AndroidJavaObject result = new AndroidJavaObject (className);
			if (methodName == "createChooser") {
				result.Call ("setAction", className + ".ACTION_CHOOSER");
				result.Call ("putExtra", "title", args[1]);
				result.Call ("putExtra", "intent", args[0]);
			}
			return (T)(object)result;
		}
	}
}
