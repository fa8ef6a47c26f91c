/*
 * A managed proxy over a native IL2CPP object that holds a boss-dead event handler, a begging-talk
 * event starter and a disposable. The static constructor looks up the native class, its three
 * fields and its methods once, before any other member of this type runs. The properties read and
 * write those fields at runtime offsets inside the native instance. The public constructor builds
 * a native instance and runs its native constructor, and Initialize and Dispose forward to native
 * methods of the same instance.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using ST.LossScenes.FrameworksAndDrivers;
using ST.Combat.FrameworksAndDrivers;
namespace ST.LossScenes.Installer;

public class BossBeggingTalkCombine : Il2CppSystem.Object
{
	/// <summary>
	/// Field handle filled in by the static constructor; each accessor turns it into a byte offset
	/// from the instance's base pointer.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_boss;

	private static readonly nint NativeFieldInfoPtr__bossBeggingTalkEventStarter;

	private static readonly nint NativeFieldInfoPtr__disposable;

	/// <summary>
	/// Method handles are likewise resolved in the static constructor and passed to
	/// il2cpp_runtime_invoke.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_BossDeadEventHandler_BossBeggingTalkEventStarter_0;

	private static readonly nint NativeMethodInfoPtr_Initialize_Public_Virtual_Final_New_Void_0;

	private static readonly nint NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0;

	private static readonly nint NativeMethodInfoPtr__Initialize_b__4_0_Private_Void_Unit_0;

	public unsafe BossDeadEventHandler boss
	{
		get
		{
			// The raw pointer stored at base plus offset is read directly, and a zero pointer
			// comes back as null rather than as an empty proxy.
			IntPtr fieldValue = *(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_boss));
			if (fieldValue == IntPtr.Zero)
			{
				return null;
			}
			// Every read builds a new proxy, so two reads give separate managed objects over one
			// native object.
			return new BossDeadEventHandler(fieldValue);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through the GC write barrier rather than a plain write, so the native
			// collector sees the new reference. A null value becomes a zero pointer, which clears
			// the field.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_boss)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe BossBeggingTalkEventStarter _bossBeggingTalkEventStarter
	{
		get
		{
			IntPtr fieldValue = *(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__bossBeggingTalkEventStarter));
			if (fieldValue == IntPtr.Zero)
			{
				return null;
			}
			return new BossBeggingTalkEventStarter(fieldValue);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__bossBeggingTalkEventStarter)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// The getter wraps whatever the field points at in an Il2CppSystem.IDisposable proxy, whatever
	/// the native object's concrete type is.
	/// </summary>
	public unsafe Il2CppSystem.IDisposable _disposable
	{
		get
		{
			IntPtr fieldValue = *(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__disposable));
			if (fieldValue == IntPtr.Zero)
			{
				return null;
			}
			return new Il2CppSystem.IDisposable(fieldValue);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__disposable)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// The pointer constructor first allocates a native instance whose constructor has not run, and
	/// the native constructor is then invoked on it with both arguments.
	/// </summary>
	[CallerCount(93)]
	[CachedScanResults(RefRangeStart = 38016, RefRangeEnd = 38109, XrefRangeStart = 38016, XrefRangeEnd = 38109, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe BossBeggingTalkCombine(BossDeadEventHandler boss, BossBeggingTalkEventStarter bossBeggingTalkEventStarter)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BossBeggingTalkCombine>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		// The two slots must follow the native parameter order: handler first, then starter. A
		// null argument is passed as a zero pointer.
		void** ptr = stackalloc void*[2];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(boss);
		*(IntPtr*)(ptr + 1) = IL2CPP.Il2CppObjectBaseToPtr(bossBeggingTalkEventStarter);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_BossDeadEventHandler_BossBeggingTalkEventStarter_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out exc);
		// A native exception is captured in exc by the invoke and only rethrown here, so
		// nothing after the invoke may skip this check.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 893530, XrefRangeEnd = 893542, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe virtual void Initialize()
	{
		// This call throws if the proxy has no native object, before anything is invoked. Its
		// result is discarded.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// The argument array is null because the native method takes no parameters.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Initialize_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 893542, XrefRangeEnd = 893545, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe virtual void Dispose()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static BossBeggingTalkCombine()
	{
		// The class is found by assembly, namespace and type name. il2cpp_runtime_class_init then
		// runs native static setup before any field or method handle is fetched.
		Il2CppClassPointerStore<BossBeggingTalkCombine>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.LossScenes.Installers.dll", "ST.LossScenes.Installer", "BossBeggingTalkCombine");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BossBeggingTalkCombine>.NativeClassPtr);
		NativeFieldInfoPtr_boss = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BossBeggingTalkCombine>.NativeClassPtr, "boss");
		NativeFieldInfoPtr__bossBeggingTalkEventStarter = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BossBeggingTalkCombine>.NativeClassPtr, "_bossBeggingTalkEventStarter");
		NativeFieldInfoPtr__disposable = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BossBeggingTalkCombine>.NativeClassPtr, "_disposable");
		// Methods are looked up by metadata token, whereas fields are looked up by name.
		NativeMethodInfoPtr__ctor_Public_Void_BossDeadEventHandler_BossBeggingTalkEventStarter_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BossBeggingTalkCombine>.NativeClassPtr, 100663297);
		NativeMethodInfoPtr_Initialize_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BossBeggingTalkCombine>.NativeClassPtr, 100663298);
		NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BossBeggingTalkCombine>.NativeClassPtr, 100663299);
		NativeMethodInfoPtr__Initialize_b__4_0_Private_Void_Unit_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BossBeggingTalkCombine>.NativeClassPtr, 100663300);
	}

	/// <summary>
	/// Wraps an existing native object without running its native constructor. The property getters
	/// use this constructor to build their proxies.
	/// </summary>
	public BossBeggingTalkCombine(IntPtr pointer)
		: base(pointer)
	{
	}
}
