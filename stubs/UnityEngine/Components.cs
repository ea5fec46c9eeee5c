// Stand-in for Unity's rendering, audio, particle, physics and navigation components: plain state
// holders. Nothing is drawn, played or simulated (AddForce changes the velocity).
using System;

namespace UnityEngine
{

	public class Sprite : Object
	{
		/// <summary>A blank placeholder sprite, as a host or test sets in a scene.</summary>
		public static Sprite Blank(string name) { return new Sprite { name = name }; }
	}

	public class Material : Object
	{
		public Color color = Color.white;
		/// <summary>
		/// Only the "_Color" property is kept and any other name is ignored, whereas Unity's
		/// Material stores a value under each property name the shader has.
		/// </summary>
		public void SetColor(string propertyName, Color value) { if (propertyName == "_Color") color = value; }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material[] sharedMaterials = new Material[0];
		public Material sharedMaterial
		{
			get { return sharedMaterials.Length > 0 ? sharedMaterials[0] : null; }
			set { if (sharedMaterials.Length == 0) sharedMaterials = new Material[1]; sharedMaterials[0] = value; }
		}
		public Material material
		{
			get
			{
				// This returns the shared material itself, so changes reach every renderer that
				// shares it; Unity's Renderer.material instead makes a copy the first time it is
				// read and gives that copy.
				if (sharedMaterials.Length == 0) sharedMaterials = new[] { new Material() };
				return sharedMaterials[0];
			}
			set { sharedMaterial = value; }
		}
		public Material[] materials { get { return sharedMaterials; } set { sharedMaterials = value; } }
	}
	public class MeshRenderer : Renderer { }
	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = Color.white;
	}
	public class TextMesh : Component
	{
		public string text = "";
		public Color color = Color.white;
	}
	public class Projector : Behaviour
	{
		public float farClipPlane = 100f;
		public Material material;
	}
	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;
	}

	public class AudioClip : Object { }
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		public bool isPlaying { get; private set; }
		/// <summary>
		/// isPlaying stays true until Stop, since no clip is really played; in Unity it turns false
		/// by itself when a clip that does not loop ends.
		/// </summary>
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
		/// <summary>
		/// Both overloads do nothing, where Unity plays the clip through a temporary audio source
		/// placed at that point.
		/// </summary>
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume) { }
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }
		public bool loop;
		public float startSpeed = 5f;
		public bool enableEmission = true;
		/// <summary>Live particles; a host sets it to play a burst out (nothing is simulated).</summary>
		public int particleCount;
		public void Play() { Play(true); }
		public void Play(bool withChildren)
		{
			isPlaying = true;
			if (withChildren) foreach (ParticleSystem p in GetComponentsInChildren<ParticleSystem>(true)) if (p != this) p.isPlaying = true;
		}
		public void Stop() { Stop(true); }
		public void Stop(bool withChildren)
		{
			isPlaying = false;
			if (withChildren) foreach (ParticleSystem p in GetComponentsInChildren<ParticleSystem>(true)) if (p != this) p.isPlaying = false;
		}
		public bool IsAlive() { return IsAlive(true); }
		public bool IsAlive(bool withChildren)
		{
			if (isPlaying || particleCount > 0) return true;
			if (withChildren) foreach (ParticleSystem p in GetComponentsInChildren<ParticleSystem>(true)) if (p != this && (p.isPlaying || p.particleCount > 0)) return true;
			return false;
		}
	}

	public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }

	public static class Physics { public static Vector3 gravity = new Vector3(0f, -9.81f, 0f); }

	public class Rigidbody : Component
	{
		public Vector3 velocity, angularVelocity;
		public float mass = 1f;
		public void AddForce(Vector3 force) { AddForce(force, ForceMode.Force); }
		public void AddForce(Vector3 force, ForceMode mode)
		{
			switch (mode)
			{
				case ForceMode.Force: velocity += force * (Time.fixedDeltaTime / mass); break;
				case ForceMode.Acceleration: velocity += force * Time.fixedDeltaTime; break;
				case ForceMode.Impulse: velocity += force / mass; break;
				default: velocity += force; break;
			}
		}
		public void AddForce(float x, float y, float z) { AddForce(new Vector3(x, y, z)); }
		public void AddForce(float x, float y, float z, ForceMode mode) { AddForce(new Vector3(x, y, z), mode); }
		public void AddTorque(Vector3 torque) { angularVelocity += torque * (Time.fixedDeltaTime / mass); }
		public void AddTorque(Vector3 torque, ForceMode mode) { angularVelocity += mode == ForceMode.Impulse ? torque / mass : torque * Time.fixedDeltaTime; }
	}

	public class Collider : Component
	{
		public bool enabled = true, isTrigger;
	}
	public class BoxCollider : Collider { }
	public class WheelCollider : Collider { public float rpm; }

	public class Animation : Behaviour
	{
		public bool isPlaying { get; private set; }
		public bool Play() { isPlaying = true; return true; }
		public bool Play(string name) { isPlaying = true; return true; }
		public void Stop() { isPlaying = false; }
	}
	public class Animator : Behaviour { }
}

namespace UnityEngine.AI
{
	public class NavMeshAgent : Behaviour
	{
		public Vector3 destination;
		public float stoppingDistance;
		public void ActivateCurrentOffMeshLink(bool activated) { }
	}
}

namespace UnityEngine.EventSystems
{
	// buttonItem imports this namespace and uses none of it; one type makes it importable.
	public class EventSystem : MonoBehaviour { }
}

namespace UnityEngine.SocialPlatforms
{
	// GPGS imports this namespace and uses none of it; one type makes it importable.
	public interface ISocialPlatform { }
}
