/*
 * Lets managed code call native tree-view helper routines by packing each argument into a pointer
 * array and passing it to il2cpp_runtime_invoke, together with a method handle that a static
 * constructor resolves. GetSelectedItems returns a native enumerable. The nested class
 * _GetSelectedItems_d__1 wraps the native object whose nested type has the matching name: its
 * methods forward MoveNext, Current, Reset, Dispose and GetEnumerator to native code, and its
 * properties read or write native fields directly in memory at looked-up offsets. Each class first
 * binds its closed generic native class from the class pointers of T and TDefaultController, so
 * the handles are zero until that static constructor has run. The forwarding methods check the
 * returned exception pointer before using any result.
 */
namespace UnityEngine.UIElements;

/// <summary>
/// Generic over the item payload T and over a controller type constrained to
/// BaseTreeViewController. Static fields of a generic class are separate for each closed
/// instantiation, so every pair of type arguments resolves and keeps its own native class and
/// method handles. The class is abstract, and instances only wrap a native pointer.
/// </summary>
public abstract class TreeViewHelpers<T, TDefaultController> : Il2CppSystem.Object where TDefaultController : BaseTreeViewController
{
    [Il2CppInterop.Common.Attributes.CallerCount(2)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 1736501, RefRangeEnd = 1736503, XrefRangeStart = 1736492, XrefRangeEnd = 1736501, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public static unsafe global::Il2CppSystem.Collections.Generic.IEnumerable<UnityEngine.UIElements.TreeViewItemData<T>> GetSelectedItems(UnityEngine.UIElements.BaseTreeView treeView)
    {
        // The native invoke takes an array of pointers, one per parameter; a single slot is enough
        // for treeView. Because it is stackalloc'd, the array is valid only for the duration of
        // this call.
        var il2cpp_arg_array = stackalloc nint[1];
        il2cpp_arg_array[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)treeView);
        // The instance argument is 0 because the native method is static. A native exception is
        // not thrown here; its pointer comes back through exc instead.
        var ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(TreeViewHelpers<T, TDefaultController>.NativeMethodInfoPtr_GetSelectedItems_Internal_Static_IEnumerable_1_TreeViewItemData_1_T_BaseTreeView_0, 0, (void**)il2cpp_arg_array, out var exc);
        // This must run before ret is used. If native code threw, ret holds no valid result, and
        // this call raises the exception on the managed side.
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        // A zero pointer becomes null. Otherwise the object pool returns a managed wrapper for the
        // native object, typed as the generic IEnumerable of TreeViewItemData<T>.
        var __result = ret == 0 ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppSystem.Collections.Generic.IEnumerable<UnityEngine.UIElements.TreeViewItemData<T>>>(ret);
        return __result;
    }

