/*
 * Stores two small sets of named channels, one of floats and one of ints, each as parallel
 * serialized name and value arrays. Every count, index check, name lookup, name copy and hash
 * search is delegated to AnimatableChannelsDispatcher, so both classes behave the same way. A
 * non-serialized name-hash cache and its prefix value are handed by ref to the dispatcher's
 * FindChannel, and SetChannels drops that cache whenever the names change. Native code reaches the
 * internal Find and GetNames methods, while managed callers use the indexer, IndexOf and the
 * allocation-free struct enumerators.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Unity.Profiling;
using UnityEngine.Scripting;

namespace UnityEngine
{
    /// <summary>
    /// Small set of named float channels.
    /// </summary>
    [Serializable]
    [RequiredByNativeCode]
    public sealed partial class AnimatableFloatChannels : IEnumerable<KeyValuePair<string, float>>
    {
        /// <summary>
        /// m_Names and m_Values are read index for index, and every indexed access is first checked
        /// by IsValidIndex, which is given both arrays.
        /// </summary>
        [SerializeField] string[] m_Names = Array.Empty<string>();
        [SerializeField] float[] m_Values = Array.Empty<float>();
        /// <summary>
        /// This field is not serialized, so it is null after deserialization until FindChannel
        /// fills it through its ref parameter together with m_NameHashesPrefix.
        /// </summary>
        [NonSerialized] uint[] m_NameHashes;
        [NonSerialized] int m_NameHashesPrefix;

        /// <summary>
        /// Number of configured channels.
        /// </summary>
        public int channelCount => AnimatableChannelsDispatcher.CountOf(m_Names, m_Values);

        /// <summary>
        /// Returns the channel name at <paramref name="index"/>.
        /// </summary>
        public string GetChannelName(int index)
        {
            // An out-of-range index returns string.Empty instead of throwing, matching the
            // indexer, which returns 0 in the same case.
            return AnimatableChannelsDispatcher.IsValidIndex(m_Names, m_Values, index) ? m_Names[index] : string.Empty;
        }

        /// <summary>
        /// Returns the channel index for <paramref name="name"/>, or -1 when not found.
        /// </summary>
        public int IndexOf(string name)
        {
            return AnimatableChannelsDispatcher.IndexOf(m_Names, m_Values, name);
        }

        /// <summary>
        /// Replaces the channel set and clears all values.
        /// </summary>
        public void SetChannels(params string[] names)
        {
            // Names pass through CopyChannelNames instead of being stored directly, and the value
            // array is rebuilt at the new length, so SetChannels("a", "b") leaves two channels
            // that both read 0.
            m_Names = AnimatableChannelsDispatcher.CopyChannelNames(names);
            m_Values = new float[m_Names.Length];
            // Dropping the hash cache means no hashes computed for the previous names can be
            // matched against the new ones.
            m_NameHashes = null;
        }

        /// <summary>
        /// RequiredByNativeCode and DynamicDependency keep this method from being stripped for
        /// native callers; the search covers only the first channelCount names and reuses or fills
        /// the cached hashes.
        /// </summary>
        [RequiredByNativeCode]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [IgnoredByDeepProfiler]
        [DynamicDependency(
            "UnityEngine_AnimatableFloatChannels_FindFloatChannel_UnmanagedCallers",
            typeof(Unity.Private.Scripting.Interop.UnityEngine_CoreModule_ProxyFunctionPointers))]
        internal int FindFloatChannel(int prefixHash, int attributeHash) =>
            AnimatableChannelsDispatcher.FindChannel(m_Names, channelCount,
                ref m_NameHashes, ref m_NameHashesPrefix, prefixHash, attributeHash);

        /// <summary>
        /// Also kept for native callers; it returns the bindable names taken from the first
        /// channelCount entries of m_Names.
        /// </summary>
        [RequiredByNativeCode]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [IgnoredByDeepProfiler]
        [DynamicDependency(
            "UnityEngine_AnimatableFloatChannels_GetFloatChannelNames_UnmanagedCallers",
            typeof(Unity.Private.Scripting.Interop.UnityEngine_CoreModule_ProxyFunctionPointers))]
        internal string[] GetFloatChannelNames()
        {
            return AnimatableChannelsDispatcher.GetBindableNames(m_Names, channelCount);
        }

        /// <summary>
        /// Gets or sets the value at <paramref name="index"/>.
        /// Returns 0 when the index is invalid or no channels are configured.
        /// </summary>
        public float this[int index]
        {
            // Both accessors share the same bounds check; reading an invalid index yields 0f and
            // writing to one is silently dropped, so writes to unconfigured channels are lost.
            get => AnimatableChannelsDispatcher.IsValidIndex(m_Names, m_Values, index) ? m_Values[index] : 0f;
            set
            {
                if (AnimatableChannelsDispatcher.IsValidIndex(m_Names, m_Values, index))
                {
                    m_Values[index] = value;
                }
            }
        }

        /// <summary>
        /// Returning the struct lets foreach over the concrete type run without a heap allocation,
        /// while the two interface versions below box it.
        /// </summary>
        public Enumerator GetEnumerator()
        {
            return new Enumerator(m_Names, m_Values);
        }

        IEnumerator<KeyValuePair<string, float>> IEnumerable<KeyValuePair<string, float>>.GetEnumerator()
        {
            return GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public struct Enumerator : IEnumerator<KeyValuePair<string, float>>
        {
            readonly string[] m_Names;
            readonly float[] m_Values;
            readonly int m_Count;
            int m_Index;

            internal Enumerator(string[] names, float[] values)
            {
                m_Names = names;
                m_Values = values;
                // The count is fixed when the enumerator is created, and m_Index starts at -1 so
                // that the first MoveNext lands on index 0.
                m_Count = AnimatableChannelsDispatcher.CountOf(names, values);
                m_Index = -1;
            }

            /// <summary>
            /// Current does no bounds check and is only meaningful after MoveNext has returned
            /// true.
            /// </summary>
            public KeyValuePair<string, float> Current => new KeyValuePair<string, float>(m_Names[m_Index], m_Values[m_Index]);

            object System.Collections.IEnumerator.Current => Current;

            public bool MoveNext()
            {
                // Pre-increment advances first and then compares, so with two channels MoveNext
                // returns true, true, then false.
                return ++m_Index < m_Count;
            }

            void System.Collections.IEnumerator.Reset()
            {
                m_Index = -1;
            }

            /// <summary>
            /// Nothing is held that needs releasing, so Dispose is empty.
            /// </summary>
            void IDisposable.Dispose()
            {
            }
        }
    }

    /// <summary>
    /// Small set of named int channels.
    /// </summary>
    [Serializable]
    [RequiredByNativeCode]
    public sealed partial class AnimatableIntChannels : IEnumerable<KeyValuePair<string, int>>
    {
        /// <summary>
        /// These mirror the float class: parallel serialized names and values, plus a
        /// non-serialized hash cache that FindChannel fills by ref.
        /// </summary>
        [SerializeField] string[] m_Names = Array.Empty<string>();
        [SerializeField] int[] m_Values = Array.Empty<int>();
        [NonSerialized] uint[] m_NameHashes;
        [NonSerialized] int m_NameHashesPrefix;

        /// <summary>
        /// Number of configured channels.
        /// </summary>
        public int channelCount => AnimatableChannelsDispatcher.CountOf(m_Names, m_Values);

        /// <summary>
        /// Returns the channel name at <paramref name="index"/>.
        /// </summary>
        public string GetChannelName(int index)
        {
            // An invalid index yields string.Empty, as in the float version.
            return AnimatableChannelsDispatcher.IsValidIndex(m_Names, m_Values, index) ? m_Names[index] : string.Empty;
        }

        /// <summary>
        /// Returns the channel index for <paramref name="name"/>, or -1 when not found.
        /// </summary>
        public int IndexOf(string name)
        {
            return AnimatableChannelsDispatcher.IndexOf(m_Names, m_Values, name);
        }

        /// <summary>
        /// Replaces the channel set and clears all values.
        /// </summary>
        public void SetChannels(params string[] names)
        {
            // Replacing the names also allocates a zeroed int array of the new length, so every
            // previous value is discarded.
            m_Names = AnimatableChannelsDispatcher.CopyChannelNames(names);
            m_Values = new int[m_Names.Length];
            // Clears the cached hashes so FindIntChannel never matches against stale names.
            m_NameHashes = null;
        }

        /// <summary>
        /// Kept for native callers; the lookup is limited to channelCount names and shares the
        /// cache fields with SetChannels.
        /// </summary>
        [RequiredByNativeCode]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [IgnoredByDeepProfiler]
        [DynamicDependency(
            "UnityEngine_AnimatableIntChannels_FindIntChannel_UnmanagedCallers",
            typeof(Unity.Private.Scripting.Interop.UnityEngine_CoreModule_ProxyFunctionPointers))]
        internal int FindIntChannel(int prefixHash, int attributeHash) =>
            AnimatableChannelsDispatcher.FindChannel(m_Names, channelCount,
                ref m_NameHashes, ref m_NameHashesPrefix, prefixHash, attributeHash);

        [RequiredByNativeCode]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [IgnoredByDeepProfiler]
        [DynamicDependency(
            "UnityEngine_AnimatableIntChannels_GetIntChannelNames_UnmanagedCallers",
            typeof(Unity.Private.Scripting.Interop.UnityEngine_CoreModule_ProxyFunctionPointers))]
        internal string[] GetIntChannelNames()
        {
            // The name list is limited to channelCount entries.
            return AnimatableChannelsDispatcher.GetBindableNames(m_Names, channelCount);
        }

        /// <summary>
        /// Gets or sets the value at <paramref name="index"/>.
        /// Returns 0 when the index is invalid or no channels are configured.
        /// </summary>
        public int this[int index]
        {
            // Reading an invalid index gives 0, and writing to one has no effect.
            get => AnimatableChannelsDispatcher.IsValidIndex(m_Names, m_Values, index) ? m_Values[index] : 0;
            set
            {
                if (AnimatableChannelsDispatcher.IsValidIndex(m_Names, m_Values, index))
                {
                    m_Values[index] = value;
                }
            }
        }

        public Enumerator GetEnumerator()
        {
            return new Enumerator(m_Names, m_Values);
        }

        IEnumerator<KeyValuePair<string, int>> IEnumerable<KeyValuePair<string, int>>.GetEnumerator()
        {
            return GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Holds the arrays and the count from the moment of creation, so a later SetChannels call
        /// does not change what this enumerator walks.
        /// </summary>
        public struct Enumerator : IEnumerator<KeyValuePair<string, int>>
        {
            readonly string[] m_Names;
            readonly int[] m_Values;
            readonly int m_Count;
            int m_Index;

            internal Enumerator(string[] names, int[] values)
            {
                m_Names = names;
                m_Values = values;
                m_Count = AnimatableChannelsDispatcher.CountOf(names, values);
                m_Index = -1;
            }

            /// <summary>
            /// Valid only after MoveNext returned true, because m_Index is -1 before the first
            /// call.
            /// </summary>
            public KeyValuePair<string, int> Current => new KeyValuePair<string, int>(m_Names[m_Index], m_Values[m_Index]);

            object System.Collections.IEnumerator.Current => Current;

            public bool MoveNext()
            {
                return ++m_Index < m_Count;
            }

            void System.Collections.IEnumerator.Reset()
            {
                // Rewinds to before the first element, so the next MoveNext starts again at index
                // 0.
                m_Index = -1;
            }

            void IDisposable.Dispose()
            {
            }
        }
    }
}
