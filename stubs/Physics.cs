// Stand-in for the engine's physics (UnityEngine): rigidbodies moved by gravity, forces and
// velocity once a frame, axis-aligned box colliders, collision-enter messages and ray casts.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	[Flags]
	public enum RigidbodyConstraints
	{
		None = 0,
		FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8,
		FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64,
		FreezeRotation = 112, FreezeAll = 126
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public bool useGravity = true;
		public bool isKinematic;
		public float mass = 1;
		public RigidbodyConstraints constraints;
		Vector3 force;

		public void AddForce(Vector3 f) => force += f;

		internal void Step(float dt)
		{
			if (useGravity) velocity.y -= 9.81f * dt;
			velocity += force / mass * dt;
			force = Vector3.zero;
			if ((constraints & RigidbodyConstraints.FreezePositionX) != 0) velocity.x = 0;
			if ((constraints & RigidbodyConstraints.FreezePositionY) != 0) velocity.y = 0;
			if ((constraints & RigidbodyConstraints.FreezePositionZ) != 0) velocity.z = 0;
			transform.position += velocity * dt;
		}
	}

	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;
		internal readonly HashSet<Collider> touching = new HashSet<Collider>();

		internal virtual Vector3 Size => Vector3.one;

		internal Rigidbody Body
		{
			get
			{
				for (Transform t = transform; t != null; t = t.parent)
					if (t.gameObject.rigidbody is Rigidbody r) return r;
				return null;
			}
		}

		/// <summary>World-space axis-aligned box: centre at the object, size scaled by its scale.</summary>
		internal void Bounds(out Vector3 min, out Vector3 max)
		{
			// Boxes ignore rotation and have no centre offset, unlike Unity colliders, which turn
			// with their transform and honour a center.
			Vector3 s = Vector3.Scale(Size, transform.lossyScale), c = transform.position;
			Vector3 h = new Vector3(Math.Abs(s.x), Math.Abs(s.y), Math.Abs(s.z)) / 2;
			min = c - h;
			max = c + h;
		}

		internal bool Overlaps(Collider o)
		{
			Bounds(out Vector3 a0, out Vector3 a1);
			o.Bounds(out Vector3 b0, out Vector3 b1);
			return a0.x <= b1.x && b0.x <= a1.x && a0.y <= b1.y && b0.y <= a1.y && a0.z <= b1.z && b0.z <= a1.z;
		}

		/// <summary>Distance along the ray at which it enters the box; false when it starts inside.</summary>
		internal bool Enter(Ray ray, out float distance)
		{
			Bounds(out Vector3 min, out Vector3 max);
			float near = float.NegativeInfinity, far = float.PositiveInfinity;
			float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
			float[] lo = { min.x, min.y, min.z }, hi = { max.x, max.y, max.z };
			distance = 0;
			for (int i = 0; i < 3; i++)
			{
				if (Math.Abs(d[i]) < 1e-9f)
				{
					if (o[i] < lo[i] || o[i] > hi[i]) return false;
					continue;
				}
				float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
			}
			distance = near;
			return near <= far && near > 0;
		}

		internal override void OnCopied() => touching.Clear();
	}

	public class BoxCollider : Collider
	{
		public Vector3 size = Vector3.one;
		internal override Vector3 Size => size;
	}

	public class CapsuleCollider : Collider
	{
		public float radius = 0.5f;
		public float height = 2;
		/// <summary>
		/// A capsule is tested as a box, radius*2 wide and never shorter than it is wide. Unity
		/// tests a true capsule, so a box corner can hit here where Unity would miss.
		/// </summary>
		internal override Vector3 Size => new Vector3(radius * 2, Math.Max(height, radius * 2), radius * 2);
	}

	public class Collision
	{
		public GameObject gameObject { get; internal set; }
	}

	public struct RaycastHit
	{
		public Collider collider { get; internal set; }
		public Vector3 point { get; internal set; }
		/// <summary>The hit collider's rigidbody object, else the collider's own.</summary>
		public Transform transform => collider == null ? null : (collider.Body?.transform ?? collider.transform);
	}

	public static class Physics
	{
		static IEnumerable<Collider> Colliders() =>
			Engine.SceneObjects().SelectMany(g => g.components.OfType<Collider>()).Where(c => c.enabled && !c.IsDestroyed).ToList();

		public static bool Raycast(Ray ray, out RaycastHit hit, float distance)
		{
			hit = default;
			float best = distance;
			foreach (Collider c in Colliders())
				if (c.Enter(ray, out float d) && d <= best)
				{
					best = d;
					hit = new RaycastHit { collider = c, point = ray.origin + ray.direction * d };
				}
			return hit.collider != null;
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float distance) =>
			Raycast(new Ray(origin, direction), out hit, distance);

		internal static void Step()
		{
			foreach (GameObject g in Engine.SceneObjects())
				if (g.rigidbody is Rigidbody r && !r.isKinematic) r.Step(Time.deltaTime);
			// Unlike Unity, overlapping bodies are never pushed apart, and triggers are left out,
			// so no OnTriggerEnter is sent. Only OnCollisionEnter goes to both objects, with no
			// Stay or Exit messages.
			var solid = Colliders().Where(c => !c.isTrigger).ToList();
			var bodies = solid.Select(c => c.Body).ToList();
			var entered = new List<(Collider, Collider)>();
			for (int i = 0; i < solid.Count; i++)
				for (int j = i + 1; j < solid.Count; j++)
				{
					Collider a = solid[i], b = solid[j];
					Rigidbody ra = bodies[i], rb = bodies[j];
					bool moving = (ra != null && !ra.isKinematic) || (rb != null && !rb.isKinematic);
					if (!moving || (ra != null && ra == rb)) continue;
					bool now = a.Overlaps(b);
					if (now && !a.touching.Contains(b)) entered.Add((a, b));
					if (now) { a.touching.Add(b); b.touching.Add(a); }
					else { a.touching.Remove(b); b.touching.Remove(a); }
				}
			foreach (var (a, b) in entered)
			{
				Engine.SendToObject(a.gameObject, "OnCollisionEnter", new Collision { gameObject = b.gameObject });
				Engine.SendToObject(b.gameObject, "OnCollisionEnter", new Collision { gameObject = a.gameObject });
			}
		}
	}
}
