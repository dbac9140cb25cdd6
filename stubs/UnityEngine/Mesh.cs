// Stand-in for the engine's UnityEngine.Mesh: the mesh data lives in the native engine, so the managed object holds nothing to clear.
namespace UnityEngine
{
    public partial class Mesh : Object
    {
        public Mesh() { }

        public void Clear() { }
    }
}
