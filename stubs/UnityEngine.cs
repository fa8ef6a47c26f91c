// Stand-in for the UnityEngine engine, which is not rebuilt: the types that the scripts derive from,
// wrap or read, each a proxy over a native object as in the game. Drawing is the engine's and absent.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object : Il2CppSystem.Object
	{
		// Native objects that Destroy removed; as in Unity, they then compare equal to null.
		private static readonly HashSet<IntPtr> destroyed = new HashSet<IntPtr>();

		public Object()
		{
		}

		public Object(IntPtr pointer)
			: base(pointer)
		{
		}

		public static void Destroy(Object obj)
		{
			if (obj is not null)
			{
				destroyed.Add(obj.Pointer);
			}
		}

		private static bool IsAlive(Object obj) => obj is not null && obj.Pointer != IntPtr.Zero && !destroyed.Contains(obj.Pointer);

		public static bool operator ==(Object x, Object y) => IsAlive(x) ? IsAlive(y) && x.Pointer == y.Pointer : !IsAlive(y);

		public static bool operator !=(Object x, Object y) => !(x == y);

		public override bool Equals(object other) => other is Object obj && this == obj;

		public override int GetHashCode() => Pointer.GetHashCode();
	}

	public class MonoBehaviour : Object
	{
		public MonoBehaviour()
		{
		}

		public MonoBehaviour(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public class ScriptableObject : Object
	{
	}

	public class GameObject : Object
	{
		public GameObject(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public class Canvas : Object
	{
		public Canvas(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;
	}

	public static class Application
	{
		// Set by the host: whether the game runs in the editor.
		public static bool isEditor { get; set; }
	}
}

namespace UnityEngine.UI
{
}
