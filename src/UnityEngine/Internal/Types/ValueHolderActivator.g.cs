using System.Runtime.InteropServices.WindowsRuntime;
namespace UnityEngine.Internal.Types
{
    public sealed class ValueHolderActivator: UnityEngine.Internal.NativeInstanceFactory
    {
        public ValueHolderActivator(){}
    }
}
