/*
 * Starts GPU-to-CPU readbacks of a compute buffer range or a texture mip level by handing the
 * source to a native internal call, wrapping the returned long in an AsyncGPUReadbackRequest, and
 * registering the caller's callback on that request before returning it when one is given.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine.Scripting;

namespace UnityEngine
{
	[Preserve]
	public sealed class AsyncGPUReadback
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		private static extern long Request_INTERNAL(ComputeBuffer src, int size, int offset);

		[MethodImpl(MethodImplOptions.InternalCall)]
		private static extern long RequestTexture_INTERNAL(Texture src, int mip);

		/// <summary>
		/// The callback is attached only when it is non-null, so passing null returns a request
		/// with no scripting callback set.
		/// </summary>
		public static AsyncGPUReadbackRequest RequestTexture(Texture src, int mip, Action<long> callback)
		{
			long intPtr = RequestTexture_INTERNAL(src, mip);
			AsyncGPUReadbackRequest asyncGPUReadbackRequest = new AsyncGPUReadbackRequest(intPtr);
			if (callback != null && asyncGPUReadbackRequest != null)
			{
				asyncGPUReadbackRequest.SetScriptingCallback(callback);
			}
			return asyncGPUReadbackRequest;
		}

		public static AsyncGPUReadbackRequest Request(ComputeBuffer src, int size, int offset, Action<long> callback)
		{
			long intPtr = Request_INTERNAL(src, size, offset);
			AsyncGPUReadbackRequest asyncGPUReadbackRequest = new AsyncGPUReadbackRequest(intPtr);
			if (callback != null)
			{
				asyncGPUReadbackRequest.SetScriptingCallback(callback);
			}
			return asyncGPUReadbackRequest;
		}

		/// <summary>
		/// Forwards with a null callback, so the returned request has no callback registered.
		/// </summary>
		public static AsyncGPUReadbackRequest Request(ComputeBuffer src, int size, int offset)
		{
			return Request(src, size, offset, null);
		}
	}
}
