/*
 * Exposes a native Fungus Command type, running in the IL2CPP runtime, to managed code. Each field
 * and method is reached through native handles that the static constructors resolve once.
 * Properties add a field's runtime offset to the object pointer and read or write that memory.
 * Reference fields map a zero pointer to null and are written through the GC write barrier.
 * OnEnter and the constructor call into native code, and a nested value type wraps the state
 * machine that carries OnEnter's asynchronous work, holding its state, builder, owning command and
 * a UniTask awaiter.
 */
using System;
using Cysharp.Threading.Tasks;
using Fungus;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using ST.Combat.FrameworksAndDrivers;
using ST.LossScenes.ApplicationBusinessRules;

namespace ST.LossScenes.FrameworksAndDrivers.Conversation;

public class EndBossAppearanceTalkCommand : Command
{
	/// <summary>
	/// Boxed view of the native value-type state machine behind OnEnter; its methods act on the
	/// unboxed data inside this wrapper's object.
	/// </summary>
	[ObfuscatedName("ST.LossScenes.FrameworksAndDrivers.Conversation.EndBossAppearanceTalkCommand/<OnEnter>d__3")]
	public sealed class _OnEnter_d__3 : Il2CppSystem.ValueType
	{
		/// <summary>
		/// These handles are looked up by name in the static constructor and turned into byte
		/// offsets on every access.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr___1__state;

		private static readonly IntPtr NativeFieldInfoPtr___t__builder;

		private static readonly IntPtr NativeFieldInfoPtr___4__this;

		private static readonly IntPtr NativeFieldInfoPtr___u__1;

		private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

