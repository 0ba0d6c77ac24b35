// Stand-in for the Unity engine, not Unity itself: the scene registry and the frame loop that the
// host program (example/) drives. A frame runs Start, the player's input, Update, due Invokes, the
// coroutines waiting for the end of the frame, and then a scene load asked for during the frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float frameTime = 0.05f;
		public static int loadedScene = -1;
		public static bool quit;
		internal static bool loading;
		internal static List<GameObject> objects = new List<GameObject> ();
		static Dictionary<int, Action> scenes = new Dictionary<int, Action> ();
		static int pendingScene = -1;
		static List<Tuple<float, MonoBehaviour, string>> invokes = new List<Tuple<float, MonoBehaviour, string>> ();
		static List<IEnumerator> endOfFrame = new List<IEnumerator> ();

		public static void RegisterScene (int index, Action build)
		{
			scenes[index] = build;
		}

		public static IEnumerable<GameObject> Objects {
			get { return objects; }
		}

		// A build index with no registered scene loads nothing: the error is logged and the frame goes on.
		internal static void LoadScene (int index)
		{
			if (!scenes.ContainsKey (index)) {
				Console.Error.WriteLine ("Scene with build index " + index + " couldn't be loaded because it has not been added to the build settings.");
				return;
			}
			pendingScene = index;
		}

		/// <summary>Drops the objects of the loaded scene, builds scene index and wakes its active objects.</summary>
		public static void Load (int index)
		{
			pendingScene = -1;
			objects = new List<GameObject> ();
			invokes.Clear ();
			endOfFrame.Clear ();
			loadedScene = index;
			loading = true;
			try {
				scenes[index] ();
			} finally {
				loading = false;
			}
			foreach (GameObject go in objects.ToArray ()) {
				if (go.transform.parent == null) {
					go.Wake ();
				}
			}
		}

		public static void Frame (Action input = null)
		{
			Time.Advance (frameTime);
			foreach (MonoBehaviour b in Behaviours ().Where (b => !b.started).ToArray ()) {
				b.started = true;
				Send (b, "Start");
			}
			if (input != null) {
				Run (input);
			}
			foreach (MonoBehaviour b in Behaviours ().Where (b => b.started).ToArray ()) {
				Send (b, "Update");
			}
			foreach (Tuple<float, MonoBehaviour, string> due in invokes.Where (i => i.Item1 <= Time.time).ToArray ()) {
				invokes.Remove (due);
				Send (due.Item2, due.Item3);
			}
			IEnumerator[] waiting = endOfFrame.ToArray ();
			endOfFrame.Clear ();
			foreach (IEnumerator routine in waiting) {
				Step (routine);
			}
			if (pendingScene >= 0) {
				Load (pendingScene);
			}
		}

		public static void Wait (float seconds)
		{
			for (int i = 0; i < Mathf.RoundToInt (seconds / frameTime) && !quit; i++) {
				Frame ();
			}
		}

		static IEnumerable<MonoBehaviour> Behaviours ()
		{
			return objects.Where (o => o.activeInHierarchy).SelectMany (o => o.components.OfType<MonoBehaviour> ()).Where (b => b.enabled);
		}

		internal static void Invoke (MonoBehaviour target, string method, float delay)
		{
			invokes.Add (Tuple.Create (Time.time + delay, target, method));
		}

		internal static void StartCoroutine (IEnumerator routine)
		{
			Step (routine);
		}

		// Every yield resumes at the end of the frame: WaitForEndOfFrame is the only one the scripts use.
		static void Step (IEnumerator routine)
		{
			bool more = false;
			Run (() => more = routine.MoveNext ());
			if (more) {
				endOfFrame.Add (routine);
			}
		}

		/// <summary>Calls a message or an invoked method by name, private ones too, as Unity does.</summary>
		internal static void Send (MonoBehaviour target, string method)
		{
			MethodInfo m = target.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (m != null) {
				Run (() => m.Invoke (target, null));
			} else if (method != "Awake" && method != "Start" && method != "Update") {
				Console.Error.WriteLine ("Trying to Invoke method: " + target.GetType ().Name + "." + method + " couldn't be called.");
			}
		}

		// An exception in a script is logged and the frame goes on, as in Unity's console.
		static void Run (Action action)
		{
			try {
				action ();
			} catch (Exception e) {
				if (e is TargetInvocationException && e.InnerException != null) {
					e = e.InnerException;
				}
				Console.Error.WriteLine (e.GetType ().Name + ": " + e.Message + "\n" + e.StackTrace);
			}
		}
	}
}
