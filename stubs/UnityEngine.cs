// Stand-in for Unity's engine (UnityEngine), which these machines lack: only what Logger and its callers use.
using System;

namespace UnityEngine
{
	public class ExecuteInEditMode : Attribute
	{
	}

	public static class Debug
	{
		// True by default, as in the editor; set it false to play a release build.
		public static bool isDebugBuild = true;

		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void LogWarning(object message)
		{
			Console.WriteLine("Warning: " + message);
		}

		public static void LogError(object message)
		{
			Console.WriteLine("Error: " + message);
		}
	}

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
}
