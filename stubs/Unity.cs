// A plain stand-in for Unity and Mirror.
using System.Reflection;

namespace UnityEngine
{
	public record struct Vector3(float x, float y, float z)
	{
		public static Vector3 up => new(0f, 1f, 0f);
		public static Vector3 down => new(0f, -1f, 0f);
		public Vector3 normalized => this == default ? this : this * (1f / MathF.Sqrt(x * x + y * y + z * z));
		public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
		public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
	}
	public record struct Ray(Vector3 origin, Vector3 direction);
	public struct LayerMask { public int value; }
	public enum KeyCode { Space, LeftShift }
	public static class Mathf
	{
		public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
	}
	public static class Input
	{
		public static Func<string, float> GetAxis;
		public static Func<KeyCode, bool> GetKey, GetKeyDown;
	}
	/// <summary>
	/// Raycast ignores direction and colliders: it hits when the mask has bit 0 and origin.y is at
	/// most distance, unlike Unity, which casts against scene colliders.
	/// </summary>
	public static class Physics
	{
		// A floor at height 0 on layer 0.
		public static bool Raycast(Ray ray, float distance, LayerMask mask) => (mask.value & 1) != 0 && ray.origin.y <= distance;
	}
	public class Transform
	{
		public Vector3 position, localEulerAngles;
		public void Rotate(Vector3 eulers) => localEulerAngles += eulers;
		public Vector3 TransformDirection(Vector3 direction)
		{
			(float sin, float cos) = MathF.SinCos(localEulerAngles.y * MathF.PI / 180f);
			return new(direction.x * cos + direction.z * sin, direction.y, direction.z * cos - direction.x * sin);
		}
	}
	public class GameObject
	{
		public static List<GameObject> scene = new();
		public List<Component> components = new();
		public Transform transform = new();
		public string tag;
		public bool activeSelf = true;
		public GameObject() => scene.Add(this);
		public void SetActive(bool value) => activeSelf = value;
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public static GameObject[] FindGameObjectsWithTag(string tag) => scene.Where(found => found.tag == tag).ToArray();
		/// <summary>
		/// Reaches non-public instance methods only, unlike Unity, which also calls public ones.
		/// </summary>
		public void SendMessage(string methodName) => components.ForEach(component => component.GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, null));
	}
	public class Component
	{
		public GameObject gameObject => GameObject.scene.First(owner => owner.components.Contains(this));
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}
	public class MonoBehaviour : Component { }
	public class Camera : Component { }
	public class MeshRenderer : Component { public bool enabled; }
	public class Rigidbody : Component { public Vector3 velocity; }
}

namespace Mirror
{
	public class NetworkBehaviour : UnityEngine.MonoBehaviour { public bool isLocalPlayer; }
}
