using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Keeps the source extensions to update each frame. An extension's
    /// m_ExtensionManagerUpdateIndex is its place in the list, -1 while it is not in it.
    /// </summary>
    internal sealed class AudioExtensionManager : Object
    {
        static readonly List<AudioSourceExtension> m_SourceExtensionsToUpdate = new List<AudioSourceExtension>();

        internal AudioExtensionManager(UIntPtr nativePointer) : base(nativePointer)
        {
        }

        internal unsafe AudioExtensionManager(UIntPtr nativePointer, long* args) : base(nativePointer, args)
        {
        }

        internal static void AddExtensionToManager(AudioSourceExtension extension)
        {
            if (extension.m_ExtensionManagerUpdateIndex != -1)
                return;
            extension.m_ExtensionManagerUpdateIndex = m_SourceExtensionsToUpdate.Count;
            m_SourceExtensionsToUpdate.Add(extension);
        }

        /// <summary>
        /// The last extension in the list takes the removed one's place.
        /// </summary>
        internal static void RemoveExtensionFromManager(AudioSourceExtension extension)
        {
            var index = extension.m_ExtensionManagerUpdateIndex;
            if (index < 0)
                return;
            var last = m_SourceExtensionsToUpdate[m_SourceExtensionsToUpdate.Count - 1];
            m_SourceExtensionsToUpdate[index] = last;
            last.m_ExtensionManagerUpdateIndex = index;
            m_SourceExtensionsToUpdate.RemoveAt(m_SourceExtensionsToUpdate.Count - 1);
            extension.m_ExtensionManagerUpdateIndex = -1;
        }
    }
}
