// Stands in for the engine's UnityEngine.ISerializationCallbackReceiver: user types implement it
// to be told before their fields are read and after they are written (object transfer on reload).
namespace UnityEngine
{
    public interface ISerializationCallbackReceiver
    {
        void OnBeforeSerialize();
        void OnAfterDeserialize();
    }
}
