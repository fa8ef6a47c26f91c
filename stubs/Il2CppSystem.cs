// Stand-in for Il2CppSystem, the game's mscorlib as Il2CppInterop proxies: the few types that the
// proxies derive from or wrap. The value types set their class pointer so that boxing them works.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppSystem
{
	public class Object : Il2CppObjectBase
	{
		public Object()
		{
		}

		public Object(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public class ValueType : Object
	{
		public ValueType(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public class IDisposable : Object
	{
		public IDisposable(IntPtr pointer)
			: base(pointer)
		{
		}
	}
}

namespace Il2CppSystem.Runtime.CompilerServices
{
	public sealed class AsyncVoidMethodBuilder : ValueType
	{
		static AsyncVoidMethodBuilder()
		{
			Il2CppClassPointerStore<AsyncVoidMethodBuilder>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Runtime.CompilerServices", "AsyncVoidMethodBuilder");
		}

		public AsyncVoidMethodBuilder(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public class IAsyncStateMachine : Object
	{
		public IAsyncStateMachine(IntPtr pointer)
			: base(pointer)
		{
		}
	}
}
