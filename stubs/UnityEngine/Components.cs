// Stand-in for the Unity engine's built-in components and assets (not the engine itself): no
// rendering, audio, physics or animation runs; each keeps the state the scripts set, for the host to read.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Animator : Behaviour
	{
		public readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
		public readonly List<string> played = new List<string>();
		public void SetBool(string name, bool value) => bools[name] = value;
		public bool GetBool(string name) => bools.TryGetValue(name, out var v) && v;
		public void Play(string stateName) => played.Add(stateName);
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1f;
		public bool isPlaying;
		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying;
		public void Play() => isPlaying = true;
	}

	public class Camera : Behaviour
	{
		public static Camera main => GameObject.FindGameObjectWithTag("MainCamera")?.GetComponent<Camera>();
		/// <summary>No projection here: a screen point is its world point.</summary>
		public Vector3 ScreenToWorldPoint(Vector3 position) => position;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material();
	}

	public class MeshRenderer : Renderer { }

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = new Color(1, 1, 1, 1);
	}

	public class Rigidbody2D : Component
	{
		public bool isKinematic;
		public Vector2 force;
		public float rotation;
		/// <summary>
		/// Forces are only summed into force, and nothing turns them into motion; Unity's
		/// Rigidbody2D applies them in its physics step and has no such field.
		/// </summary>
		public void AddForce(Vector2 force) => this.force = new Vector2(this.force.x + force.x, this.force.y + force.y);
		public void MoveRotation(float angle) => rotation = angle;
	}

	public class Collider2D : Behaviour { }

	public class Collision2D
	{
		public Collision2D(GameObject gameObject) { this.gameObject = gameObject; }
		public GameObject gameObject { get; }
	}

	public class Material
	{
		public Vector2 mainTextureOffset;
	}

	public class Sprite : Object { }

	public class Texture2D : Object
	{
		public readonly int width, height;
		public bool read, applied;
		public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain) { this.width = width; this.height = height; }
		/// <summary>
		/// This only sets read and copies no pixels, unlike Unity, which copies the screen area
		/// into the texture.
		/// </summary>
		public void ReadPixels(Rect source, int destX, int destY) => read = true;
		public void Apply() => applied = true;
	}
}

namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		public Sprite sprite;
	}

	public class Text : Behaviour
	{
		public string text = "";
	}
}

// Namespaces that the scripts name in using lines only.
namespace UnityEngine.Video { public static class VideoNamespace { } }
namespace UnityEngine.SocialPlatforms { public static class SocialPlatformsNamespace { } }
namespace UnityEngine.SceneManagement { public static class SceneManagementNamespace { } }
