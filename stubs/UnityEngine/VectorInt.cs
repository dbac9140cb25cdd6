// Stand-in for the engine's integer geometry types UnityEngine.Vector2Int, Vector3Int, RectInt and BoundsInt.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Plain public fields here, unlike Unity, where x and y are properties; no operators exist.
    /// </summary>
    [Serializable]
    public struct Vector2Int
    {
        public int x;
        public int y;

        public Vector2Int(int x, int y) { this.x = x; this.y = y; }
    }

    [Serializable]
    public struct Vector3Int
    {
        public int x;
        public int y;
        public int z;

        public Vector3Int(int x, int y, int z) { this.x = x; this.y = y; this.z = z; }
    }

    [Serializable]
    public struct RectInt
    {
        public int x;
        public int y;
        public int width;
        public int height;

        public RectInt(int x, int y, int width, int height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }

    [Serializable]
    public struct BoundsInt
    {
        public Vector3Int position;
        public Vector3Int size;

        public BoundsInt(Vector3Int position, Vector3Int size) { this.position = position; this.size = size; }
    }
}
