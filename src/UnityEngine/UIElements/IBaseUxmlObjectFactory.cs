/*
 * Managed wrapper that binds IBaseUxmlObjectFactory from UnityEngine.UIElementsModule.dll to
 * native objects through raw pointers.
 */
namespace UnityEngine.UIElements;

public class IBaseUxmlObjectFactory : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
{
    static IBaseUxmlObjectFactory()
    {
        // Looks up the native class once, by assembly, namespace and name, and caches it per
        // wrapper type.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<IBaseUxmlObjectFactory>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "IBaseUxmlObjectFactory");
    }

    public IBaseUxmlObjectFactory(nint pointer) : base(pointer) { }
}
