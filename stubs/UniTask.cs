// Stand-in for Cysharp's UniTask as Il2CppInterop proxies: the awaiter that the OnEnter state machine
// holds. Each sets its class pointer so that boxing it works.
using System;
using Il2CppInterop.Runtime;

namespace Cysharp.Threading.Tasks
{
	public sealed class UniTask : Il2CppSystem.ValueType
	{
		static UniTask()
		{
			Il2CppClassPointerStore<UniTask>.NativeClassPtr = IL2CPP.GetIl2CppClass("UniTask.dll", "Cysharp.Threading.Tasks", "UniTask");
		}

		public UniTask(IntPtr pointer)
			: base(pointer)
		{
		}

		public sealed class Awaiter : Il2CppSystem.ValueType
		{
			static Awaiter()
			{
				Il2CppClassPointerStore<Awaiter>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<UniTask>.NativeClassPtr, "Awaiter");
			}

			public Awaiter(IntPtr pointer)
				: base(pointer)
			{
			}
		}
	}
}
