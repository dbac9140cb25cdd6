using System.Runtime.InteropServices.WindowsRuntime;
namespace UnityEngine.Internal.Types
{
    public sealed class GenericEmptyActivator: UnityEngine.Internal.NativeInstanceFactory
    {
        public GenericEmptyActivator(){}
    }
}
