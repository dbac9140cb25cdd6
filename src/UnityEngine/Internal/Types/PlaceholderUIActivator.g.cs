using System.Runtime.InteropServices.WindowsRuntime;
namespace UnityEngine.Internal.Types
{
    public sealed class PlaceholderUIActivator: UnityEngine.Internal.NativeInstanceFactory
    {
        public PlaceholderUIActivator(){}
    }
}
