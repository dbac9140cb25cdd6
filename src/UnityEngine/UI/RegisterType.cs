namespace UnityEngine.UI
{
    /// <summary>
    /// Values are bit indices into registerFlag, not masks, e.g. markLayout 6 means bit value 64.
    /// They must stay below 31 and unique.
    /// </summary>
    public enum RegisterType
    {
        // GraphicRegistry，静态状态，不用改变
        graphicRegistry = 1,

        // 重建Graphic的Rebuild，目前是设置在VertexHelper处，因此所有的Rebuild过程都可以阻止
        graphicRebuild = 2,

        // 重建rectMask2D，RectMask2D(和material相关) 和 MaskableGraphic (和渲染颜色有关)不该在同一函数内做两遍表现
        rectMask2D = 3,

        // 重建Mask，Rebuild在Mask攻击时已经做了
        mask = 4,

        // FontUpdate从MaskMgr 移到 CanvasRenderer里，FontUpade里的处理会无视这层的开关，导致遮罩失效
        fontUpdate = 5,

        // 统一处理layout
        markLayout = 6,

        // 激活时更新交互状态
        canvasGroup = 7,
    }
}
