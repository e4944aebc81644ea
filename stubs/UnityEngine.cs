// Plain stand-in for the Unity engine, which is not rebuilt here: only what Magic.Wand calls.
// A native call is printed to standard output instead of reaching Android.
using System;

namespace UnityEngine
{
	public class AndroidJavaClass : IDisposable
	{
		private readonly string className;

		public AndroidJavaClass(string className)
		{
			this.className = className;
		}

		public void CallStatic(string methodName, params object[] args)
		{
			Console.WriteLine(className + "." + methodName + "(" + string.Join(", ", args) + ")");
		}

		public void Dispose()
		{
		}
	}

	public static class Debug
	{
		public static void LogException(Exception exception)
		{
			Console.Error.WriteLine(exception);
		}
	}
}
