using System.Runtime.InteropServices.WindowsRuntime;
namespace UnityEngine.Internal.Types
{
    public sealed class EmptyUIActivator: UnityEngine.Internal.NativeInstanceFactory
    {
        public EmptyUIActivator(){}
    }
}
