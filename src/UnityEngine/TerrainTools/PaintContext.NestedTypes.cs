using System;
using Il2CppInterop.Runtime;

namespace UnityEngine.TerrainTools;

public partial class PaintContext : Il2CppSystem.Object
{
	/// <summary>
	/// Wraps an existing native paint context without running its constructor.
	/// </summary>
	public PaintContext(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// The tool step reported to onTerrainTileBeforePaint; only carried, never named here.
	/// </summary>
	public enum ToolAction
	{
	}

	/// <summary>
	/// An entry of the static s_PaintedTerrain list.
	/// </summary>
	public class PaintedTerrain : Il2CppSystem.Object
	{
		public PaintedTerrain(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public partial class TerrainTile : Il2CppSystem.Object
	{
		public TerrainTile(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public sealed partial class __c : Il2CppSystem.Object
	{
		private static readonly IntPtr NativeFieldInfoPtr___9__64_0;

		static __c()
		{
			Il2CppClassPointerStore<__c>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<PaintContext>.NativeClassPtr, "<>c");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c>.NativeClassPtr);
			NativeFieldInfoPtr___9__64_0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9__64_0");
		}

		public __c(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public sealed partial class __c__DisplayClass63_0 : Il2CppSystem.Object
	{
		public __c__DisplayClass63_0(IntPtr pointer)
			: base(pointer)
		{
		}
	}
}
