using System.Runtime.InteropServices.WindowsRuntime;
namespace UnityEngine.Internal.Types
{
    public sealed class DefaultCtorActivator: UnityEngine.Internal.NativeInstanceFactory
    {
        public DefaultCtorActivator(){}
    }
}
