// Stand-in for the Unity engine: only the members called here.
global using Mathf = float;
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;

namespace UnityEngine;

public class Component
{
	internal static List<Component> scene = new();

	public Transform transform;

	public Component() => scene.Add(this);

	public T GetComponent<T>() => scene.Where(c => c.transform == transform).OfType<T>().First();

	/// <summary>
	/// Finds only non-public methods and ignores a missing receiver, whereas Unity also calls
	/// public ones and reports an error when none exists.
	/// </summary>
	public void SendMessage(string name)
	{
		foreach (var c in scene.Where(c => c.transform == transform))
			c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, null);
	}
}

public class MonoBehaviour : Component { }

public class Collider : Component { public string tag; }

public class Transform { public Vector3 position, forward = Vector3.UnitZ; }

public static class Time { public static float deltaTime; }

public record struct Ray(Vector3 origin, Vector3 direction);

public struct RaycastHit { public Collider collider; public Vector3 point; }

public enum Color { red }

public static class Debug { public static void DrawLine(Vector3 start, Vector3 end, Color color) { } }

public static class Physics
{
	public static Collider[] OverlapSphere(Vector3 position, float radius) =>
		Component.scene.OfType<Collider>().Where(c => Vector3.Distance(c.transform.position, position) <= radius).ToArray();

	// Colliders are points, which no ray meets.
	public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance) { hit = default; return false; }
}
