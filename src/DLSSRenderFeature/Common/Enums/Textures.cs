/*
 * Names each texture role: color input and output, depth, motion vectors, exposure and masks.
 */
namespace DLSSRenderFeature.Common.Enums;

internal enum Textures
{
    /// <summary>
    /// Values are implicit, numbered from zero in declaration order.
    /// </summary>
    ColorInput,
    ColorOutput,
    Depth,
    MotionVectors,
    TransparencyMask,
    ExposureTexture,
    BiasColorMask,
}
