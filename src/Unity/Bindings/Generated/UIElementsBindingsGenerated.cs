/*
 * Copies native-side results back into TextCore low-level managed structs. Each _BLITTABLE struct
 * mirrors one managed type, keeping scalar fields as they are and holding variable-length data as
 * a MarshalledArray. Its ConvertToManaged_ManagedToNativeOut writes the fields into the caller's
 * managed value in declaration order, passing each MarshalledArray through an
 * ArrayByRefMarshallingAccessor built around the managed array. Cleanup_ManagedToNativeOut then
 * releases those MarshalledArray fields, so it belongs after the conversion has read them.
 */
using System.Runtime.CompilerServices;
using UnityEngine.Bindings;

#pragma warning disable 0169 // The field 'x' is never used
#pragma warning disable 0649 // Field 'x' is never assigned to, and will always have its default value 'y'

namespace Unity.Bindings.Generated
{
    internal struct UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_OTL_Script_BLITTABLE
    {
        public UnityEngine.TextCore.LowLevel.OTL_Tag tag;
        /// <summary>
        /// Holds OTL_Language elements. Unlike the uint arrays in the other structs here, both its
        /// conversion and its release go through the OTL_Language collection marshaller instead of
        /// UnmarshalBlittable and Free.
        /// </summary>
        public MarshalledArray languages;

        /// <summary>
        /// Overwrites the tag and languages of managedType with the values from instanceToMarshal.
        /// instanceToMarshal is taken by ref because the collection marshaller below receives its
        /// languages field by ref.
        /// </summary>
        public static void ConvertToManaged_ManagedToNativeOut(ref UnityEngine.TextCore.LowLevel.OTL_Script managedType, ref UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_OTL_Script_BLITTABLE instanceToMarshal)
        {
            // target aliases the caller's struct, so every assignment below lands in managedType
            // rather than in a local copy.
            ref var target = ref managedType;
            var r0_tag = instanceToMarshal.tag;
            target.tag = r0_tag;
            // The accessor starts from the managed value's current languages array, so the
            // marshaller works on that array by reference.
            ArrayByRefMarshallingAccessor<UnityEngine.TextCore.LowLevel.OTL_Language, UnityEngine.TextCore.LowLevel.OTL_Language> r0_languages_unmarshalled = new ArrayByRefMarshallingAccessor<UnityEngine.TextCore.LowLevel.OTL_Language, UnityEngine.TextCore.LowLevel.OTL_Language>(target.languages);
            UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_OTL_Language_COLLECTION_MARSHALLER.ConvertToManaged_ManagedToNativeOut<ArrayByRefMarshallingAccessor<UnityEngine.TextCore.LowLevel.OTL_Language, UnityEngine.TextCore.LowLevel.OTL_Language>>(ref instanceToMarshal.languages, ref r0_languages_unmarshalled);
            // The field is reassigned from GetArray instead of being assumed unchanged, so
            // whatever array the accessor ends up holding becomes the managed result.
            UnityEngine.TextCore.LowLevel.OTL_Language[] r0_languages_out = r0_languages_unmarshalled.GetArray();
            target.languages = r0_languages_out;
        }
        /// <summary>
        /// Call this only after ConvertToManaged_ManagedToNativeOut. The conversion reads
        /// instanceToMarshal.languages, so releasing that field first would leave nothing valid to
        /// copy.
        /// </summary>
        public static void Cleanup_ManagedToNativeOut(ref UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_OTL_Script_BLITTABLE instanceToMarshal)
        {
            // Release mirrors the conversion: the languages field goes through the same collection
            // marshaller that converted it, not a direct Free.
            UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_OTL_Language_COLLECTION_MARSHALLER.Free_ManagedToNativeOut(ref instanceToMarshal.languages);
        }
    }
    internal struct UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_OTL_Feature_BLITTABLE
    {
        public UnityEngine.TextCore.LowLevel.OTL_Tag tag;
        public MarshalledArray lookupIndexes;

