/*
 * Lets managed code reach a Zenject MonoInstaller object that lives in the IL2CPP runtime, reading
 * and writing its four serialized fields and calling its methods. The static constructor first
 * resolves the native class, then looks up field handles by name and method handles by metadata
 * token, and every property and method afterwards uses those cached handles. Reference-typed
 * fields are read at their offset and wrapped in a new managed proxy, or null when the slot is
 * zero, and they are written through the GC write barrier. Value-typed fields are copied straight
 * in and out. Method calls pass the native object pointer to il2cpp_runtime_invoke and rethrow any
 * native exception as a managed one.
 */
using System;
using global::MELRERO.LossScenes.ApplicationBusinessRules;
using global::MELRERO.LossScenes.FrameworksAndDrivers;
using global::MELRERO.Stage.ApplicationBusinessRules;
using global::MELRERO.Scenes.Domain;
using global::UnityEngine;
using global::Zenject;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;

namespace MELRERO.LossScenes.Installer
{
    public class LossScenePlayerInstaller : MonoInstaller
    {
        /// <summary>
        /// Field handles, filled once by the static constructor; on each access
        /// il2cpp_field_get_offset turns one into the byte offset of that field inside the native
        /// object.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__lossSceneInformation;
        private static readonly IntPtr NativeFieldInfoPtr__priority;
        private static readonly IntPtr NativeFieldInfoPtr__position;
        private static readonly IntPtr NativeFieldInfoPtr__scene;
        /// <summary>
        /// Method handles looked up by token in the static constructor; InstallBindings resolves
        /// its handle against the object's actual class before invoking, while the other two are
        /// invoked as stored.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr__InstallBindings_b__4_0_Private_LossSceneData_ParentStageTransitionData_0;
        public unsafe BaseLossSceneInformation _lossSceneInformation
        {
            get
            {
                // Reads the raw object reference stored at the field's offset; the NotNull
                // conversion requires that this wrapper has a native object behind it.
                IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__lossSceneInformation));
                // A zero slot becomes null; otherwise each read creates a new
                // BaseLossSceneInformation wrapper over the same native object, so two reads give
                // distinct managed instances.
                return (intPtr != IntPtr.Zero) ? new BaseLossSceneInformation(intPtr) : null;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Stores through il2cpp_gc_wbarrier_set_field rather than a raw write so the
                // native garbage collector sees the new reference; a null value stores a zero
                // pointer.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__lossSceneInformation)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public unsafe int _priority
        {
            get
            {
                // Value-type field: the int is copied straight out of native memory, with no
                // wrapper and no write barrier.
                return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__priority));
            }
            set
            {
                *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__priority)) = value;
            }
        }

        public unsafe Vector3 _position
        {
            get
            {
                // The Vector3 is copied by value, so changing the returned struct leaves the field
                // unchanged; assign the whole value back through the setter.
                return *(Vector3*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__position));
            }
            set
            {
                *(Vector3*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__position)) = value;
            }
        }

        public unsafe SerializedSceneObject _scene
        {
            get
            {
                IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__scene));
                // Same rule as _lossSceneInformation: null for a zero slot, otherwise a fresh
                // SerializedSceneObject wrapper.
                return (intPtr != IntPtr.Zero) ? new SerializedSceneObject(intPtr) : null;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__scene)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 893789, XrefRangeEnd = 893807, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe override void InstallBindings()
        {
            // Called only to fail early when this wrapper has no native object; its result is
            // discarded.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            // il2cpp_object_get_virtual_method picks the override for the object's runtime class,
            // so a native subclass's InstallBindings runs instead of this class's own.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            // Turns a non-zero native exception pointer left in exc into a managed exception
            // thrown here.
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe LossScenePlayerInstaller()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LossScenePlayerInstaller>.NativeClassPtr))
        {
            IntPtr exc = default(IntPtr);
            // The this(...) chain has already allocated a native object of this class; this call
            // then runs its native constructor on it.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 893807, XrefRangeEnd = 893829, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe LossSceneData _InstallBindings_b__4_0(ParentStageTransitionData t)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            // One-slot argument array holding the native pointer of t, passed as the invoke's
            // argument list; a null t passes a zero pointer.
            IntPtr* ptr = stackalloc IntPtr[1];
            *ptr = IL2CPP.Il2CppObjectBaseToPtr(t);
            // Invoked through the fixed method handle without a virtual lookup, unlike
            // InstallBindings.
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__InstallBindings_b__4_0_Private_LossSceneData_ParentStageTransitionData_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The native return value is wrapped as LossSceneData, or null when it is zero.
            return (intPtr != IntPtr.Zero) ? new LossSceneData(intPtr) : null;
        }

        static LossScenePlayerInstaller()
        {
            // Class lookup must come first: every field and method handle below is resolved
            // against this class pointer.
            Il2CppClassPointerStore<LossScenePlayerInstaller>.NativeClassPtr = IL2CPP.GetIl2CppClass("MELRERO.LossScenes.Installers.dll", "MELRERO.LossScenes.Installer", "LossScenePlayerInstaller");
            // Runs the native class initializer before any handle is used.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LossScenePlayerInstaller>.NativeClassPtr);
            NativeFieldInfoPtr__lossSceneInformation = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LossScenePlayerInstaller>.NativeClassPtr, "_lossSceneInformation");
            NativeFieldInfoPtr__priority = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LossScenePlayerInstaller>.NativeClassPtr, "_priority");
            NativeFieldInfoPtr__position = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LossScenePlayerInstaller>.NativeClassPtr, "_position");
            NativeFieldInfoPtr__scene = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LossScenePlayerInstaller>.NativeClassPtr, "_scene");
            NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LossScenePlayerInstaller>.NativeClassPtr, 100663313);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LossScenePlayerInstaller>.NativeClassPtr, 100663314);
            NativeMethodInfoPtr__InstallBindings_b__4_0_Private_LossSceneData_ParentStageTransitionData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LossScenePlayerInstaller>.NativeClassPtr, 100663315);
        }

        /// <summary>
        /// Wraps an existing native object without allocating or constructing it; the parameterless
        /// constructor also ends up here with a freshly allocated pointer.
        /// </summary>
        public LossScenePlayerInstaller(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
