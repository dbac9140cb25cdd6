/*
 * Contract for objects that LayoutMgr queues: a registerFlag bitfield indexed by RegisterType, and
 * the rect to rebuild.
 */
namespace UnityEngine.UI
{
    public interface ILayoutMarker
    {
        int registerFlag { get; set; }
        RectTransform rectTransform { get; }
    }
}
