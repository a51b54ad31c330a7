// A plain stand-in for the Unity engine, which can't be had here: only what the scripts call.
global using Quaternion = System.Numerics.Quaternion;
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode { RightControl, LeftControl, M, N, Mouse1, Mouse2 }

	public static class Input
	{
		public static HashSet<KeyCode> pressed = new(), released = new();
		public static bool GetKeyDown(KeyCode key) => pressed.Contains(key);
		public static bool GetKeyUp(KeyCode key) => released.Contains(key);
	}

	public static class Vector3Up
	{
		extension(Vector3) { public static Vector3 up => Vector3.UnitY; }
	}

	public class MonoBehaviour
	{
		/// <summary>
		/// Writes to standard output; Unity's print logs via Debug.Log.
		/// </summary>
		public static void print(object message) => Console.WriteLine(message);
	}

	public class Transform
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.Identity;

		public void RotateAround(Vector3 point, Vector3 axis, float degrees)
		{
			var turn = Quaternion.CreateFromAxisAngle(axis, degrees * MathF.PI / 180);
			position = point + Vector3.Transform(position - point, turn);
			rotation = turn * rotation;
		}
	}

	/// <summary>
	/// Nothing here integrates velocity into position, as Unity physics would.
	/// </summary>
	public class Rigidbody { public Vector3 position, velocity; }
	public class GameObject { public Rigidbody rigidbody = new(); }
	public class Collision { }
}
