/*
 * Describes one hit area in laid-out text: a rectangle from minX/minY to maxX/maxY, tagged with a
 * type constant and the matching id (linkId, iconId or boxId). Value equality compares type, all
 * three ids and the four extents, the extents within Mathf.Approximately tolerance, and ignores
 * index. ToString prints only the id that fits the type.
 */
namespace UnityEngine.UI.Renrevex {
    using System.Runtime.CompilerServices;

    [System.Serializable]
    public struct TextTriggerBounds
    {

        /// <summary>
        /// Values for type; ICON_TEXT_TYPE has no case in ToString, so it prints no id.
        /// </summary>
        public const int        NONE_TYPE                                   = 0;
        public const int        LINK_TYPE                                   = 1;
        public const int        ICON_TYPE                                   = 2;
        public const int        ICON_TEXT_TYPE                              = 3;
        public const int        BOX_TYPE                                    = 4;

        public int               index                                       ;
        public int               type                                        ;
        public int               linkId                                      ;
        public uint              iconId                                      ;
        public int               boxId                                       ;
        public float             minX                                        ;
        public float             maxX                                        ;
        public float             minY                                        ;
        public float             maxY               ;      
            
        /// <summary>
        /// Default value: all ids and extents zero and type NONE_TYPE.
        /// </summary>
        public static readonly TextTriggerBounds empty                         = new TextTriggerBounds();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object obj)
        {
            // Null or any other boxed type compares unequal; otherwise equality is decided by
            // operator ==.
            if (obj is TextTriggerBounds other)
                return this == other;
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            // Mixes all nine fields in order, starting at 47 and multiplying by 13 each step;
            // unchecked lets the running value wrap on overflow instead of throwing.
            unchecked
            {
                int hash = 47;
                hash = hash * 13 + index.GetHashCode();
                hash = hash * 13 + type.GetHashCode();
                hash = hash * 13 + linkId.GetHashCode();
                hash = hash * 13 + iconId.GetHashCode();
                hash = hash * 13 + boxId.GetHashCode();
                hash = hash * 13 + minX.GetHashCode();
                hash = hash * 13 + maxX.GetHashCode();
                hash = hash * 13 + minY.GetHashCode();
                hash = hash * 13 + maxY.GetHashCode();
                return hash;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // E.g. index 2, type LINK_TYPE and linkId 7 yield "index=2, type=1, linkId=7" followed
            // by the four extents, which are always appended.
            string txt = $"index={index}, type={type}";
            switch (type)
            {
                case NONE_TYPE:
                    break;
                case LINK_TYPE:
                    txt += $", linkId={linkId}";
                    break;
                case ICON_TYPE:
                    txt += $", iconId={iconId}";
                    break;
                case BOX_TYPE:
                    txt += $", boxId={boxId}";
                    break;
                default:
                    break;
            }
            txt += $", minX={minX}, maxX={maxX}, minY={minY}, maxY={maxY}";
            return txt;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool operator ==(TextTriggerBounds lhs,
                                       TextTriggerBounds rhs)
        {
            // index is not compared, so two bounds at different positions with the same type, ids
            // and near-equal extents are equal; the floats use Mathf.Approximately rather than
            // exact comparison.
            return lhs.type == rhs.type
                && lhs.linkId == rhs.linkId
                && lhs.iconId == rhs.iconId
                && lhs.boxId == rhs.boxId
                && Mathf.Approximately(lhs.minX, rhs.minX)
                && Mathf.Approximately(lhs.maxX, rhs.maxX)
                && Mathf.Approximately(lhs.minY, rhs.minY)
                && Mathf.Approximately(lhs.maxY, rhs.maxY);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool operator !=(TextTriggerBounds lhs,
                                       TextTriggerBounds rhs)
        {
            // Defined as the negation of == so the two operators always agree.
            return !(lhs == rhs);
        }

    }
}
