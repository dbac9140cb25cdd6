/*
 * Render data with explicit memory layout, placing the render hints at byte offset zero.
 */
using System.Runtime.InteropServices;

namespace UnityEngine.UIElements;

[StructLayout(LayoutKind.Explicit)]
public struct VisualNodeRenderData
{
	[FieldOffset(0)]
	public RenderHints Hints;
}
