// Stand-in for Unity's rendering, audio, particle, physics and navigation components: plain state
// holders. Nothing is drawn, played or simulated (AddForce changes the velocity).
using System;

namespace UnityEngine
{
	public class Texture : Object { public int width, height; }
	public class Texture2D : Texture { }
	public class Shader : Object { }

	public class Sprite : Object
	{
		/// <summary>A blank placeholder sprite, as a host or test sets in a scene.</summary>
		public static Sprite Blank(string name) { return new Sprite { name = name }; }
	}

	public class Material : Object
	{
		public Color color = Color.white;
		public Texture mainTexture;
		public Material() { }
		public Material(Material source) { if (source != null) { color = source.color; name = source.name; mainTexture = source.mainTexture; } }
		readonly System.Collections.Generic.Dictionary<string, Color> colors = new System.Collections.Generic.Dictionary<string, Color>();
		public void SetColor(string propertyName, Color value) { colors[propertyName] = value; if (propertyName == "_Color") color = value; }
		public Color GetColor(string propertyName) { return propertyName == "_Color" ? color : colors.TryGetValue(propertyName, out Color c) ? c : Color.clear; }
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
				if (sharedMaterials.Length == 0) sharedMaterials = new[] { new Material() };
				return sharedMaterials[0];
			}
			set { sharedMaterial = value; }
		}
		public Material[] materials { get { return sharedMaterials; } set { sharedMaterials = value; } }
		public bool isVisible { get { return enabled; } }
	}
	public class MeshRenderer : Renderer { }
	public class SkinnedMeshRenderer : Renderer { }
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
		public float farClipPlane = 100f, nearClipPlane = 0.1f;
		public Material material;
	}
	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;
		public static Camera main { get { return GameObject.FindWithTag("MainCamera")?.GetComponent<Camera>(); } }
	}
	public class Light : Behaviour { public float intensity = 1f; public Color color = Color.white; }

	public class AudioClip : Object { public float length; }
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f, pitch = 1f;
		public bool loop, mute, playOnAwake = true;
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
		public void Pause() { isPlaying = false; }
		public void PlayOneShot(AudioClip clip) { }
		public void PlayOneShot(AudioClip clip, float volumeScale) { }
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume) { }
	}
	public class AudioListener : Behaviour { public static float volume = 1f; }

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }
		public bool isStopped { get { return !isPlaying && particleCount == 0; } }
		public bool loop;
		public float duration = 5f, startSpeed = 5f, startLifetime = 5f;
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
		public void Clear() { particleCount = 0; }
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
		public Vector3 velocity, angularVelocity, centerOfMass;
		public float mass = 1f, drag, angularDrag = 0.05f;
		public bool isKinematic, useGravity = true;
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
		public void AddRelativeForce(Vector3 force, ForceMode mode) { AddForce(transform.TransformDirection(force), mode); }
		public void AddTorque(Vector3 torque) { angularVelocity += torque * (Time.fixedDeltaTime / mass); }
		public void AddTorque(Vector3 torque, ForceMode mode) { angularVelocity += mode == ForceMode.Impulse ? torque / mass : torque * Time.fixedDeltaTime; }
		public void MovePosition(Vector3 position) { transform.position = position; }
		public void Sleep() { velocity = angularVelocity = Vector3.zero; }
	}

	public class Collider : Component
	{
		public bool enabled = true, isTrigger;
		public Rigidbody attachedRigidbody { get { return GetComponentInParent<Rigidbody>(); } }
	}
	public class BoxCollider : Collider { public Vector3 center, size = Vector3.one; }
	public class SphereCollider : Collider { public float radius = 0.5f; }
	public class MeshCollider : Collider { }
	public class WheelCollider : Collider { public float rpm, motorTorque, brakeTorque, steerAngle, radius = 0.5f; }

	public class Collision
	{
		public Collider collider;
		public GameObject gameObject { get { return collider?.gameObject; } }
		public Transform transform { get { return collider?.transform; } }
		public Vector3 relativeVelocity;
	}

	public class Animation : Behaviour
	{
		public bool isPlaying { get; private set; }
		public bool Play() { isPlaying = true; return true; }
		public bool Play(string name) { isPlaying = true; return true; }
		public void Stop() { isPlaying = false; }
	}
	public class Animator : Behaviour
	{
		public float speed = 1f;
		public void SetTrigger(string name) { }
		public void SetBool(string name, bool value) { }
		public void Play(string stateName) { }
	}
}

namespace UnityEngine.AI
{
	public class NavMeshAgent : Behaviour
	{
		public Vector3 destination;
		public float stoppingDistance, speed = 3.5f;
		public bool isStopped;
		public void ActivateCurrentOffMeshLink(bool activated) { }
		public bool SetDestination(Vector3 target) { destination = target; return true; }
	}
	public static class NavMesh { }
}

namespace UnityEngine.EventSystems
{
	public class BaseEventData { }
	public class PointerEventData : BaseEventData { public Vector2 position; }
	public interface IEventSystemHandler { }
	public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
	public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }
	public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
	public interface IDragHandler : IEventSystemHandler { void OnDrag(PointerEventData eventData); }
	public class EventSystem : MonoBehaviour { }
}

namespace UnityEngine.SocialPlatforms
{
	public interface ISocialPlatform { }
}
