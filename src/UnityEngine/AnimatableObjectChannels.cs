/*
 * A serializable set of named object slots: the names fix which channels exist, and each value
 * slot holds an Object. Public access goes by index or by name and is bounds-checked through the
 * dispatcher. Native code finds channels by CRC hash and reads a sanitized copy of the names.
 * SetChannels redefines the set, clears every value and drops the hash cache.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Scripting;

namespace UnityEngine
{
    // The name array is the channel identity; the value array is the live state slots.
    // Name hashes are a derived cache, rebuilt lazily after the names array is replaced by serialization.
    [Serializable]
    [RequiredByNativeCode]
    public sealed partial class AnimatableObjectChannels : IEnumerable<KeyValuePair<string, Object>>
    {
        [SerializeField]
        private string[] m_Names = Array.Empty<string>();

        [SerializeField]
        private Object[] m_Values = Array.Empty<Object>();

        /// <summary>
        /// Not serialized, so it is null after load and the first FindObjectChannel call rebuilds
        /// it.
        /// </summary>
        [NonSerialized]
        private uint[] m_NameHashes;

        [NonSerialized]
        private int m_NameHashesPrefix;

        public int channelCount => AnimatableChannelsDispatcher.CountOf(m_Names, m_Values);

        public string GetChannelName(int index)
        {
            // An out-of-range index yields an empty string instead of throwing.
            if (!AnimatableChannelsDispatcher.IsValidIndex(m_Names, m_Values, index))
                return string.Empty;

            return m_Names[index];
        }

        public int IndexOf(string name) => AnimatableChannelsDispatcher.IndexOf(m_Names, m_Values, name);

        public void SetChannels(params string[] names)
        {
            m_Names = AnimatableChannelsDispatcher.CopyChannelNames(names);
            // Values are reset to null, one per name.
            m_Values = new Object[m_Names.Length];
            // Forces the next hash lookup to rehash the new names.
            m_NameHashes = null;
        }

        [RequiredByNativeCode]
        internal int FindObjectChannel(int prefixHash, int attributeHash)
        {
            return AnimatableChannelsDispatcher.FindChannel(
                m_Names, channelCount, ref m_NameHashes, ref m_NameHashesPrefix, prefixHash, attributeHash);
        }

        [RequiredByNativeCode]
        internal string[] GetObjectChannelNames()
        {
            return AnimatableChannelsDispatcher.GetBindableNames(m_Names, channelCount);
        }

        public Object this[int index]
        {
            get
            {
                // Out-of-range reads give null.
                if (!AnimatableChannelsDispatcher.IsValidIndex(m_Names, m_Values, index))
                    return null;

                return m_Values[index];
            }
            set
            {
                // Out-of-range writes are ignored without error.
                if (!AnimatableChannelsDispatcher.IsValidIndex(m_Names, m_Values, index))
                    return;

                m_Values[index] = value;
            }
        }

        /// <summary>
        /// Returns the struct enumerator, so foreach over this type boxes nothing.
        /// </summary>
        public Enumerator GetEnumerator() => new Enumerator(m_Names, m_Values);

        IEnumerator<KeyValuePair<string, Object>> IEnumerable<KeyValuePair<string, Object>>.GetEnumerator() => GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public struct Enumerator : IEnumerator<KeyValuePair<string, Object>>
        {
            private readonly string[] m_Names;
            private readonly Object[] m_Values;
            private readonly int m_Count;
            private int m_Index;

            /// <summary>
            /// Captures the arrays at creation; a later SetChannels replaces the owner's fields, so
            /// this enumerator keeps walking the old arrays.
            /// </summary>
            internal Enumerator(string[] names, Object[] values)
            {
                m_Names = names;
                m_Values = values;
                m_Count = AnimatableChannelsDispatcher.CountOf(names, values);
                m_Index = -1;
            }

            /// <summary>
            /// Valid only after MoveNext has returned true; at index -1 the array access throws.
            /// </summary>
            public KeyValuePair<string, Object> Current =>
                new KeyValuePair<string, Object>(m_Names[m_Index], m_Values[m_Index]);

            object IEnumerator.Current => Current;

            public bool MoveNext() => ++m_Index < m_Count;

            void IEnumerator.Reset() => m_Index = -1;

            void IDisposable.Dispose()
            {
            }
        }
    }
}
