/*
 * Enumerates source values through a replaceable delegate. MoveNext passes this struct by ref to
 * MoveNextImpl, which advances the enumeration and can update Current and the other state
 * properties through that reference.
 */
namespace Unity.Scripting.ObjectTransfer
{
    internal ref struct SourceValueEnumerator
    {
        public bool MoveNext()
        {
            return MoveNextImpl(ref this);
        }

        public SourceValue Current { get; internal set; }

        internal SourceValue Collection { get; set; }

        internal MoveNextDelegate MoveNextImpl { get; set; }

        internal object ValueBox { get; set; }

        internal object SourceEnumerator { get; set; }

        internal int Index { get; set; }

        internal delegate bool MoveNextDelegate(ref SourceValueEnumerator state);
    }
}
