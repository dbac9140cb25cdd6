namespace UnityEngine;

public partial class TerrainCollider
{
	public TerrainCollider() { }

	/// <summary>
	/// The host wraps an existing native terrain collider by its handle.
	/// </summary>
	internal TerrainCollider(nuint handle) : base(handle) { }

	internal unsafe TerrainCollider(nuint handle, long* args) : base(handle, args) { }
}
