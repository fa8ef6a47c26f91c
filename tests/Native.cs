using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Xunit;

// The stand-in's native state is shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LossScenes.Tests;

/// <summary>
/// The host's part for the tests: native bodies that record what ran, on which object and with which
/// arguments.
/// </summary>
internal static class Native
{
	public static readonly List<string> Calls = new List<string>();

	public static IntPtr Method<T>(int token) => IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<T>.NativeClassPtr, token);

	public static Func<IntPtr, IntPtr, IntPtr> Recorder(string name, int argCount = 0) => (obj, args) =>
	{
		Calls.Add(Call(name, obj, Enumerable.Range(0, argCount).Select(i => Marshal.ReadIntPtr(args, i * IntPtr.Size)).ToArray()));
		return IntPtr.Zero;
	};

	public static string Call(string name, IntPtr obj, params IntPtr[] args) => $"{name}@{obj}({string.Join(",", args)})";

	public static void Record<T>(int token, string name, int argCount = 0) => IL2CPP.SetMethodBody(Method<T>(token), Recorder(name, argCount));

	public static IntPtr New(string className) => IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("Game.dll", "Game", className));

	public static IntPtr New<T>() => IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<T>.NativeClassPtr);
}
