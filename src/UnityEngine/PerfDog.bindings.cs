/*
 * Declares the PerfDog class as a set of static native entry points. Every member is an
 * InternalCall extern with no managed body, so each call goes straight to the engine's native
 * implementation and any argument checking happens there. The members fall into start and stop
 * control, tag registration, Post* methods that send statistics or keyed values, and note and
 * label setters.
 */
using System.Runtime.CompilerServices;
using UnityEngine.Bindings;
using UnityEngine.Scripting;

namespace UnityEngine
{
    public sealed class PerfDog
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void EnableSendToPerfDog();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void StopPerfDog();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern bool IsStartPerfDog();

        /// <summary>
        /// Both the int index and the tag name are handed to native code unchanged; ClearTags takes
        /// no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void RegisterScriptTimeTag(int index, string tagName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void ClearTags();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void PostGraphicStats();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void PostEngineTimeStats(int gcTimeInMS);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void PostScriptTimeStats();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void PostObjectCountStats(int pawnCount);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void PostMemoryStats(int audioPoolSize);

        /// <summary>
        /// PostValueF, PostValueI and PostValueS share the same two leading string arguments and
        /// differ only in the type of the value a.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void PostValueF(string ca, string key, float a);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public static extern void PostValueI(string ca, string key, int a);

        /// <summary>
        /// Preserve keeps managed code stripping from removing this method even when no managed
        /// code calls it. Only PostValueS, AddNote and SetLabel carry the attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [Preserve]
        public static extern void PostValueS(string ca, string key, string a);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [Preserve]
        public static extern void AddNote(string a);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [Preserve]
        public static extern void SetLabel(string a);
    }
}
