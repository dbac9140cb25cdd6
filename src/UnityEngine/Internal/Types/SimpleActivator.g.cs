using System.Runtime.InteropServices.WindowsRuntime;
namespace UnityEngine.Internal.Types
{
    public sealed class SimpleActivator: UnityEngine.Internal.NativeInstanceFactory
    {
        public SimpleActivator(){}
    }
}
