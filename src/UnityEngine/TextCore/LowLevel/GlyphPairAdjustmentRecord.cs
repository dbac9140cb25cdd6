/*
 * Binds this managed struct to its IL2CPP runtime counterpart. The static constructor finds the
 * native class by assembly, namespace and type name, initializes that class, then caches field and
 * method handles looked up on it. The properties read and write the struct's own fields directly,
 * so they never go through those cached native handles.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppSystem;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Runtime;

namespace UnityEngine.TextCore.LowLevel
{
    [System.Serializable]
    [StructLayout(LayoutKind.Explicit)]
    public partial struct GlyphPairAdjustmentRecord
    {

        /// <summary>
        /// Runs once before the struct is first used. The class pointer must be stored first,
        /// because every lookup after it reads that pointer.
        /// </summary>
        static GlyphPairAdjustmentRecord()
        {
            Il2CppClassPointerStore<UnityEngine.TextCore.LowLevel.GlyphPairAdjustmentRecord>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.TextCoreModule.dll", "UnityEngine.TextCore.LowLevel", "GlyphPairAdjustmentRecord");
            // Runs the native class's initialization as soon as its pointer is known, before any
            // field or method handle is fetched.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UnityEngine.TextCore.LowLevel.GlyphPairAdjustmentRecord>.NativeClassPtr);
            NativeFieldInfoPtr_m_FirstAdjustmentRecord = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityEngine.TextCore.LowLevel.GlyphPairAdjustmentRecord>.NativeClassPtr, "m_FirstAdjustmentRecord");
            NativeFieldInfoPtr_m_SecondAdjustmentRecord = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityEngine.TextCore.LowLevel.GlyphPairAdjustmentRecord>.NativeClassPtr, "m_SecondAdjustmentRecord");
            NativeFieldInfoPtr_m_FeatureLookupFlags = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UnityEngine.TextCore.LowLevel.GlyphPairAdjustmentRecord>.NativeClassPtr, "m_FeatureLookupFlags");
            // These method handles are fetched by metadata token rather than by name, unlike the
            // field handles above.
            NativeMethodInfoPtr_get_firstAdjustmentRecord_Public_GlyphAdjustmentRecord_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityEngine.TextCore.LowLevel.GlyphPairAdjustmentRecord>.NativeClassPtr, 100663373);
            NativeMethodInfoPtr_get_secondAdjustmentRecord_Public_GlyphAdjustmentRecord_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UnityEngine.TextCore.LowLevel.GlyphPairAdjustmentRecord>.NativeClassPtr, 100663374);
        }

        /// <summary>
        /// Builds a new runtime type object from the stored class pointer each time it is read.
        /// </summary>
        [System.Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(UnhollowerBaseLib.IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<UnityEngine.TextCore.LowLevel.GlyphPairAdjustmentRecord>.NativeClassPtr));

        /// <summary>
        /// Has no getter, so the value can be assigned but not read back through this property.
        /// </summary>
        public UnityEngine.TextCore.LowLevel.GlyphAdjustmentRecord firstAdjustmentRecord { set => m_FirstAdjustmentRecord = value; }
        public UnityEngine.TextCore.LowLevel.GlyphAdjustmentRecord secondAdjustmentRecord { set => m_SecondAdjustmentRecord = value; }
        /// <summary>
        /// Plain field access with no native call.
        /// </summary>
        public UnityEngine.TextCore.LowLevel.FontFeatureLookupFlags featureLookupFlags { get {
            return m_FeatureLookupFlags;
        } set {
            m_FeatureLookupFlags = value;
        } }
    }
}
