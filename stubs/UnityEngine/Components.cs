/*
 * Stand-in for the Unity engine (not the engine itself): camera, sound, assets and 2D physics.
 * Nothing is drawn or heard; a source that is told to play keeps playing.
 */
namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public Color backgroundColor;
	}

	public class AudioClip : Object
	{
	}

	public class Sprite : Object
	{
	}

	public class Font : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public bool isPlaying { get; private set; }
		public void Play () { isPlaying = true; }
	}

	public class Collider2D : Behaviour
	{
		internal virtual bool Holds (Vector2 point) { return false; }
	}

	/// <summary>A box centred on its object's position.</summary>
	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2 (1, 1);

		internal override bool Holds (Vector2 point)
		{
			Vector2 centre = transform.position;
			return System.Math.Abs (point.x - centre.x) <= size.x / 2 && System.Math.Abs (point.y - centre.y) <= size.y / 2;
		}
	}

	public struct RaycastHit2D
	{
		public Collider2D collider;
	}

	public static class Physics2D
	{
		/// <summary>The first active collider that holds the origin; the direction plays no part.</summary>
		public static RaycastHit2D Raycast (Vector2 origin, Vector2 direction)
		{
			foreach (Collider2D c in Object.FindObjectsOfType<Collider2D> ())
				if (c.enabled && c.Holds (origin))
					return new RaycastHit2D { collider = c };
			return new RaycastHit2D ();
		}
	}
}
