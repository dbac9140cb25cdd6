using System.Runtime.InteropServices.WindowsRuntime;
namespace UnityEngine.Internal.Types
{
    public sealed class SealedStubActivator: UnityEngine.Internal.NativeInstanceFactory
    {
        public SealedStubActivator(){}
    }
}
