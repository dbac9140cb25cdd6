using System.Runtime.InteropServices.WindowsRuntime;
namespace UnityEngine.Internal.Types
{
    public sealed class EmptyInstanceActivator: UnityEngine.Internal.NativeInstanceFactory
    {
        public EmptyInstanceActivator(){}
    }
}
