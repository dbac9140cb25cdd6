/*
 * Managed wrapper for the native ICollectionDragAndDropController type. Its static constructor
 * registers the native class, and its constructor binds the wrapper to an existing object.
 */
namespace UnityEngine.UIElements;

public class ICollectionDragAndDropController : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
{
    static ICollectionDragAndDropController()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<ICollectionDragAndDropController>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "ICollectionDragAndDropController");
    }

    /// <summary>
    /// Binds this wrapper to an existing native object given by its pointer.
    /// </summary>
    public ICollectionDragAndDropController(nint pointer) : base(pointer) { }
}
