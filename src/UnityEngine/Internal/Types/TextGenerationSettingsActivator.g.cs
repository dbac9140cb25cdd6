using System;
using System.Runtime.InteropServices.WindowsRuntime;
namespace UnityEngine.Internal.Types
{
    public sealed class TextGenerationSettingsActivator: UnityEngine.Internal.NativeInstanceFactory
    {
        public TextGenerationSettingsActivator(){}
        public override System.Object CreateInstance(nuint argument0)
        {
            return default(UnityEngine.TextGenerationSettings);
        }
        public override unsafe System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, System.Int64* argument1)
        {
            return default(UnityEngine.TextGenerationSettings);
        }
    }
}
