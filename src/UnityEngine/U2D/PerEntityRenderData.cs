/*
 * A plain value record for one batched 2D instance. It holds a sprite id, counts of instances,
 * transforms, colors, indices and vertices, the bounds, two sprite vectors and the geometry
 * source, each behind a get/set property with no checks. The sprite becomes an object only on
 * demand, through ResolveSprite.
 */
using Unity.Collections;
using Unity.Mathematics;
using UnityEngine.Bindings;

namespace UnityEngine.U2D;

// Per-entity render data for one batched instance. Job-copyable, so it holds ids, not references.
[VisibleToOtherModules("UnityEngine.SpriteShapeModule", "Unity.2D.SpriteShape.Runtime", "Unity.2D.Graphics.Runtime")]
internal struct PerEntityRenderData
{
    private EntityId m_Sprite;
    private int m_Instances;
    private int m_TransformCount;
    private int m_ColorCount;
    private Bounds m_Bounds;
    private Vector4 m_SpriteProps;
    private Vector4 m_SpriteColor;
    private int m_IndexCount;
    private int m_VertexCount;
    private SpriteGeometrySource m_GeometrySource;

    /// <summary>
    /// Setting the id does not check it; validity is tested only in ResolveSprite.
    /// </summary>
    public EntityId spriteId { get => m_Sprite; set => m_Sprite = value; }

    // The Sprite the sprite id refers to, or null if the id is not valid.
    public Sprite ResolveSprite()
    {
        // An invalid id and an id whose object is not a Sprite both give null; the as cast handles
        // the second case.
        if (!Resources.EntityIdIsValid(m_Sprite))
            return null;
        return Resources.EntityIdToObject(m_Sprite) as Sprite;
    }

    public int instances { get => m_Instances; set => m_Instances = value; }
    public int transformCount { get => m_TransformCount; set => m_TransformCount = value; }
    public int colorCount { get => m_ColorCount; set => m_ColorCount = value; }
    public Bounds bounds { get => m_Bounds; set => m_Bounds = value; }
    public Vector4 spriteProps { get => m_SpriteProps; set => m_SpriteProps = value; }
    public Vector4 spriteColor { get => m_SpriteColor; set => m_SpriteColor = value; }
    public int indexCount { get => m_IndexCount; set => m_IndexCount = value; }
    public int vertexCount { get => m_VertexCount; set => m_VertexCount = value; }
    public SpriteGeometrySource geometrySource { get => m_GeometrySource; set => m_GeometrySource = value; }
}