    [Il2CppInterop.Common.Attributes.CallerCount(2)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 1736490, RefRangeEnd = 1736492, XrefRangeStart = 1736482, XrefRangeEnd = 1736490, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public static unsafe void SetRootItems(UnityEngine.UIElements.BaseTreeView treeView, global::Il2CppSystem.Collections.Generic.IList<UnityEngine.UIElements.TreeViewItemData<T>> rootItems, global::Il2CppSystem.Func<TDefaultController> createController)
    {
        // There are three slots, in the native parameter order: tree view, root item list, and
        // controller factory delegate. Reordering them would pass each object to the wrong native
        // parameter.
        var il2cpp_arg_array = stackalloc nint[3];
        il2cpp_arg_array[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)treeView);
        il2cpp_arg_array[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)rootItems);
        // The factory is passed as a native delegate object. Native code receives it as an object
        // and decides when, or whether, to invoke it.
        il2cpp_arg_array[2] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)createController);
        // The return pointer is discarded because the native method returns void. As in
        // GetSelectedItems, 0 is passed as the instance because the method is static.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(TreeViewHelpers<T, TDefaultController>.NativeMethodInfoPtr_SetRootItems_Internal_Static_Void_BaseTreeView_IList_1_TreeViewItemData_1_T_Func_1_TDefaultController_0, 0, (void**)il2cpp_arg_array, out var exc);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Native method handles for the current closed generic instantiation. They are filled only by
    /// the static constructor below, and the wrappers pass them unchanged to il2cpp_runtime_invoke.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_SetRootItems_Internal_Static_Void_BaseTreeView_IList_1_TreeViewItemData_1_T_Func_1_TDefaultController_0;

    private static readonly nint NativeMethodInfoPtr_GetSelectedItems_Internal_Static_IEnumerable_1_TreeViewItemData_1_T_BaseTreeView_0;

    private static readonly nint NativeMethodInfoPtr_GetItemDataForIndex_Internal_Static_T_BaseTreeView_Int32_0;

    private static readonly nint NativeMethodInfoPtr_GetItemDataForId_Internal_Static_T_BaseTreeView_Int32_0;

    private static readonly nint NativeMethodInfoPtr_AddItem_Internal_Static_Void_BaseTreeView_TreeViewItemData_1_T_Int32_Int32_Boolean_0;

    /// <summary>
    /// Wraps a native object that already exists at pointer; no native constructor runs here.
    /// </summary>
    public TreeViewHelpers(nint pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Statements run in dependency order. The closed class pointer must be stored first, because
    /// the class initialisation and every method lookup after it read that stored pointer.
    /// </summary>
    static TreeViewHelpers()
    {
        // Finds the open definition TreeViewHelpers`2 in the UI elements module, where `2 matches
        // the two type arguments, and turns its class into a Type. It then calls MakeGenericType
        // with a two-element array built from the class pointers registered for T and
        // TDefaultController, in that order. The class pointer of the resulting closed type is
        // what gets stored. For T and TDefaultController whose class pointers are not registered,
        // the Types built here would not be meaningful.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<TreeViewHelpers<T, TDefaultController>>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "TreeViewHelpers`2"))).MakeGenericType(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]{Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<T>.NativeClassPtr)), Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<TDefaultController>.NativeClassPtr))})).TypeHandle.value);
        // Runs the native class initialiser for the closed class before any of its methods are
        // invoked through the handles resolved below.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<TreeViewHelpers<T, TDefaultController>>.NativeClassPtr);
        // Each handle is resolved from the closed class pointer by metadata token, so the same
        // token yields the method that matches this instantiation's type arguments.
        TreeViewHelpers<T, TDefaultController>.NativeMethodInfoPtr_SetRootItems_Internal_Static_Void_BaseTreeView_IList_1_TreeViewItemData_1_T_Func_1_TDefaultController_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<TreeViewHelpers<T, TDefaultController>>.NativeClassPtr, 100666812);
        TreeViewHelpers<T, TDefaultController>.NativeMethodInfoPtr_GetSelectedItems_Internal_Static_IEnumerable_1_TreeViewItemData_1_T_BaseTreeView_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<TreeViewHelpers<T, TDefaultController>>.NativeClassPtr, 100666813);
        TreeViewHelpers<T, TDefaultController>.NativeMethodInfoPtr_GetItemDataForIndex_Internal_Static_T_BaseTreeView_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<TreeViewHelpers<T, TDefaultController>>.NativeClassPtr, 100666814);
        TreeViewHelpers<T, TDefaultController>.NativeMethodInfoPtr_GetItemDataForId_Internal_Static_T_BaseTreeView_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<TreeViewHelpers<T, TDefaultController>>.NativeClassPtr, 100666815);
        TreeViewHelpers<T, TDefaultController>.NativeMethodInfoPtr_AddItem_Internal_Static_Void_BaseTreeView_TreeViewItemData_1_T_Int32_Int32_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<TreeViewHelpers<T, TDefaultController>>.NativeClassPtr, 100666816);
    }

    /// <summary>
    /// Wrapper for the native nested type named after GetSelectedItems inside the closed outer
    /// class. Its methods forward to native code through token-resolved handles. Its properties
    /// reach native fields directly by offset, without calling into native code.
    /// </summary>
    [Il2CppInterop.Common.Attributes.ObfuscatedName("UnityEngine.UIElements.TreeViewHelpers`2+<GetSelectedItems>d__1")]
    public sealed class _GetSelectedItems_d__1 : Il2CppSystem.Object
    {
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1736383, XrefRangeEnd = 1736387, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void System_IDisposable_Dispose()
        {
            // The native method takes no parameters, so a null argument array is passed. The
            // instance pointer is obtained with the NotNull variant, so this wrapper must refer to
            // a live native object.
            var il2cpp_arg_array = default(void**);
            // The result pointer is ignored because Dispose returns void; only the exception
            // pointer is checked.
            var ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1.NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this), (void**)il2cpp_arg_array, out var exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1736387, XrefRangeEnd = 1736452, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe global::System.Boolean MoveNext()
        {
            var il2cpp_arg_array = default(void**);
            // The instance is passed instead of 0 because MoveNext is an instance method of the
            // native object.
            var ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this), (void**)il2cpp_arg_array, out var exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            var __result = *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(ret);
            return __result;
        }

        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1736452, XrefRangeEnd = 1736460, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void __m__Finally1()
        {
            var il2cpp_arg_array = default(void**);
            // Forwards to the native method of this name with no arguments. Like the other void
            // wrappers, it checks only the exception pointer.
            var ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1.NativeMethodInfoPtr___m__Finally1_Private_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this), (void**)il2cpp_arg_array, out var exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Current for the generic enumerator interface, typed as TreeViewItemData&lt;T&gt;. Each
        /// read makes a native call; the value is not cached on the managed side.
        /// </summary>
        public unsafe UnityEngine.UIElements.TreeViewItemData<T> System_Collections_Generic_IEnumerator_UnityEngine_UIElements_TreeViewItemData_T__Current
        {
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get
            {
                var il2cpp_arg_array = default(void**);
                var ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1.NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_UnityEngine_UIElements_TreeViewItemData_T___get_Current_Private_Virtual_Final_New_get_TreeViewItemData_1_T_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this), (void**)il2cpp_arg_array, out var exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                // The struct result comes back as a boxed object pointer. The TreeViewItemData<T>
                // wrapper is built directly from that pointer, not looked up in the object pool as
                // the reference-type results are.
                var __result = new UnityEngine.UIElements.TreeViewItemData<T>(ret);
                return __result;
            }
        }

        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void System_Collections_IEnumerator_Reset()
        {
            var il2cpp_arg_array = default(void**);
            // Reset forwards to native code with no arguments and no return value.
            var ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1.NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this), (void**)il2cpp_arg_array, out var exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        public unsafe global::Il2CppSystem.Object System_Collections_IEnumerator_Current
        {
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get
            {
                var il2cpp_arg_array = default(void**);
                var ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1.NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this), (void**)il2cpp_arg_array, out var exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                // Non-generic Current returns an object pointer. Zero maps to null; any other
                // value becomes a pooled Il2CppSystem.Object wrapper.
                var __result = ret == 0 ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppSystem.Object>(ret);
                return __result;
            }
        }

        [Il2CppInterop.Common.Attributes.CallerCount(1)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 1736480, RefRangeEnd = 1736480 + 1, XrefRangeStart = 1736460, XrefRangeEnd = 1736460 + 20, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe global::Il2CppSystem.Collections.Generic.IEnumerator<UnityEngine.UIElements.TreeViewItemData<T>> System_Collections_Generic_IEnumerable_UnityEngine_UIElements_TreeViewItemData_T___GetEnumerator()
        {
            var il2cpp_arg_array = default(void**);
            // Returns the generic enumerator for this native object, wrapped through the object
            // pool. A zero result becomes null.
            var ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1.NativeMethodInfoPtr_System_Collections_Generic_IEnumerable_UnityEngine_UIElements_TreeViewItemData_T___GetEnumerator_Private_Virtual_Final_New_IEnumerator_1_TreeViewItemData_1_T_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this), (void**)il2cpp_arg_array, out var exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            var __result = ret == 0 ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppSystem.Collections.Generic.IEnumerator<UnityEngine.UIElements.TreeViewItemData<T>>>(ret);
            return __result;
        }

        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1736481, XrefRangeEnd = 1736481 + 1, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe global::Il2CppSystem.Collections.IEnumerator System_Collections_IEnumerable_GetEnumerator()
        {
            var il2cpp_arg_array = default(void**);
            // Same pattern as the generic version, but the result is wrapped as the non-generic
            // IEnumerator.
            var ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1.NativeMethodInfoPtr_System_Collections_IEnumerable_GetEnumerator_Private_Virtual_Final_New_IEnumerator_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this), (void**)il2cpp_arg_array, out var exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            var __result = ret == 0 ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppSystem.Collections.IEnumerator>(ret);
            return __result;
        }

        /// <summary>
        /// An int field read and written in place at the object address plus the field offset.
        /// Since there is no native call, no exception check is needed.
        /// </summary>
        public unsafe global::System.Int32 __1__state
        {
            get
            {
                // The offset is fetched from the field handle on every access and added to the
                // object's address. This requires the wrapper to refer to a live native object of
                // this class.
                var ptr = (System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(_GetSelectedItems_d__1.NativeFieldInfoPtr___1__state));
                return *(int*)ptr;
            }

            set
            {
                var ptr = (System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(_GetSelectedItems_d__1.NativeFieldInfoPtr___1__state));
                *(int*)ptr = value;
            }
        }

        /// <summary>
        /// Read-only. The getter boxes the struct bytes stored at the field address into a new
        /// native TreeViewItemData&lt;T&gt; object and wraps that. Because boxing copies the value,
        /// the result does not follow later changes to the field.
        /// </summary>
        public unsafe UnityEngine.UIElements.TreeViewItemData<T> __2__current
        {
            get
            {
                var ptr = (System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(_GetSelectedItems_d__1.NativeFieldInfoPtr___2__current));
                return new UnityEngine.UIElements.TreeViewItemData<T>(Il2CppInterop.Runtime.IL2CPP.il2cpp_value_box(Il2CppInterop.Runtime.Il2CppClassPointerStore<UnityEngine.UIElements.TreeViewItemData<T>>.NativeClassPtr, ptr));
            }
        }

        /// <summary>
        /// An int field accessed the same way as __1__state, by direct reads and writes at its
        /// offset.
        /// </summary>
        public unsafe global::System.Int32 __l__initialThreadId
        {
            get
            {
                var ptr = (System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(_GetSelectedItems_d__1.NativeFieldInfoPtr___l__initialThreadId));
                return *(int*)ptr;
            }

            set
            {
                var ptr = (System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(_GetSelectedItems_d__1.NativeFieldInfoPtr___l__initialThreadId));
                *(int*)ptr = value;
            }
        }

        /// <summary>
        /// A reference field. The getter reads the stored pointer, returns null when it is zero,
        /// and otherwise returns the pooled BaseTreeView wrapper.
        /// </summary>
        public unsafe UnityEngine.UIElements.BaseTreeView treeView
        {
            get
            {
                var ptr = (System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(_GetSelectedItems_d__1.NativeFieldInfoPtr_treeView));
                var _objectPtr = (System.IntPtr)(*(System.IntPtr*)ptr);
                var __result = _objectPtr == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<UnityEngine.UIElements.BaseTreeView>(_objectPtr);
                return __result;
            }

            set
            {
                var ths = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this);
                var ptr = (System.IntPtr)((byte*)ths + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(_GetSelectedItems_d__1.NativeFieldInfoPtr_treeView));
                // The new reference is stored through the GC write barrier so the native collector
                // records it. A plain pointer store would bypass that bookkeeping.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(ths, ptr, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)value));
            }
        }

        /// <summary>
        /// A second BaseTreeView reference field, separate from treeView, with the same getter and
        /// write-barrier setter.
        /// </summary>
        public unsafe UnityEngine.UIElements.BaseTreeView __3__treeView
        {
            get
            {
                var ptr = (System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(_GetSelectedItems_d__1.NativeFieldInfoPtr___3__treeView));
                var _objectPtr = (System.IntPtr)(*(System.IntPtr*)ptr);
                var __result = _objectPtr == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<UnityEngine.UIElements.BaseTreeView>(_objectPtr);
                return __result;
            }

            set
            {
                var ths = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this);
                var ptr = (System.IntPtr)((byte*)ths + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(_GetSelectedItems_d__1.NativeFieldInfoPtr___3__treeView));
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(ths, ptr, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)value));
            }
        }

        /// <summary>
        /// Read-only. PointerToValueGeneric converts the bytes at the field address into a
        /// TDefaultController, because the concrete wrapper type is only known from the type
        /// argument.
        /// </summary>
        public unsafe TDefaultController _defaultController_5__1
        {
            get
            {
                var ptr = (System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(_GetSelectedItems_d__1.NativeFieldInfoPtr__defaultController_5__1));
                // The two flags are passed through unchanged to PointerToValueGeneric; their
                // handling is defined by that helper.
                return Il2CppInterop.Runtime.IL2CPP.PointerToValueGeneric<TDefaultController>(ptr, true, false);
            }
        }

        /// <summary>
        /// Holds an enumerator of Int32 values. Its getter and setter use the same null mapping and
        /// write barrier as the other reference fields.
        /// </summary>
        public unsafe global::Il2CppSystem.Collections.Generic.IEnumerator<global::System.Int32> __s__2
        {
            get
            {
                var ptr = (System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(_GetSelectedItems_d__1.NativeFieldInfoPtr___s__2));
                var _objectPtr = (System.IntPtr)(*(System.IntPtr*)ptr);
                var __result = _objectPtr == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppSystem.Collections.Generic.IEnumerator<global::System.Int32>>(_objectPtr);
                return __result;
            }

            set
            {
                var ths = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this);
                var ptr = (System.IntPtr)((byte*)ths + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(_GetSelectedItems_d__1.NativeFieldInfoPtr___s__2));
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(ths, ptr, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)value));
            }
        }

        /// <summary>
        /// An int field read and written in place at its offset, with no native call.
        /// </summary>
        public unsafe global::System.Int32 _index_5__3
        {
            get
            {
                var ptr = (System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(_GetSelectedItems_d__1.NativeFieldInfoPtr__index_5__3));
                return *(int*)ptr;
            }

            set
            {
                var ptr = (System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(_GetSelectedItems_d__1.NativeFieldInfoPtr__index_5__3));
                *(int*)ptr = value;
            }
        }

        /// <summary>
        /// Holds an Il2CppSystem.Type reference. A zero pointer reads as null, and writes go
        /// through the write barrier.
        /// </summary>
        public unsafe global::Il2CppSystem.Type _objectType_5__4
        {
            get
            {
                var ptr = (System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(_GetSelectedItems_d__1.NativeFieldInfoPtr__objectType_5__4));
                var _objectPtr = (System.IntPtr)(*(System.IntPtr*)ptr);
                var __result = _objectPtr == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppSystem.Type>(_objectPtr);
                return __result;
            }

            set
            {
                var ths = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this);
                var ptr = (System.IntPtr)((byte*)ths + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(_GetSelectedItems_d__1.NativeFieldInfoPtr__objectType_5__4));
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(ths, ptr, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)value));
            }
        }

        /// <summary>
        /// Native field handles, each looked up by its native name in the static constructor. Every
        /// property access turns a handle into a byte offset with il2cpp_field_get_offset.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr___1__state;

        private static readonly nint NativeFieldInfoPtr___2__current;

        private static readonly nint NativeFieldInfoPtr___l__initialThreadId;

        private static readonly nint NativeFieldInfoPtr_treeView;

        private static readonly nint NativeFieldInfoPtr___3__treeView;

        private static readonly nint NativeFieldInfoPtr__defaultController_5__1;

        private static readonly nint NativeFieldInfoPtr___s__2;

        private static readonly nint NativeFieldInfoPtr__index_5__3;

        private static readonly nint NativeFieldInfoPtr__objectType_5__4;

        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Int32_0;

        /// <summary>
        /// Method handles for this nested class, resolved by token against its own closed class
        /// pointer, not the outer one.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0;

        private static readonly nint NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;

        private static readonly nint NativeMethodInfoPtr___m__Finally1_Private_Void_0;

        private static readonly nint NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_UnityEngine_UIElements_TreeViewItemData_T___get_Current_Private_Virtual_Final_New_get_TreeViewItemData_1_T_0;

        private static readonly nint NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0;

        private static readonly nint NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0;

        private static readonly nint NativeMethodInfoPtr_System_Collections_Generic_IEnumerable_UnityEngine_UIElements_TreeViewItemData_T___GetEnumerator_Private_Virtual_Final_New_IEnumerator_1_TreeViewItemData_1_T_0;

        private static readonly nint NativeMethodInfoPtr_System_Collections_IEnumerable_GetEnumerator_Private_Virtual_Final_New_IEnumerator_0;

        /// <summary>
        /// Wraps an existing native object at pointer; no native constructor runs here.
        /// </summary>
        public _GetSelectedItems_d__1(nint pointer) : base(pointer)
        {
        }

        static _GetSelectedItems_d__1()
        {
            // Locates the nested type by name under the outer class pointer, then closes it with
            // the same two type arguments as the outer class. The outer class's pointer must
            // therefore already be stored for this lookup to find anything.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppInterop.Runtime.Il2CppClassPointerStore<TreeViewHelpers<T, TDefaultController>>.NativeClassPtr, "<GetSelectedItems>d__1"))).MakeGenericType(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]{Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<T>.NativeClassPtr)), Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<TDefaultController>.NativeClassPtr))})).TypeHandle.value);
            // Initialises the closed nested class before its fields and methods are bound. The
            // lookups that follow read the pointer stored on the previous line.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1>.NativeClassPtr);
            // Fields are looked up by their native names, which differ from the managed property
            // names above. The string passed here, not the property name, decides which field a
            // property reaches.
            TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1.NativeFieldInfoPtr___1__state = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1>.NativeClassPtr, "<>1__state");
            TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1.NativeFieldInfoPtr___2__current = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1>.NativeClassPtr, "<>2__current");
            TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1.NativeFieldInfoPtr___l__initialThreadId = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1>.NativeClassPtr, "<>l__initialThreadId");
            TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1.NativeFieldInfoPtr_treeView = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1>.NativeClassPtr, "treeView");
            TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1.NativeFieldInfoPtr___3__treeView = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1>.NativeClassPtr, "<>3__treeView");
            TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1.NativeFieldInfoPtr__defaultController_5__1 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1>.NativeClassPtr, "<defaultController>5__1");
            TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1.NativeFieldInfoPtr___s__2 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1>.NativeClassPtr, "<>s__2");
            TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1.NativeFieldInfoPtr__index_5__3 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1>.NativeClassPtr, "<index>5__3");
            TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1.NativeFieldInfoPtr__objectType_5__4 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1>.NativeClassPtr, "<objectType>5__4");
            // Method handles come from consecutive tokens on the nested class. Each wrapper above
            // uses exactly the handle whose name it carries.
            TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1.NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1>.NativeClassPtr, 100666817);
            TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1.NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1>.NativeClassPtr, 100666818);
            TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1>.NativeClassPtr, 100666819);
            TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1.NativeMethodInfoPtr___m__Finally1_Private_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1>.NativeClassPtr, 100666820);
            TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1.NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_UnityEngine_UIElements_TreeViewItemData_T___get_Current_Private_Virtual_Final_New_get_TreeViewItemData_1_T_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1>.NativeClassPtr, 100666821);
            TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1.NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1>.NativeClassPtr, 100666822);
            TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1.NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1>.NativeClassPtr, 100666823);
            TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1.NativeMethodInfoPtr_System_Collections_Generic_IEnumerable_UnityEngine_UIElements_TreeViewItemData_T___GetEnumerator_Private_Virtual_Final_New_IEnumerator_1_TreeViewItemData_1_T_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1>.NativeClassPtr, 100666824);
            TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1.NativeMethodInfoPtr_System_Collections_IEnumerable_GetEnumerator_Private_Virtual_Final_New_IEnumerator_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<TreeViewHelpers<T, TDefaultController>._GetSelectedItems_d__1>.NativeClassPtr, 100666825);
        }
    }
}
