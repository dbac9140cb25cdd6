/*
 * Binds a managed proxy to a native IL2CPP class. The static constructor finds the class in the
 * runtime and then resolves one method handle from it, and each instance only wraps a native
 * object pointer that already exists.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace UnityEngine.UIElements.Layout;

public class ILayoutProcessor : Il2CppObjectBase
{
    public ILayoutProcessor(System.IntPtr pointer) : base(pointer)
    {
    }

    private static readonly System.IntPtr NativeMethodInfoPtr_CalculateLayout_Public_Abstract_Virtual_New_Void_LayoutNode_Single_Single_LayoutDirection_0;

    static unsafe ILayoutProcessor()
    {
        // The class pointer has to be stored first, because the method lookup on the next line
        // reads it back from this same per-type store.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<ILayoutProcessor>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements.Layout", "ILayoutProcessor");
        NativeMethodInfoPtr_CalculateLayout_Public_Abstract_Virtual_New_Void_LayoutNode_Single_Single_LayoutDirection_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ILayoutProcessor>.NativeClassPtr, 100675981);
    }
}
