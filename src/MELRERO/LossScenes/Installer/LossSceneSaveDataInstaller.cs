/*
 * Proxy for a native MonoInstaller with no fields of its own, exposing only InstallBindings and a
 * constructor. The static constructor resolves the native class and two method handles by token.
 * InstallBindings dispatches virtually on the object's runtime class, while the constructor
 * allocates a native object and runs its native constructor on it. Native exceptions from either
 * call are rethrown as managed ones.
 */
using System;
using global::Zenject;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;

namespace MELRERO.LossScenes.Installer
{
    public class LossSceneSaveDataInstaller : MonoInstaller
    {
        private static readonly IntPtr NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 893829, XrefRangeEnd = 893834, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe override void InstallBindings()
        {
            // Only checks that a native object exists; the returned pointer is unused.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            // Resolving the handle against this object's class lets a native override run in place
            // of this class's method.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CallerCount(12)]
        [CachedScanResults(RefRangeStart = 75368, RefRangeEnd = 75380, XrefRangeStart = 75368, XrefRangeEnd = 75380, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe LossSceneSaveDataInstaller()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LossSceneSaveDataInstaller>.NativeClassPtr))
        {
            IntPtr exc = default(IntPtr);
            // Runs on the object just allocated by the this(...) chain, before any other member is
            // used.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        static LossSceneSaveDataInstaller()
        {
            Il2CppClassPointerStore<LossSceneSaveDataInstaller>.NativeClassPtr = IL2CPP.GetIl2CppClass("MELRERO.LossScenes.Installers.dll", "MELRERO.LossScenes.Installer", "LossSceneSaveDataInstaller");
            // Class initialization must precede the token lookups below.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LossSceneSaveDataInstaller>.NativeClassPtr);
            NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LossSceneSaveDataInstaller>.NativeClassPtr, 100663316);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LossSceneSaveDataInstaller>.NativeClassPtr, 100663317);
        }

        /// <summary>
        /// Adopts an existing native object pointer as is, with no allocation or native constructor
        /// call.
        /// </summary>
        public LossSceneSaveDataInstaller(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
