using System.Runtime.InteropServices.WindowsRuntime;
namespace UnityEngine.Internal.Types
{
    public sealed class NoOpInstanceActivator: UnityEngine.Internal.NativeInstanceFactory
    {
        public NoOpInstanceActivator(){}
    }
}
