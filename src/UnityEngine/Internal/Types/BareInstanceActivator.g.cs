using System.Runtime.InteropServices.WindowsRuntime;
namespace UnityEngine.Internal.Types
{
    public sealed class BareInstanceActivator: UnityEngine.Internal.NativeInstanceFactory
    {
        public BareInstanceActivator(){}
    }
}
