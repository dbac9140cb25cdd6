/*
 * Panel handle packing an id and a version into two consecutive explicitly placed four-byte
 * fields.
 */
using System.Runtime.InteropServices;

namespace UnityEngine.UIElements;

[StructLayout(LayoutKind.Explicit)]
public struct VisualPanelHandle
{
	[FieldOffset(0)]
	public readonly int m_Id;

	[FieldOffset(4)]
	public readonly int m_Version;

	public static VisualPanelHandle Null { get; }
}
