using System.Runtime.InteropServices.WindowsRuntime;
namespace UnityEngine.Internal.Types
{
    public sealed class EmptyInstanceActivator: UnityEngine.Internal.__n0b3ddcca6940037450863792
    {
        public EmptyInstanceActivator(){}
    }
}
