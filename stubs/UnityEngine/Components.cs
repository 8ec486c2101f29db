// A stand-in for Unity's engine: art, text, animation, sound and 2D physics components. Nothing is drawn
// and no physics is simulated; the host reports contacts (Host.Touch) and prints each sound at the end of its frame.
namespace UnityEngine
{
	public class Sprite : Object { }
	public class AudioClip : Object { }
	public class PhysicsMaterial2D : Object { }
	public class Collision2D { }

	public class SpriteRenderer : Behaviour
	{
		public Sprite sprite;
	}

	public class TextMesh : Component
	{
		public string text;
	}

	public class Animator : Behaviour
	{
		public string trigger;
		public void SetTrigger(string name) { trigger = name; }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool mute;
		public void Play() { Host.sounds.Add((this, clip)); }
		public void PlayOneShot(AudioClip clip, float volumeScale) { Host.sounds.Add((this, clip)); }
	}

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public float angularVelocity;
		public float rotation;

		public Vector2 position
		{
			get { return transform.position; }
			set { transform.position = new Vector3(value.x, value.y, transform.position.z); }
		}

		// A force applied for one physics step of 0.02 s to a body of mass 1.
		public void AddForce(Vector2 force) { velocity = velocity + force * 0.02f; }
	}

	public class Collider2D : Behaviour
	{
		public bool isTrigger;
		public PhysicsMaterial2D sharedMaterial;
	}

	public class BoxCollider2D : Collider2D { }
	public class CircleCollider2D : Collider2D { }

	// Its rectangle on the screen: centred on the transform's position, sized by its scale (both as fractions of the screen).
	public class GUITexture : Behaviour
	{
		public bool HitTest(Vector3 screenPosition)
		{
			Vector3 p = transform.position, s = transform.localScale;
			return System.Math.Abs(screenPosition.x - p.x * Host.width) * 2 < s.x * Host.width
				&& System.Math.Abs(screenPosition.y - p.y * Host.height) * 2 < s.y * Host.height;
		}
	}

	public class Camera : Behaviour
	{
		public float aspect = (float)Host.width / Host.height;
		public static Camera main { get { return Host.scene.Find(g => g && g.GetComponent<Camera>())?.GetComponent<Camera>(); } }
	}
}
