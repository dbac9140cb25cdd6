// Stand-in for the engine's UnityEngine.ScriptableObject, continued: the Unity_* serialization methods
// a self-serializing subclass overrides (this generation's shape: depth and whether it is a clone).
namespace UnityEngine
{
    public partial class ScriptableObject
    {
        public virtual void Unity_Serialize(int depth, bool cloningObject) { }
        public virtual void Unity_Deserialize(int depth, bool cloningObject) { }
        public virtual void Unity_RemapPPtrs(int depth, bool cloningObject) { }
        public virtual void Unity_NamedSerialize(int depth, bool cloningObject) { }
        public virtual void Unity_NamedDeserialize(int depth, bool cloningObject) { }
    }
}
