using System.Runtime.InteropServices.WindowsRuntime;
namespace UnityEngine.Internal.Types
{
    public sealed class GenericBareActivator: UnityEngine.Internal.NativeInstanceFactory
    {
        public GenericBareActivator(){}
    }
}
