/*
 * Converts OTL_Language values that native code returns into managed form. The collection
 * marshaller sizes the managed array from the native block and passes each element to the
 * BLITTABLE struct. That struct copies the tag and unmarshals the feature-index array. Free then
 * releases every element's index array before it releases the block that holds them.
 */
using UnityEngine.Bindings;

namespace Unity.Bindings.Generated
{
    /// <summary>
    /// Native form of OTL_Language: the tag by value and the feature indexes as a native array.
    /// </summary>
    internal struct UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_OTL_Language_BLITTABLE
    {
        public UnityEngine.TextCore.LowLevel.OTL_Tag tag;
        /// <summary>
        /// Owns a native uint array that Cleanup_ManagedToNativeOut frees, so it must not be read
        /// after cleanup.
        /// </summary>
        public MarshalledArray featureIndexes;

        public static void ConvertToManaged_ManagedToNativeOut(ref UnityEngine.TextCore.LowLevel.OTL_Language managedType, ref UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_OTL_Language_BLITTABLE instanceToMarshal)
        {
            ref var target = ref managedType;
            target.tag = instanceToMarshal.tag;
            // The accessor starts from the field's current array; the unmarshalled result replaces
            // the field only on the line after the unmarshal.
            ArrayByRefMarshallingAccessor<uint, uint> r0_featureIndexes_unmarshalled = new ArrayByRefMarshallingAccessor<uint, uint>(target.featureIndexes);
            instanceToMarshal.featureIndexes.UnmarshalBlittable<uint, ArrayByRefMarshallingAccessor<uint, uint>>(ref r0_featureIndexes_unmarshalled);
            target.featureIndexes = r0_featureIndexes_unmarshalled.GetArray();
        }

        public static void Cleanup_ManagedToNativeOut(ref UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_OTL_Language_BLITTABLE instanceToMarshal)
        {
            instanceToMarshal.featureIndexes.Free();
        }
    }

    /// <summary>
    /// Converts a native array of OTL_Language elements, each in its BLITTABLE form, into the managed
    /// collection behind the accessor; Free releases each element's arrays, then the block.
    /// </summary>
    internal static unsafe class UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_OTL_Language_COLLECTION_MARSHALLER
    {
        public static void ConvertToManaged_ManagedToNativeOut<TAccessor>(ref MarshalledArray nativeArray, ref TAccessor accessor)
            where TAccessor : struct, IMarshallingAccessor<UnityEngine.TextCore.LowLevel.OTL_Language>
        {
            // A null data pointer gives an empty managed array whatever length says; for example,
            // null data with length 4 gives 0 elements, and the loop does nothing.
            var target = accessor.Resize(nativeArray.data == null ? 0 : nativeArray.length);
            var elements = (UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_OTL_Language_BLITTABLE*)nativeArray.data;
            // The loop is bounded by the length of the array Resize returned, not by
            // nativeArray.length directly.
            for (int i = 0; i < target.Length; i++)
                UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_OTL_Language_BLITTABLE.ConvertToManaged_ManagedToNativeOut(ref target[i], ref elements[i]);
        }

        public static void Free_ManagedToNativeOut(ref MarshalledArray nativeArray)
        {
            var elements = (UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_OTL_Language_BLITTABLE*)nativeArray.data;
            // The null test sits in the loop condition, so a null block skips element cleanup but
            // still reaches nativeArray.Free below.
            for (int i = 0; elements != null && i < nativeArray.length; i++)
                UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_OTL_Language_BLITTABLE.Cleanup_ManagedToNativeOut(ref elements[i]);
            // Runs last because the element structs holding the featureIndexes arrays live inside
            // this block.
            nativeArray.Free();
        }
    }
}
