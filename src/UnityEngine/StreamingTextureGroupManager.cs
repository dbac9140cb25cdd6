using System.Runtime.CompilerServices;
using UnityEngine.Bindings;
using UnityEngine.Internal;

namespace UnityEngine
{
	// Manages the texture streaming groups.
	public sealed class StreamingTextureGroupManager
	{
		// Adds a texture group.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern int AddTextureGroup([DefaultValue("0")] int uniqueID);

		// Adds a texture group.
		public static int AddTextureGroup()
		{
			// The parameterless overload uses the same default id, 0, as the DefaultValue
			// attribute.
			return AddTextureGroup(0);
		}

		// Removes a texture group.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern void RemoveTextureGroup(int uniqueID);

		// Gets the number of registered texture groups.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern int GetTextureGroupCount();

		// Gets the texture group for the provided index.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern StreamingTextureGroup GetTextureGroupAtIndex(int index);

		// Gets the texture group with the matching unique id.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern StreamingTextureGroup GetTextureGroup(int uniqueID);

		// Gets the texture group with the matching name.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern StreamingTextureGroup GetTextureGroupByName(string name);

		// Sets the texture group.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public static extern void SetTextureGroup(StreamingTextureGroup group);
	}
}
