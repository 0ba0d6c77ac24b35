// Stand-in for the Unity engine: objects, components and the MonoBehaviour calls that the scripts use.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public Transform transform;
		internal List<Component> components = new List<Component> ();
		bool active = true;

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
			Engine.objects.Add (this);
		}

		public bool activeSelf {
			get { return active; }
		}

		public bool activeInHierarchy {
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		/// <summary>An object that becomes active for the first time wakes its components and its children's.</summary>
		public void SetActive (bool value)
		{
			// Only Awake is sent here, and OnEnable or OnDisable never is, unlike Unity, which
			// sends them on each change.
			active = value;
			if (value && !Engine.loading) {
				Wake ();
			}
		}

		internal void Wake ()
		{
			if (!activeInHierarchy) {
				return;
			}
			foreach (MonoBehaviour b in components.OfType<MonoBehaviour> ().Where (b => !b.awoken).ToArray ()) {
				b.awoken = true;
				Engine.Send (b, "Awake");
			}
			foreach (Transform child in transform) {
				child.gameObject.Wake ();
			}
		}

		public T GetComponent<T> ()
		{
			return components.OfType<T> ().FirstOrDefault ();
		}

		public Component GetComponent (string type)
		{
			return components.FirstOrDefault (c => c.GetType ().Name == type);
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			if (!Engine.loading && component is MonoBehaviour) {
				Wake ();
			}
			return component;
		}

		/// <summary>Only active objects are found.</summary>
		public static GameObject Find (string name)
		{
			return Engine.objects.FirstOrDefault (o => o.name == name && o.activeInHierarchy);
		}

		public static GameObject FindWithTag (string tag)
		{
			return Engine.objects.FirstOrDefault (o => o.tag == tag && o.activeInHierarchy);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform {
			get { return gameObject.transform; }
		}

		public T GetComponent<T> ()
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class Transform : Component, IEnumerable
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		Transform parentTransform;
		List<Transform> children = new List<Transform> ();

		public Transform parent {
			get { return parentTransform; }
			set {
				if (parentTransform != null) {
					parentTransform.children.Remove (this);
				}
				parentTransform = value;
				if (value != null) {
					value.children.Add (this);
				}
			}
		}

		public IEnumerator GetEnumerator ()
		{
			return children.ToList ().GetEnumerator ();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public void Invoke (string methodName, float time)
		{
			Engine.Invoke (this, methodName, time);
		}

		/// <summary>
		/// Returns void, unlike Unity, which returns a Coroutine that StopCoroutine can take.
		/// </summary>
		public void StartCoroutine (IEnumerator routine)
		{
			Engine.StartCoroutine (routine);
		}
	}
}
