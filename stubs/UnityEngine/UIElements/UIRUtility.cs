// Stand-in for the engine's UnityEngine.UIElements.UIR.UIRUtility.Destroy and Encapsulate: Destroy is plain, the renderer's objects have no native side here to release; Encapsulate gives the smallest rect holding both.

namespace UnityEngine.UIElements.UIR
{
    internal static class UIRUtility
    {
        public static void Destroy(Object obj) { }

        public static Rect Encapsulate(Rect a, Rect b)
        {
            float x = Mathf.Min(a.x, b.x), y = Mathf.Min(a.y, b.y);
            return new Rect(x, y, Mathf.Max(a.xMax, b.xMax) - x, Mathf.Max(a.yMax, b.yMax) - y);
        }
    }
}
