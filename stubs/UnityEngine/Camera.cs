// Stand-in for the Unity engine: Camera (projection computed from its transform and the screen; nothing is rendered).
using System;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		float[] cullDistances = new float[32];

		public float fieldOfView { get; set; } = 60f;
		public float nearClipPlane { get; set; } = 0.3f;
		public float farClipPlane { get; set; } = 1000f;
		public RenderTexture targetTexture { get; set; }

		public float pixelWidth { get { return Screen.width; } }
		public float pixelHeight { get { return Screen.height; } }
		public float aspect { get { return pixelWidth / pixelHeight; } }

		// Unity hands out and takes a copy of the 32 per-layer distances.
		public float[] layerCullDistances
		{
			get { return (float[])cullDistances.Clone(); }
			set { cullDistances = (float[])value.Clone(); }
		}

		// The enabled Camera on the first active object tagged "MainCamera".
		public static Camera mainCamera
		{
			get
			{
				foreach (GameObject go in GameObject.FindGameObjectsWithTag("MainCamera"))
				{
					if (go == null || !go.active) continue;
					Camera c = go.GetComponent<Camera>();
					if (c != null && c.enabled) return c;
				}
				return null;
			}
		}

		// Nothing is drawn; the call is accepted.
		public void Render() { }

		// As rendering does in Unity: an enabled renderer whose position comes into the view of an enabled camera (leaves
		// every one) gets OnBecameVisible (OnBecameInvisible) on its object's scripts; the engine calls this after LateUpdate.
		internal static void Cull()
		{
			var cams = new System.Collections.Generic.List<Camera>();
			foreach (Camera c in FindObjectsOfType(typeof(Camera))) if (c.enabled) cams.Add(c);
			foreach (Renderer r in FindObjectsOfType(typeof(Renderer)))
			{
				bool seen = r.enabled && cams.Exists(c => c.Sees(r.transform.position));
				if (seen == r.isVisible) continue;
				r.isVisible = seen;
				Engine.Send(r.gameObject, seen ? "OnBecameVisible" : "OnBecameInvisible", null);
			}
		}

		bool Sees(Vector3 p)
		{
			Vector3 l = Quaternion.Inverse(transform.rotation) * (p - transform.position);
			float h = l.z * (float)Math.Tan(fieldOfView * Math.PI / 360.0);
			return l.z >= nearClipPlane && l.z <= farClipPlane && Math.Abs(l.y) <= h && Math.Abs(l.x) <= h * aspect;
		}

		// Perspective: pixel (x, y) on the screen, z world units in front of the camera.
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			float halfH = position.z * (float)Math.Tan(fieldOfView * Math.PI / 360.0);
			float halfW = halfH * aspect;
			Vector3 local = new Vector3((2f * position.x / pixelWidth - 1f) * halfW, (2f * position.y / pixelHeight - 1f) * halfH, position.z);
			return transform.position + transform.rotation * local;
		}
	}
}
