/*
 * Holds a character code, four float extents, and integer index and flag fields.
 */
namespace UnityEngine.UI.Renrevex
{
	public struct TextCharInfo
	{
		public uint charCode;
		public float xMin;
		public float xMax;
		public float yMin;
		public float yMax;
		public int vidx;
		public int flag;
		public int packStart;
		public int packEnd;
	}
}
