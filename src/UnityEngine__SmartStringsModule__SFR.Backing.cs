using System;

/// <summary>Registers each collection-backing helper with TypeManagerV2 as its type's factory.</summary>
internal static partial class UnityEngine__SmartStringsModule__SFR
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(char))]
    private unsafe static void F6rb3()
    {
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(System.Collections.Generic.List<char>).TypeHandle, "UnityEngine__SmartStringsModule____System__Collections__Generic__List<System__Char>", (IntPtr)(void*)(delegate*<ref object, int, object>)(&EnsureCharListBacking));
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [UnityEngine.Scripting.StubBodyIfTypeNotInstantiated(typeof(Unity.SmartStrings.PersistentVariables.VariableNameValuePair))]
    private unsafe static void F7Bbx()
    {
        UnityEngine.Internal.TypeManagerV2.RegisterFactory(typeof(System.Collections.Generic.List<Unity.SmartStrings.PersistentVariables.VariableNameValuePair>).TypeHandle, "UnityEngine__SmartStringsModule____System__Collections__Generic__List<Unity__SmartStrings__PersistentVariables__VariableNameValuePair>", (IntPtr)(void*)(delegate*<ref object, int, object>)(&EnsureVariableNameValuePairListBacking));
    }
}
