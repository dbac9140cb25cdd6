using System;
using System.Runtime.InteropServices;

namespace UnityEngine.TextCore.LowLevel
{
    public partial struct GlyphPairAdjustmentRecord
    {
        private static readonly IntPtr NativeFieldInfoPtr_m_FirstAdjustmentRecord;
        private static readonly IntPtr NativeFieldInfoPtr_m_SecondAdjustmentRecord;
        private static readonly IntPtr NativeFieldInfoPtr_m_FeatureLookupFlags;
        private static readonly IntPtr NativeMethodInfoPtr_get_firstAdjustmentRecord_Public_GlyphAdjustmentRecord_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_secondAdjustmentRecord_Public_GlyphAdjustmentRecord_0;

        /// <summary>
        /// Laid out in the order the static constructor looks the fields up; an adjustment record is
        /// a glyph index and four floats, 20 bytes.
        /// </summary>
        [FieldOffset(0)]
        public UnityEngine.TextCore.LowLevel.GlyphAdjustmentRecord m_FirstAdjustmentRecord;

        [FieldOffset(20)]
        public UnityEngine.TextCore.LowLevel.GlyphAdjustmentRecord m_SecondAdjustmentRecord;

        [FieldOffset(40)]
        public UnityEngine.TextCore.LowLevel.FontFeatureLookupFlags m_FeatureLookupFlags;
    }
}
