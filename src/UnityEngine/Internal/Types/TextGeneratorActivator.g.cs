using System;
using System.Runtime.InteropServices.WindowsRuntime;
namespace UnityEngine.Internal.Types
{
    public sealed class TextGeneratorActivator: UnityEngine.Internal.NativeInstanceFactory
    {
        public override System.Object CreateInstance(nuint argument0)
        {
            return new UnityEngine.TextGenerator(argument0);
        }
        public override unsafe System.Object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, System.Int64* argument1)
        {
            return new UnityEngine.TextGenerator(argument0, argument1);
        }
    }
}