		public unsafe int __1__state
		{
			get
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state);
				return *(int*)intPtr;
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state);
				*(int*)intPtr = value;
			}
		}

		public unsafe Il2CppSystem.Runtime.CompilerServices.AsyncVoidMethodBuilder __t__builder
		{
			get
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___t__builder);
				// The builder is a struct, so il2cpp_value_box copies its bytes into a new boxed
				// object, and changes made through the returned wrapper do not reach the state
				// machine.
				return new Il2CppSystem.Runtime.CompilerServices.AsyncVoidMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Runtime.CompilerServices.AsyncVoidMethodBuilder>.NativeClassPtr, intPtr));
			}
		}

		public unsafe EndBossAppearanceTalkCommand __4__this
		{
			get
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this);
				nint num = *(nint*)intPtr;
				// A zero pointer means no command is stored and gives null; otherwise each read
				// builds a fresh wrapper, so two reads return distinct managed objects for the
				// same native one.
				return (num != 0) ? new EndBossAppearanceTalkCommand(num) : null;
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The store goes through the GC write barrier so the collector tracks the new
				// reference; a null value stores zero.
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe UniTask.Awaiter __u__1
		{
			get
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___u__1);
				// Like the builder, the awaiter is boxed as a copy, so it can only be inspected,
				// not advanced, through this property.
				return new UniTask.Awaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<UniTask.Awaiter>.NativeClassPtr, intPtr));
			}
		}

		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 893930, XrefRangeEnd = 893948, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		public unsafe void MoveNext()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			// The state machine is a value type, so the native call is given the unboxed data
			// pointer rather than the boxed object.
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, out exc);
			// A native exception is reported through exc and rethrown here as a managed one.
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Arguments go to the runtime as an array of pointers; its one slot holds
			// stateMachine's native pointer.
			void** ptr = stackalloc void*[1];
			*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
			IntPtr exc = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		static _OnEnter_d__3()
		{
			// Resolves the nested type by its runtime name inside the outer class, so the outer
			// class pointer must already be set.
			Il2CppClassPointerStore<EndBossAppearanceTalkCommand._OnEnter_d__3>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<EndBossAppearanceTalkCommand>.NativeClassPtr, "<OnEnter>d__3");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<EndBossAppearanceTalkCommand._OnEnter_d__3>.NativeClassPtr);
			NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EndBossAppearanceTalkCommand._OnEnter_d__3>.NativeClassPtr, "<>1__state");
			NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EndBossAppearanceTalkCommand._OnEnter_d__3>.NativeClassPtr, "<>t__builder");
			NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EndBossAppearanceTalkCommand._OnEnter_d__3>.NativeClassPtr, "<>4__this");
			NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EndBossAppearanceTalkCommand._OnEnter_d__3>.NativeClassPtr, "<>u__1");
			// Both methods are bound by metadata token rather than by name.
			NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EndBossAppearanceTalkCommand._OnEnter_d__3>.NativeClassPtr, 100663328);
			NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EndBossAppearanceTalkCommand._OnEnter_d__3>.NativeClassPtr, 100663329);
		}

		/// <summary>
		/// Wraps an existing native object; no native constructor runs.
		/// </summary>
		public _OnEnter_d__3(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	/// <summary>
	/// Handles for the command's own fields and methods, filled once by the static constructor
	/// below.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_delayBeforeBossStart;

	private static readonly IntPtr NativeFieldInfoPtr__bossFightInteractor;

	private static readonly IntPtr NativeFieldInfoPtr__talkEvent;

	private static readonly IntPtr NativeMethodInfoPtr_OnEnter_Public_Virtual_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	/// <summary>
	/// A plain float stored inline in the native object, so get and set touch memory directly with
	/// no barrier.
	/// </summary>
	public unsafe float delayBeforeBossStart
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_delayBeforeBossStart);
			return *(float*)intPtr;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_delayBeforeBossStart);
			*(float*)intPtr = value;
		}
	}

	/// <summary>
	/// Reads wrap the stored pointer in a new BossFightInteractor, or give null for zero; writes
	/// use the write barrier like the other reference fields.
	/// </summary>
	public unsafe BossFightInteractor _bossFightInteractor
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__bossFightInteractor);
			nint num = *(nint*)intPtr;
			return (num != 0) ? new BossFightInteractor(num) : null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__bossFightInteractor), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Wrapped and stored the same way as _bossFightInteractor, but typed by the IPlayerTalkEvent
	/// wrapper.
	/// </summary>
	public unsafe IPlayerTalkEvent _talkEvent
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__talkEvent);
			nint num = *(nint*)intPtr;
			return (num != 0) ? new IPlayerTalkEvent(num) : null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__talkEvent), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 893948, XrefRangeEnd = 893954, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override unsafe void OnEnter()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// The method is resolved as virtual on the actual native object, so an override in a
		// native subclass runs, unlike the direct calls in the nested type.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnEnter_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Allocates a new native object first, then runs the native constructor on it; if that
	/// constructor throws, the allocated object already exists.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 893954, XrefRangeEnd = 893955, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe EndBossAppearanceTalkCommand()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<EndBossAppearanceTalkCommand>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static EndBossAppearanceTalkCommand()
	{
		// Finds the class by assembly, namespace and name and initialises it before any field or
		// method handle is taken, since every handle lookup uses this pointer.
		Il2CppClassPointerStore<EndBossAppearanceTalkCommand>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.LossScenes.Installers.dll", "ST.LossScenes.FrameworksAndDrivers.Conversation", "EndBossAppearanceTalkCommand");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<EndBossAppearanceTalkCommand>.NativeClassPtr);
		NativeFieldInfoPtr_delayBeforeBossStart = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EndBossAppearanceTalkCommand>.NativeClassPtr, "delayBeforeBossStart");
		NativeFieldInfoPtr__bossFightInteractor = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EndBossAppearanceTalkCommand>.NativeClassPtr, "_bossFightInteractor");
		NativeFieldInfoPtr__talkEvent = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EndBossAppearanceTalkCommand>.NativeClassPtr, "_talkEvent");
		NativeMethodInfoPtr_OnEnter_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EndBossAppearanceTalkCommand>.NativeClassPtr, 100663326);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EndBossAppearanceTalkCommand>.NativeClassPtr, 100663327);
	}

	/// <summary>
	/// Wraps a native pointer without allocating or running the native constructor.
	/// </summary>
	public EndBossAppearanceTalkCommand(IntPtr pointer)
		: base(pointer)
	{
	}
}
