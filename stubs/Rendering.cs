// Stand-in for the game engine (UnityEngine): cameras, renderers, materials and text. Nothing is drawn;
// a camera only tells what is in front of it and within its far distance, and turns screen points into rays.
using System;

namespace UnityEngine {

	public class Camera : Behaviour {
		const float FieldOfView = 60;
		public float farClipPlane = 1000;

		/// <summary>Cameras of higher depth are in front: the pointer reaches their colliders first.</summary>
		public float depth;

		float HalfHeight { get { return (float)Math.Tan(FieldOfView * Math.PI / 360); } }
		float Aspect { get { return (float)Screen.width / Screen.height; } }

		public Ray ScreenPointToRay(Vector3 position) {
			Vector3 local = new Vector3((2 * position.x / Screen.width - 1) * HalfHeight * Aspect, (2 * position.y / Screen.height - 1) * HalfHeight, 1);
			return new Ray(transform.position, transform.TransformDirection(local));
		}

		/// <summary>Pixels from the bottom left; z is the distance ahead of the camera, negative behind it.</summary>
		public Vector3 WorldToScreenPoint(Vector3 position) {
			Vector3 local = transform.InverseTransformDirection(position - transform.position);
			return new Vector3((local.x / (local.z * HalfHeight * Aspect) + 1) / 2 * Screen.width, (local.y / (local.z * HalfHeight) + 1) / 2 * Screen.height, local.z);
		}

		internal bool Sees(Vector3 position) {
			Vector3 offset = position - transform.position;
			return Vector3.Dot(offset, transform.TransformDirection(new Vector3(0, 0, 1))) > 0 && offset.magnitude <= farClipPlane;
		}
	}

	public class Renderer : Component {
		internal bool visible;
		Material ownMaterial;

		public Material material {
			get { if (ownMaterial == null) ownMaterial = new Material(); return ownMaterial; }
			set { ownMaterial = value; }
		}
	}

	public class Material : Object {
		public Color color = new Color(1, 1, 1, 1);
		public Texture mainTexture;
	}

	public class Texture : Object {
	}

	public class TextMesh : Component {
		public string text = string.Empty;
	}
}
