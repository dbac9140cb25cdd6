using System.Runtime.InteropServices.WindowsRuntime;
namespace UnityEngine.Internal.Types
{
    public sealed class ReservedInstanceActivator: UnityEngine.Internal.NativeInstanceFactory
    {
        public ReservedInstanceActivator(){}
    }
}
