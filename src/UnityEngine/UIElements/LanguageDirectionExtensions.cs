namespace UnityEngine.UIElements
{
    public static class LanguageDirectionExtensions
    {
        private static readonly nint NativeMethodInfoPtr_toTextCore_Internal_Static_LanguageDirection_LanguageDirection_0;

        static LanguageDirectionExtensions()
        {
            // A static class can't be a type argument in C#, so its class pointer stays local to the look-up.
            nint nativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "LanguageDirectionExtensions");
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(nativeClassPtr);
            NativeMethodInfoPtr_toTextCore_Internal_Static_LanguageDirection_LanguageDirection_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethod(nativeClassPtr, false, "toTextCore", "UnityEngine.TextCore.LanguageDirection", "UnityEngine.UIElements.LanguageDirection");
        }
    }
}
