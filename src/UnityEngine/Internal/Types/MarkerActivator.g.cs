using System.Runtime.InteropServices.WindowsRuntime;
namespace UnityEngine.Internal.Types
{
    public sealed class MarkerActivator: UnityEngine.Internal.NativeInstanceFactory
    {
        public MarkerActivator(){}
    }
}