        public static void ConvertToManaged_ManagedToNativeOut(ref UnityEngine.TextCore.LowLevel.OTL_Feature managedType, ref UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_OTL_Feature_BLITTABLE instanceToMarshal)
        {
            ref var target = ref managedType;
            var r0_tag = instanceToMarshal.tag;
            target.tag = r0_tag;
            // Same wrap, copy and reassign sequence as for languages above, but with uint
            // elements.
            ArrayByRefMarshallingAccessor<uint, uint> r0_lookupIndexes_unmarshalled = new ArrayByRefMarshallingAccessor<uint, uint>(target.lookupIndexes);
            // The elements are uint, so UnmarshalBlittable copies them straight into the accessor
            // with no per-element conversion.
            instanceToMarshal.lookupIndexes.UnmarshalBlittable<uint, ArrayByRefMarshallingAccessor<uint, uint>>(ref r0_lookupIndexes_unmarshalled);
            uint[] r0_lookupIndexes_out = r0_lookupIndexes_unmarshalled.GetArray();
            target.lookupIndexes = r0_lookupIndexes_out;
        }
        public static void Cleanup_ManagedToNativeOut(ref UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_OTL_Feature_BLITTABLE instanceToMarshal)
        {
            // Frees the lookupIndexes buffer. Its uint elements hold no references, so this single
            // Free is the whole cleanup.
            instanceToMarshal.lookupIndexes.Free();
        }
    }
    internal struct UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_MultipleSubstitutionRecord_BLITTABLE
    {
        public uint m_TargetGlyphID;
        public MarshalledArray m_SubstituteGlyphIDs;

        public static void ConvertToManaged_ManagedToNativeOut(ref UnityEngine.TextCore.LowLevel.MultipleSubstitutionRecord managedType, ref UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_MultipleSubstitutionRecord_BLITTABLE instanceToMarshal)
        {
            ref var target = ref managedType;
            var r0_m_TargetGlyphID = instanceToMarshal.m_TargetGlyphID;
            // The ACCESSOR method returns a ref to the field inside target. That is why the call
            // can stand on the left of an assignment and write into the caller's struct.
            UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_MultipleSubstitutionRecord_ACCESSOR.m_TargetGlyphID(ref target) = r0_m_TargetGlyphID;
            // The accessor is built from the current m_SubstituteGlyphIDs array, which is reached
            // through the same ref-returning accessor.
            ArrayByRefMarshallingAccessor<uint, uint> r0_m_SubstituteGlyphIDs_unmarshalled = new ArrayByRefMarshallingAccessor<uint, uint>(UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_MultipleSubstitutionRecord_ACCESSOR.m_SubstituteGlyphIDs(ref target));
            instanceToMarshal.m_SubstituteGlyphIDs.UnmarshalBlittable<uint, ArrayByRefMarshallingAccessor<uint, uint>>(ref r0_m_SubstituteGlyphIDs_unmarshalled);
            uint[] r0_m_SubstituteGlyphIDs_out = r0_m_SubstituteGlyphIDs_unmarshalled.GetArray();
            // Writing back through the accessor ref replaces the managed array with the one
            // GetArray returns.
            UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_MultipleSubstitutionRecord_ACCESSOR.m_SubstituteGlyphIDs(ref target) = r0_m_SubstituteGlyphIDs_out;
        }
        public static void Cleanup_ManagedToNativeOut(ref UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_MultipleSubstitutionRecord_BLITTABLE instanceToMarshal)
        {
            instanceToMarshal.m_SubstituteGlyphIDs.Free();
        }
    }
    /// <summary>
    /// Same shape and conversion steps as the multiple-substitution struct above, bound to
    /// AlternateSubstitutionRecord and its own ACCESSOR type.
    /// </summary>
    internal struct UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_AlternateSubstitutionRecord_BLITTABLE
    {
        public uint m_TargetGlyphID;
        public MarshalledArray m_SubstituteGlyphIDs;

