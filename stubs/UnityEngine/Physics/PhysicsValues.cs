// Stand-ins for the engine's physics value types: ForceMode, PhysicMaterialCombine and PhysicsScene.
namespace UnityEngine
{
    public enum ForceMode
    {
        Force,
        Impulse,
        VelocityChange,
        Acceleration,
    }

    public enum PhysicMaterialCombine
    {
        Average,
        Multiply,
        Minimum,
        Maximum,
    }

    public partial struct PhysicsScene
    {
        internal int m_Handle;
    }
}
