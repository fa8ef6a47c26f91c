/*
 * Wraps a native IL2CPP object of the Zenject installer type LossSceneManagerInstaller so that
 * managed code can read its scene references and call its methods. The static constructor runs
 * once, before any member is used. It resolves the native class, initializes it, and caches a
 * handle for each field and method. Every property uses its field handle to find the field's
 * offset inside the native object and then reads or writes the object reference stored there.
 * Every method passes its cached method handle to il2cpp_runtime_invoke and turns any native
 * exception into a managed one.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Zenject;

namespace ST.LossScenes.Installer;

public class LossSceneManagerInstaller : MonoInstaller
{
	/// <summary>
	/// Handle to the native uiObject field, filled in by the static constructor. Its offset is
	/// looked up on each access rather than stored here.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_uiObject;

	private static readonly nint NativeFieldInfoPtr_playerPrefab;

	private static readonly nint NativeFieldInfoPtr_fadeView;

	private static readonly nint NativeFieldInfoPtr_deadUI;

	private static readonly nint NativeFieldInfoPtr_talkEventFaderPrefab;

	private static readonly nint NativeFieldInfoPtr__uiViewFade;

	private static readonly nint NativeFieldInfoPtr_screenEffectCanvas;

	private static readonly nint NativeFieldInfoPtr_screenDisplayDialog;

	/// <summary>
	/// Resolved by token in the static constructor. It is used as the base slot for a virtual
	/// lookup, so a native subclass's override of InstallBindings is what actually runs.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0;

	private static readonly nint NativeMethodInfoPtr_InjectLossSceneSkip_Private_Void_DiContainer_0;

	private static readonly nint NativeMethodInfoPtr_InjectLossStageInitializer_Private_Void_DiContainer_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe UnityEngine.GameObject uiObject
	{
		get
		{
			// The field's address is the native object pointer plus the field offset. The NotNull
			// conversion requires this wrapper to hold a native object before memory is read.
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_uiObject);
			nint num = *(nint*)intPtr;
			// A zero pointer means the native field holds no object, so null is returned instead
			// of wrapping address zero.
			if (num == 0)
			{
				return null;
			}
			// Each get constructs a new managed wrapper around the stored native pointer.
			return new UnityEngine.GameObject(num);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through the GC write barrier so the native collector records the new
			// reference. A plain pointer write would bypass it. A null value converts to zero,
			// which empties the field.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_uiObject), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Same read and write pattern as uiObject, using the playerPrefab field handle.
	/// </summary>
	public unsafe UnityEngine.GameObject playerPrefab
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_playerPrefab);
			nint num = *(nint*)intPtr;
			if (num == 0)
			{
				return null;
			}
			return new UnityEngine.GameObject(num);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_playerPrefab), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Same pattern again, for the fadeView field.
	/// </summary>
	public unsafe UnityEngine.GameObject fadeView
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_fadeView);
			nint num = *(nint*)intPtr;
			if (num == 0)
			{
				return null;
			}
			return new UnityEngine.GameObject(num);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_fadeView), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Same pattern, but the stored pointer is wrapped as a Doozy UIView instead of a GameObject.
	/// </summary>
	public unsafe Doozy.Engine.UI.UIView deadUI
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_deadUI);
			nint num = *(nint*)intPtr;
			if (num == 0)
			{
				return null;
			}
			return new Doozy.Engine.UI.UIView(num);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_deadUI), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Same GameObject pattern, for the talkEventFaderPrefab field.
	/// </summary>
	public unsafe UnityEngine.GameObject talkEventFaderPrefab
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_talkEventFaderPrefab);
			nint num = *(nint*)intPtr;
			if (num == 0)
			{
				return null;
			}
			return new UnityEngine.GameObject(num);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_talkEventFaderPrefab), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Same GameObject pattern, for the _uiViewFade field.
	/// </summary>
	public unsafe UnityEngine.GameObject _uiViewFade
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__uiViewFade);
			nint num = *(nint*)intPtr;
			if (num == 0)
			{
				return null;
			}
			return new UnityEngine.GameObject(num);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__uiViewFade), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Same pattern, with the stored pointer wrapped as a UnityEngine Canvas.
	/// </summary>
	public unsafe UnityEngine.Canvas screenEffectCanvas
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_screenEffectCanvas);
			nint num = *(nint*)intPtr;
			if (num == 0)
			{
				return null;
			}
			return new UnityEngine.Canvas(num);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_screenEffectCanvas), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Same pattern, with the stored pointer wrapped as a Fungus SayDialog.
	/// </summary>
	public unsafe Fungus.SayDialog screenDisplayDialog
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_screenDisplayDialog);
			nint num = *(nint*)intPtr;
			if (num == 0)
			{
				return null;
			}
			return new Fungus.SayDialog(num);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_screenDisplayDialog), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 893642, XrefRangeEnd = 893769)]
	public unsafe override void InstallBindings()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exc = default(nint);
		// The method is looked up on the object's runtime class, so the most derived native
		// implementation is called. The argument array is null because the method takes no
		// parameters.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		// exc stays zero when the native call completes normally. Otherwise this converts the
		// native exception into a managed one and throws it.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 893769, XrefRangeEnd = 893781)]
	public unsafe void InjectLossSceneSkip(DiContainer diContainer)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exc = default(nint);
		// A one-slot argument array on the stack holds the native pointer of diContainer. A null
		// container is passed as zero.
		void** ptr = stackalloc void*[1];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(diContainer);
		// The method is invoked directly through its cached handle, with no virtual lookup, so
		// exactly this class's implementation runs.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_InjectLossSceneSkip_Private_Void_DiContainer_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out exc);
		// Any native exception from the injection is rethrown here as a managed exception.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 893781, XrefRangeEnd = 893789)]
	public unsafe void InjectLossStageInitializer(DiContainer diContainer)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exc = default(nint);
		// Same single-argument marshalling as InjectLossSceneSkip, carrying the container's native
		// pointer.
		void** ptr = stackalloc void*[1];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(diContainer);
		// The stage-initializer handle is invoked directly on this object, with the container as
		// its only argument.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_InjectLossStageInitializer_Private_Void_DiContainer_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps a native object that already exists at pointer and does not run the native
	/// constructor. The field and method members all work on that object.
	/// </summary>
	public LossSceneManagerInstaller(nint pointer)
		: base(pointer)
	{
	}

	static LossSceneManagerInstaller()
	{
		// Finds the native class by assembly, namespace and class name, and stores it for every
		// later allocation and lookup.
		Il2CppClassPointerStore<LossSceneManagerInstaller>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.LossScenes.Installers.dll", "ST.LossScenes.Installer", "LossSceneManagerInstaller");
		// Initializes the native class so its static state is ready before any field or method
		// handle is used.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LossSceneManagerInstaller>.NativeClassPtr);
		// Field handles are resolved by their exact native names. A name that does not match on
		// the native class leaves that property without a valid handle.
		NativeFieldInfoPtr_uiObject = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LossSceneManagerInstaller>.NativeClassPtr, "uiObject");
		NativeFieldInfoPtr_playerPrefab = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LossSceneManagerInstaller>.NativeClassPtr, "playerPrefab");
		NativeFieldInfoPtr_fadeView = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LossSceneManagerInstaller>.NativeClassPtr, "fadeView");
		NativeFieldInfoPtr_deadUI = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LossSceneManagerInstaller>.NativeClassPtr, "deadUI");
		NativeFieldInfoPtr_talkEventFaderPrefab = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LossSceneManagerInstaller>.NativeClassPtr, "talkEventFaderPrefab");
		NativeFieldInfoPtr__uiViewFade = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LossSceneManagerInstaller>.NativeClassPtr, "_uiViewFade");
		NativeFieldInfoPtr_screenEffectCanvas = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LossSceneManagerInstaller>.NativeClassPtr, "screenEffectCanvas");
		NativeFieldInfoPtr_screenDisplayDialog = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LossSceneManagerInstaller>.NativeClassPtr, "screenDisplayDialog");
		// Method handles are resolved by metadata token rather than by name. Each token selects
		// one of the four wrapped methods.
		NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LossSceneManagerInstaller>.NativeClassPtr, 100663309);
		NativeMethodInfoPtr_InjectLossSceneSkip_Private_Void_DiContainer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LossSceneManagerInstaller>.NativeClassPtr, 100663310);
		NativeMethodInfoPtr_InjectLossStageInitializer_Private_Void_DiContainer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LossSceneManagerInstaller>.NativeClassPtr, 100663311);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LossSceneManagerInstaller>.NativeClassPtr, 100663312);
	}

	[CallerCount(12)]
	[CachedScanResults(RefRangeStart = 75368, RefRangeEnd = 75380, XrefRangeStart = 75368, XrefRangeEnd = 75380)]
	public unsafe LossSceneManagerInstaller()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LossSceneManagerInstaller>.NativeClassPtr))
	{
		nint exc = default(nint);
		// Runs the native parameterless constructor on the newly allocated object. Allocation
		// alone does not initialize its fields.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}
}
