/*
 * Lets managed code call a generic tree view controller type that lives in the IL2CPP runtime. The
 * static constructor resolves the native class for IDefaultTreeViewController<T>, closing the open
 * generic definition over T's native class. It then looks up six method handles on that closed
 * class by token. Each instance wraps a pointer to an existing native object. SetRootItems packs
 * its argument, dispatches virtually on that object and rethrows any native exception.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace UnityEngine.UIElements;

public class IDefaultTreeViewController<T> : Il2CppObjectBase
{
    /// <summary>
    /// Static fields are separate for each closed generic type, so every T keeps its own set of
    /// method handles.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_SetRootItems_Public_Abstract_Virtual_New_Void_IList_1_TreeViewItemData_1_T_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_AddItem_Public_Abstract_Virtual_New_Void_byref_TreeViewItemData_1_T_Int32_Int32_Boolean_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_GetTreeViewItemDataForId_Public_Abstract_Virtual_New_TreeViewItemData_1_T_Int32_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_GetTreeViewItemDataForIndex_Public_Abstract_Virtual_New_TreeViewItemData_1_T_Int32_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_GetDataForId_Public_Abstract_Virtual_New_T_Int32_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_GetDataForIndex_Public_Abstract_Virtual_New_T_Int32_0;
    
    static IDefaultTreeViewController()
    {
        // Builds the constructed generic type in the native runtime and stores its class pointer;
        // this relies on T's native class pointer already being registered in
        // Il2CppClassPointerStore.
        Il2CppClassPointerStore<IDefaultTreeViewController<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll","UnityEngine.UIElements","IDefaultTreeViewController`1")))!.MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>( new []{ Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
        NativeMethodInfoPtr_SetRootItems_Public_Abstract_Virtual_New_Void_IList_1_TreeViewItemData_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IDefaultTreeViewController<T>>.NativeClassPtr, 100664260);
        NativeMethodInfoPtr_AddItem_Public_Abstract_Virtual_New_Void_byref_TreeViewItemData_1_T_Int32_Int32_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IDefaultTreeViewController<T>>.NativeClassPtr, 100664261);
        NativeMethodInfoPtr_GetTreeViewItemDataForId_Public_Abstract_Virtual_New_TreeViewItemData_1_T_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IDefaultTreeViewController<T>>.NativeClassPtr, 100664262);
        NativeMethodInfoPtr_GetTreeViewItemDataForIndex_Public_Abstract_Virtual_New_TreeViewItemData_1_T_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IDefaultTreeViewController<T>>.NativeClassPtr, 100664263);
        NativeMethodInfoPtr_GetDataForId_Public_Abstract_Virtual_New_T_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IDefaultTreeViewController<T>>.NativeClassPtr, 100664264);
        NativeMethodInfoPtr_GetDataForIndex_Public_Abstract_Virtual_New_T_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IDefaultTreeViewController<T>>.NativeClassPtr, 100664265);
    }
    
    /// <summary>
    /// Wraps an existing native object pointer without creating a native object.
    /// </summary>
    public IDefaultTreeViewController(IntPtr pointer) : base(pointer)
    {
    }
    
    [CallerCount(0)]
    public virtual unsafe void SetRootItems(Il2CppSystem.Collections.Generic.IList<TreeViewItemData<T>> items)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // One pointer slot for the single parameter; a null items list is passed on as a null
        // pointer.
        nint* intPtr = stackalloc IntPtr[1];
        *intPtr = IL2CPP.Il2CppObjectBaseToPtr(items);
        // The handle refers to an abstract method, so it is resolved to the override on the
        // object's actual runtime class before invoking; the result is ignored because the method
        // returns void.
        var ret = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_SetRootItems_Public_Abstract_Virtual_New_Void_IList_1_TreeViewItemData_1_T_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) intPtr, out var exc);
        // Turns an exception thrown on the native side into a managed throw.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
}
