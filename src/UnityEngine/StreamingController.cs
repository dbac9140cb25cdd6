/*
 * A Behaviour component whose properties and preloading controls are native calls. The managed
 * overloads of SetPreloading only fill in missing arguments before calling the native
 * three-argument version.
 */
using System.Runtime.CompilerServices;
using UnityEngine.Bindings;
using UnityEngine.Internal;

namespace UnityEngine
{
	// Controller with the terrain streamer scripting interface
	public sealed class StreamingController : Behaviour
	{
		// Sets the streaming mipmap bias.
		public extern float streamingMipmapBias { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

		public extern float fov { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

		// Setup preloading
		public void SetPreloading() {SetPreloading(0, false, null); }
		/// <summary>
		/// For example, SetPreloading(5f) becomes SetPreloading(5f, false, null), matching the
		/// DefaultValue attributes below.
		/// </summary>
		public void SetPreloading(float timeoutSeconds) { SetPreloading(timeoutSeconds, false, null); }
		public void SetPreloading(float timeoutSeconds, bool activateCameraOnTimeout) { SetPreloading(timeoutSeconds, activateCameraOnTimeout, null); }

		/// <summary>
		/// DefaultValue only records defaults as metadata and does not make these parameters
		/// optional in C#, which is why the shorter overloads above exist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern void SetPreloading([DefaultValue("0.0f")] float timeoutSeconds, [DefaultValue("false")] bool activateCameraOnTimeout, [DefaultValue("null")] Camera disableCameraCuttingFrom);

		// Cancel preloading
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern void CancelPreloading();

		// Check if preloading
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern bool IsPreloading();
	}
}
