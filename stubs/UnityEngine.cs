// Stand-in for the Unity engine, which is not available here: only the members that the scripts and the example use.
namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}
	}

	public class Transform
	{
		/// <summary>
		/// Unlike Unity's property, a field: position.x is settable.
		/// </summary>
		public Vector3 position;
		public Quaternion rotation;
	}

	public class Component
	{
		public Transform transform;
	}

	public class MonoBehaviour : Component
	{
	}

	public class Collider2D : Component
	{
	}

	public class GameObject
	{
		public Transform transform = new Transform();

		public T AddComponent<T>() where T : Component, new()
		{
			return new T { transform = transform };
		}
	}
}