        public static void ConvertToManaged_ManagedToNativeOut(ref UnityEngine.TextCore.LowLevel.AlternateSubstitutionRecord managedType, ref UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_AlternateSubstitutionRecord_BLITTABLE instanceToMarshal)
        {
            ref var target = ref managedType;
            var r0_m_TargetGlyphID = instanceToMarshal.m_TargetGlyphID;
            UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_AlternateSubstitutionRecord_ACCESSOR.m_TargetGlyphID(ref target) = r0_m_TargetGlyphID;
            ArrayByRefMarshallingAccessor<uint, uint> r0_m_SubstituteGlyphIDs_unmarshalled = new ArrayByRefMarshallingAccessor<uint, uint>(UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_AlternateSubstitutionRecord_ACCESSOR.m_SubstituteGlyphIDs(ref target));
            instanceToMarshal.m_SubstituteGlyphIDs.UnmarshalBlittable<uint, ArrayByRefMarshallingAccessor<uint, uint>>(ref r0_m_SubstituteGlyphIDs_unmarshalled);
            uint[] r0_m_SubstituteGlyphIDs_out = r0_m_SubstituteGlyphIDs_unmarshalled.GetArray();
            UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_AlternateSubstitutionRecord_ACCESSOR.m_SubstituteGlyphIDs(ref target) = r0_m_SubstituteGlyphIDs_out;
        }
        public static void Cleanup_ManagedToNativeOut(ref UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_AlternateSubstitutionRecord_BLITTABLE instanceToMarshal)
        {
            instanceToMarshal.m_SubstituteGlyphIDs.Free();
        }
    }
    /// <summary>
    /// Here the array field comes before the scalar, and the conversion below follows that
    /// declaration order.
    /// </summary>
    internal struct UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_LigatureSubstitutionRecord_BLITTABLE
    {
        public MarshalledArray m_ComponentGlyphIDs;
        public uint m_LigatureGlyphID;

        public static void ConvertToManaged_ManagedToNativeOut(ref UnityEngine.TextCore.LowLevel.LigatureSubstitutionRecord managedType, ref UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_LigatureSubstitutionRecord_BLITTABLE instanceToMarshal)
        {
            ref var target = ref managedType;
            // The component IDs are converted before the ligature ID. The two steps touch
            // different fields, so swapping them would give the same result.
            ArrayByRefMarshallingAccessor<uint, uint> r0_m_ComponentGlyphIDs_unmarshalled = new ArrayByRefMarshallingAccessor<uint, uint>(UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_LigatureSubstitutionRecord_ACCESSOR.m_ComponentGlyphIDs(ref target));
            instanceToMarshal.m_ComponentGlyphIDs.UnmarshalBlittable<uint, ArrayByRefMarshallingAccessor<uint, uint>>(ref r0_m_ComponentGlyphIDs_unmarshalled);
            uint[] r0_m_ComponentGlyphIDs_out = r0_m_ComponentGlyphIDs_unmarshalled.GetArray();
            UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_LigatureSubstitutionRecord_ACCESSOR.m_ComponentGlyphIDs(ref target) = r0_m_ComponentGlyphIDs_out;
            var r0_m_LigatureGlyphID = instanceToMarshal.m_LigatureGlyphID;
            UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_LigatureSubstitutionRecord_ACCESSOR.m_LigatureGlyphID(ref target) = r0_m_LigatureGlyphID;
        }
        public static void Cleanup_ManagedToNativeOut(ref UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_LigatureSubstitutionRecord_BLITTABLE instanceToMarshal)
        {
            // Only m_ComponentGlyphIDs needs freeing, because m_LigatureGlyphID is a plain uint
            // copied by value.
            instanceToMarshal.m_ComponentGlyphIDs.Free();
        }
    }
}
