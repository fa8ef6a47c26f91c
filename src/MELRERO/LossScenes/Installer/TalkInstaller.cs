/*
 * Gives managed code access to a native Zenject installer that holds a Fungus Flowchart and an
 * OverridableTalkingCharacter reference. Its static constructor resolves the native class, two
 * field handles by name and two method handles by token, and every accessor and call then works
 * through those cached handles. Both fields are object references: reads wrap the pointer found at
 * the field's offset in a fresh proxy or return null for zero, and writes go through the GC write
 * barrier. InstallBindings dispatches on the object's runtime class and rethrows native exceptions
 * as managed ones.
 */
using System;
using global::Fungus;
using global::Il2CppInterop.Common.Attributes;
using global::Il2CppInterop.Runtime;
using global::Il2CppInterop.Runtime.Injection;
using global::MELRERO.LossScenes.FrameworksAndDrivers;
using global::Zenject;

namespace MELRERO.LossScenes.Installer
{
    public class TalkInstaller : MonoInstaller
    {
        /// <summary>
        /// Handles that il2cpp_field_get_offset turns into byte offsets at each access; they are
        /// usable only after the static constructor has run.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__flowchart;
        private static readonly IntPtr NativeFieldInfoPtr__overrideTalkCharacter;
        private static readonly IntPtr NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        public unsafe Flowchart _flowchart
        {
            get
            {
                IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__flowchart));
                // Zero means the field holds no Flowchart; any other value yields a new wrapper,
                // so repeated reads are not reference-equal.
                return (intPtr != IntPtr.Zero) ? new Flowchart(intPtr) : null;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Writes via the write barrier so the native collector tracks the stored
                // reference; passing null clears the field.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__flowchart)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public unsafe OverridableTalkingCharacter _overrideTalkCharacter
        {
            get
            {
                IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__overrideTalkCharacter));
                // Same rule as _flowchart: null for zero, otherwise a new
                // OverridableTalkingCharacter wrapper.
                return (intPtr != IntPtr.Zero) ? new OverridableTalkingCharacter(intPtr) : null;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__overrideTalkCharacter)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 893834, XrefRangeEnd = 893859, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe override void InstallBindings()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            // The virtual lookup runs a native subclass override when there is one; exc carries
            // any native exception back for the next line to rethrow.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CallerCount(12)]
        [CachedScanResults(RefRangeStart = 75368, RefRangeEnd = 75380, XrefRangeStart = 75368, XrefRangeEnd = 75380, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe TalkInstaller()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TalkInstaller>.NativeClassPtr))
        {
            IntPtr exc = default(IntPtr);
            // Runs the native constructor on the object allocated by the this(...) chain.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        static TalkInstaller()
        {
            // Must run first: the field and method lookups below all need this class pointer.
            Il2CppClassPointerStore<TalkInstaller>.NativeClassPtr = IL2CPP.GetIl2CppClass("MELRERO.LossScenes.Installers.dll", "MELRERO.LossScenes.Installer", "TalkInstaller");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TalkInstaller>.NativeClassPtr);
            NativeFieldInfoPtr__flowchart = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TalkInstaller>.NativeClassPtr, "_flowchart");
            NativeFieldInfoPtr__overrideTalkCharacter = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TalkInstaller>.NativeClassPtr, "_overrideTalkCharacter");
            NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TalkInstaller>.NativeClassPtr, 100663318);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TalkInstaller>.NativeClassPtr, 100663319);
        }

        /// <summary>
        /// Wraps an existing native pointer without running any native constructor.
        /// </summary>
        public TalkInstaller(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
