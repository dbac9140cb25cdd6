/*
 * Binds terrainData as a write-only property and wraps the native terrain raycast, which sets
 * hasHit and returns hit data.
 */
using System.Runtime.CompilerServices;
using UnityEngine.Bindings;

namespace UnityEngine;

[NativeHeader("Modules/TerrainPhysics/TerrainCollider.h")]
[NativeHeader("Modules/Terrain/Public/TerrainData.h")]
public partial class TerrainCollider : Collider
{
	public extern TerrainData terrainData
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		set;
	}

	[MethodImpl(MethodImplOptions.InternalCall)]
	private extern void HGTerrainRaycast_Injected(ref Ray ray, float maxDistance, bool hitHoles, ref bool hasHit, out HGTerrainRaycastHit ret);

	private HGTerrainRaycastHit HGTerrainRaycast(Ray ray, float maxDistance, bool hitHoles, ref bool hasHit)
	{
		// ray is the wrapper's own copy, so passing it by ref leaves the caller's Ray untouched.
		HGTerrainRaycast_Injected(ref ray, maxDistance, hitHoles, ref hasHit, out HGTerrainRaycastHit ret);
		return ret;
	}
}
