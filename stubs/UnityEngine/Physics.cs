// Stand-in for the Unity engine: the camera, renderers and materials, box colliders, the ray cast
// and the pointer. The camera is orthographic and looks along its forward (+z) axis.
using System;
using System.Linq;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public float orthographicSize = 5f;

		public static Camera main {
			get {
				GameObject camera = GameObject.FindWithTag ("MainCamera");
				return camera == null ? null : camera.GetComponent<Camera> ();
			}
		}

		float HalfWidth {
			get { return orthographicSize * Screen.width / Screen.height; }
		}

		public Ray ScreenPointToRay (Vector3 position)
		{
			Vector3 local = new Vector3 ((position.x / Screen.width - 0.5f) * 2 * HalfWidth, (position.y / Screen.height - 0.5f) * 2 * orthographicSize, 0);
			return new Ray (transform.position + transform.rotation * local, transform.rotation * new Vector3 (0, 0, 1));
		}

		public Vector3 WorldToScreenPoint (Vector3 position)
		{
			Vector3 local = Quaternion.Inverse (transform.rotation) * (position - transform.position);
			return new Vector3 ((local.x / (2 * HalfWidth) + 0.5f) * Screen.width, (local.y / (2 * orthographicSize) + 0.5f) * Screen.height, local.z);
		}
	}

	public struct Ray
	{
		public Vector3 origin, direction;

		public Ray (Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction;
		}
	}

	public struct RaycastHit
	{
		public Collider collider;
		public float distance;

		public Transform transform {
			get { return collider == null ? null : collider.transform; }
		}
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	/// <summary>An axis-aligned box of size around its object's position.</summary>
	public class BoxCollider : Collider
	{
		public Vector3 size = new Vector3 (1, 1, 1);

		internal float Distance (Ray ray)
		{
			float[] o = { ray.origin.x, ray.origin.y, ray.origin.z };
			float[] d = { ray.direction.x, ray.direction.y, ray.direction.z };
			float[] c = { transform.position.x, transform.position.y, transform.position.z };
			float[] h = { size.x / 2, size.y / 2, size.z / 2 };
			float near = 0, far = float.MaxValue;
			for (int i = 0; i < 3; i++) {
				if (Math.Abs (d[i]) < 1e-6f) {
					if (Math.Abs (o[i] - c[i]) > h[i]) {
						return -1;
					}
					continue;
				}
				float t1 = (c[i] - h[i] - o[i]) / d[i], t2 = (c[i] + h[i] - o[i]) / d[i];
				near = Math.Max (near, Math.Min (t1, t2));
				far = Math.Min (far, Math.Max (t1, t2));
			}
			return near <= far ? near : -1;
		}
	}

	public static class Physics
	{
		/// <summary>The nearest enabled box collider of an active object on the ray.</summary>
		public static bool Raycast (Ray ray, out RaycastHit hit)
		{
			hit = new RaycastHit ();
			// Only the first BoxCollider of each object is tested and other collider types are
			// never hit, unlike Unity, which also hits other colliders.
			var hits = Engine.objects.Where (o => o.activeInHierarchy).Select (o => o.GetComponent<BoxCollider> ())
				.Where (b => b != null && b.enabled).Select (b => new RaycastHit { collider = b, distance = b.Distance (ray) })
				.Where (h => h.distance >= 0).OrderBy (h => h.distance).ToList ();
			if (hits.Count == 0) {
				return false;
			}
			hit = hits[0];
			return true;
		}
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class Sprite : Object
	{
	}

	public class Material : Object
	{
		public Texture mainTexture;
		public Vector2 mainTextureOffset;

		public void SetTextureOffset (string name, Vector2 value)
		{
			// The name is ignored and the main offset is always set, unlike Unity, which sets the
			// named property.
			mainTextureOffset = value;
		}
	}

	public class Renderer : Component
	{
		public Material material;
	}

	/// <summary>The pointer: the host sets its place and a press for one frame.</summary>
	public static class Input
	{
		public static Vector3 mousePosition;
		public static bool mouseButtonDown;

		public static bool GetMouseButtonDown (int button)
		{
			// Buttons other than 0 always give false here, unlike Unity.
			return button == 0 && mouseButtonDown;
		}
	}
}
