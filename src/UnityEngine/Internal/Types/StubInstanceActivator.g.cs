using System.Runtime.InteropServices.WindowsRuntime;
namespace UnityEngine.Internal.Types
{
    public sealed class StubInstanceActivator: UnityEngine.Internal.NativeInstanceFactory
    {
        public StubInstanceActivator(){}
    }
}
