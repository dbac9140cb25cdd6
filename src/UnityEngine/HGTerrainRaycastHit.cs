/*
 * Holds hit data filled in by a native terrain raycast, with read-only getters for all fields
 * except distance.
 */
using System.Runtime.InteropServices;
using UnityEngine.Bindings;
using UnityEngine.Scripting;

namespace UnityEngine;

/// <summary>
/// Size 52 is four 12-byte Vector3 fields plus one 4-byte float; with Pack 1 the field order must
/// match the native struct.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 52, Pack = 1)]
[UsedByNativeCode]
[NativeHeader("Modules/TerrainPhysics/TerrainCollider.h")]
public struct HGTerrainRaycastHit
{
	[NativeName("position")]
	internal Vector3 m_Position;

	[NativeName("normal")]
	internal Vector3 m_Normal;

	[NativeName("distance")]
	internal float m_Distance;

	[NativeName("edge01")]
	internal Vector3 m_Edge01;

	[NativeName("edge02")]
	internal Vector3 m_Edge02;

	public Vector3 position
	{
		get
		{
			return m_Position;
		}
	}

	public Vector3 normal
	{
		get
		{
			return m_Normal;
		}
	}

	public Vector3 edge01
	{
		get
		{
			return m_Edge01;
		}
	}

	public Vector3 edge02
	{
		get
		{
			return m_Edge02;
		}
	}
}
