/*
 * Records a line's starting vertex and character indices, its height, vertical positions and
 * horizontal extent.
 */
namespace UnityEngine.UI.Renrevex
{
	public struct TextLineInfo
	{
		public int startVertIdx;
		public int startCharIdx;
		public float height;
		public float topY;
		public float leadingY;
		public float minX;
		public float maxX;
	}
}
