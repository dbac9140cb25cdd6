using System.Runtime.InteropServices.WindowsRuntime;
namespace UnityEngine.Internal.Types
{
    public sealed class GenericStubActivator: UnityEngine.Internal.NativeInstanceFactory
    {
        public GenericStubActivator(){}
    }
}
