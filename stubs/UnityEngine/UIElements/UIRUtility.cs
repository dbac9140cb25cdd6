// Stand-in for the engine's UnityEngine.UIElements.UIR.UIRUtility.Destroy: plain; the renderer's objects have no native side here to release.

namespace UnityEngine.UIElements.UIR
{
    internal static class UIRUtility
    {
        public static void Destroy(Object obj) { }
    }
}
