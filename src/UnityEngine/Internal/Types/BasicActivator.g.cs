using System.Runtime.InteropServices.WindowsRuntime;
namespace UnityEngine.Internal.Types
{
    public sealed class BasicActivator: UnityEngine.Internal.NativeInstanceFactory
    {
        public BasicActivator(){}
    }
}
