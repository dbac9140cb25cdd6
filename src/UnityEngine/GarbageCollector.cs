/*
 * Exposes native runtime garbage-collector and heap functions as static methods: setters taking
 * int or bool values, size and count getters, getters that take an index, and dump or validation
 * triggers. Every member except AllocManagerMemory is an extern internal call with no managed
 * body, so argument checks and results are decided entirely in native code. AllocManagerMemory is
 * the one managed wrapper, turning a private out-parameter call into a plain return value. The
 * class keeps no managed state and only forwards calls.
 */
using System;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	public sealed class GarbageCollector
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern void RunWbarrierValidation();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern bool GetIncrementalEnabled();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern void SetMaxBlackListAlloc(int sizeBlock);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern void EnsureMarkAddressAlign(int ensureAlign);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern void SetSkipInitStaticRoot(int skip);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern void EnsureMarkObjectHead(int ensureHead);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern int GetGCMarkStatistics(int idx);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern long GetMonoHeapSize();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern long GetMonoUnmapedSize();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern long GetMonoUsedSize();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern int GetExpandCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		private static extern void INTERNAL_CALL_AllocManagerMemory(int size, out IntPtr value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern void SetApmGcMonitor(bool enable);

		/// <summary>
		/// The four longs are ref rather than out, so C# requires each to be assigned before the
		/// call; the native side can write back into them and also returns a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern bool GetExpandInfo(int index, ref long outTime, ref long outAddr, ref long outNeedSize, ref long outExpandSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern void SetExceedingThreshold(int size);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern int GetMallocExceedingStandard(IntPtr szLog);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern int GetCollectCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern int GetThreadIdCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern long GetThreadId(int idx);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern int GetThreadStartIdCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern long GetThreadStartId(int idx);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern int GetThreadStartErrorIdCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern long GetThreadStartErrorId(int idx);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern int GetThreadStartUninitializeIdCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern long GetThreadStartUninitializeId(int idx);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern int GetThreadAttachIdCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern long GetThreadAttachId(int idx);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern int GetThreadDetachIdCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern long GetThreadDetachId(int idx);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern string GetThreadMethodName(int idx);

		/// <summary>
		/// As with GetExpandInfo, all four ref arguments must be initialized by the caller before
		/// the call, and the native code can overwrite them alongside the bool it returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern bool GetCollectInfo(int index, ref long outTime, ref long outCollectTime, ref long outUsedSize, ref long outHeapSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern void XHookDumpRecord(string extraInfo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern void MonoDump();

		/// <summary>
		/// Declares the out variable, lets the private internal call assign it, then returns it, so
		/// callers receive a plain IntPtr instead of handling an out parameter.
		/// </summary>
		public static IntPtr AllocManagerMemory(int size)
		{
			IntPtr intPtr;
			INTERNAL_CALL_AllocManagerMemory(size, out intPtr);
			return intPtr;
		}
	}
}
