/*
 * Generic wrapper for the native IGroupBox`1 type. Each managed closed type IGroupBox<T> resolves
 * its own matching closed native class.
 */
namespace UnityEngine.UIElements;

public class IGroupBox<T> : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
{
    static IGroupBox()
    {
        // Starts from the open generic class and closes it over T, whose class pointer is read
        // from T's own store. It then turns the resulting type handle back into the class pointer
        // stored for this closed type.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<IGroupBox<T>>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "IGroupBox`1"))).MakeGenericType(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
    }

    public IGroupBox(nint pointer) : base(pointer) { }
}
