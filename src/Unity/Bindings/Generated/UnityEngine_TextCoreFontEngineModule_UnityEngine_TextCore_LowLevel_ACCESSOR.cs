/*
 * Exposes the private glyph-ID fields of the three substitution record structs as refs. It does
 * this through UnsafeAccessor methods that the runtime binds by field name on first call, without
 * reflection. If a name matches no field, calling that accessor throws MissingFieldException.
 */
using System.Runtime.CompilerServices;
using UnityEngine.TextCore.LowLevel;

namespace Unity.Bindings.Generated
{
    /// <summary>
    /// Ref access to the private fields of the substitution records, for the BLITTABLE converters.
    /// Each Name must match the record's field exactly.
    /// </summary>
    internal static class UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_MultipleSubstitutionRecord_ACCESSOR
    {
        /// <summary>
        /// The record is taken by ref, so the returned ref points into the caller's own struct;
        /// writing through it changes that record, not a copy.
        /// </summary>
        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "m_TargetGlyphID")]
        public static extern ref uint m_TargetGlyphID(ref MultipleSubstitutionRecord owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "m_SubstituteGlyphIDs")]
        public static extern ref uint[] m_SubstituteGlyphIDs(ref MultipleSubstitutionRecord owner);
    }

    internal static class UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_AlternateSubstitutionRecord_ACCESSOR
    {
        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "m_TargetGlyphID")]
        public static extern ref uint m_TargetGlyphID(ref AlternateSubstitutionRecord owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "m_SubstituteGlyphIDs")]
        public static extern ref uint[] m_SubstituteGlyphIDs(ref AlternateSubstitutionRecord owner);
    }

    internal static class UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_LigatureSubstitutionRecord_ACCESSOR
    {
        /// <summary>
        /// Binding is by name, so listing the component array before the ligature ID affects
        /// neither layout nor lookup.
        /// </summary>
        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "m_ComponentGlyphIDs")]
        public static extern ref uint[] m_ComponentGlyphIDs(ref LigatureSubstitutionRecord owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "m_LigatureGlyphID")]
        public static extern ref uint m_LigatureGlyphID(ref LigatureSubstitutionRecord owner);
    }
}
