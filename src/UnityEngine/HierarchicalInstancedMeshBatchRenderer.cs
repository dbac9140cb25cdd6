/*
 * A sealed renderer whose members are all implemented in native engine code through internal
 * calls. It exposes a read-only instance count and LOD distance array, accepts
 * HierarchicalInstancedMeshRenderer objects through AddRenderer and RemoveRenderer, and carries
 * one static flag.
 */
namespace UnityEngine
{
	public sealed class HierarchicalInstancedMeshBatchRenderer : Renderer
	{
		/// <summary>
		/// Read-only; the getter is an internal call.
		/// </summary>
		public extern int instanceCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		public extern float[] lodDistances
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// AddRenderer and RemoveRenderer have no managed body.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern void AddRenderer(HierarchicalInstancedMeshRenderer renderer);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern void RemoveRenderer(HierarchicalInstancedMeshRenderer renderer);

		/// <summary>
		/// Static, so one value is shared by every batch renderer rather than set per instance.
		/// </summary>
		public static extern bool BatchAllJobs
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
	}
}
