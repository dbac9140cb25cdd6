// Stand-in for the engine's UnityEngine.Serialization.IUnitySerializable: the marker of a class that
// serializes itself through its Unity_* methods (their shapes differ between engine generations).
namespace UnityEngine.Serialization
{
    public interface IUnitySerializable
    {
    }
}
