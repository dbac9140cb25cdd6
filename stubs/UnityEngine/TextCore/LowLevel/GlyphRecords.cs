// Stand-in for the engine's glyph substitution and adjustment records in UnityEngine.TextCore.LowLevel; the fields keep the names the generated accessors reach.
using System;

namespace UnityEngine.TextCore.LowLevel
{
    /// <summary>
    /// These are public fields here; Unity's GlyphValueRecord keeps private m_-prefixed serialized
    /// fields behind these names as properties, and it also defines a + operator that this stub
    /// lacks.
    /// </summary>
    [Serializable]
    public struct GlyphValueRecord
    {
        public float xPlacement;
        public float yPlacement;
        public float xAdvance;
        public float yAdvance;
    }

    [Serializable]
    public struct GlyphAdjustmentRecord
    {
        /// <summary>
        /// Unity keeps m_GlyphIndex and m_GlyphValueRecord as private serialized fields behind
        /// properties.
        /// </summary>
        public uint glyphIndex;
        public GlyphValueRecord glyphValueRecord;
    }

    [Serializable]
    public struct GlyphAnchorPoint
    {
        public float xCoordinate;
        public float yCoordinate;
    }

    [Serializable]
    public struct MarkPositionAdjustment
    {
        public float xPositionAdjustment;
        public float yPositionAdjustment;
    }

    [Serializable]
    public struct MarkToBaseAdjustmentRecord
    {
        public uint baseGlyphID;
        public GlyphAnchorPoint baseGlyphAnchorPoint;
        public uint markGlyphID;
        public MarkPositionAdjustment markPositionAdjustment;
    }

    [Serializable]
    public struct MarkToMarkAdjustmentRecord
    {
        public uint baseMarkGlyphID;
        public GlyphAnchorPoint baseMarkGlyphAnchorPoint;
        public uint combiningMarkGlyphID;
        public MarkPositionAdjustment combiningMarkPositionAdjustment;
    }

    [Serializable]
    public struct MarkAdjustmentRecord
    {
        public uint markGlyphID;
        public GlyphAnchorPoint anchorPoint;
    }

    [Serializable]
    public struct MarkToLigatureAdjustmentRecord
    {
        public uint ligatureGlyphID;
        public MarkAdjustmentRecord[] markAdjustmentRecords;
    }

    [Serializable]
    public struct GlyphIDSequence
    {
        public uint[] glyphIDs;
    }

    [Serializable]
    public struct SequenceLookupRecord
    {
        public uint glyphSequenceIndex;
        public uint lookupListIndex;
    }

    [Serializable]
    public struct SingleSubstitutionRecord
    {
        public uint sourceGlyphID;
        public uint substituteGlyphID;
    }

    [Serializable]
    public struct MultipleSubstitutionRecord
    {
        uint m_TargetGlyphID;
        uint[] m_SubstituteGlyphIDs;

        public uint targetGlyphID { get => m_TargetGlyphID; set => m_TargetGlyphID = value; }
        public uint[] substituteGlyphIDs { get => m_SubstituteGlyphIDs; set => m_SubstituteGlyphIDs = value; }
    }

    [Serializable]
    public struct AlternateSubstitutionRecord
    {
        uint m_TargetGlyphID;
        uint[] m_SubstituteGlyphIDs;

        public uint targetGlyphID { get => m_TargetGlyphID; set => m_TargetGlyphID = value; }
        public uint[] substituteGlyphIDs { get => m_SubstituteGlyphIDs; set => m_SubstituteGlyphIDs = value; }
    }

    [Serializable]
    public struct LigatureSubstitutionRecord
    {
        uint[] m_ComponentGlyphIDs;
        uint m_LigatureGlyphID;

        public uint[] componentGlyphIDs { get => m_ComponentGlyphIDs; set => m_ComponentGlyphIDs = value; }
        public uint ligatureGlyphID { get => m_LigatureGlyphID; set => m_LigatureGlyphID = value; }
    }

    [Serializable]
    public struct ContextualSubstitutionRecord
    {
        public GlyphIDSequence[] inputSequences;
        public SequenceLookupRecord[] sequenceLookupRecords;
    }

    [Serializable]
    public struct ChainingContextualSubstitutionRecord
    {
        public GlyphIDSequence[] backtrackGlyphSequences;
        public GlyphIDSequence[] inputGlyphSequences;
        public GlyphIDSequence[] lookaheadGlyphSequences;
        public SequenceLookupRecord[] sequenceLookupRecords;
    }
}
