/*
 * Exposes a native IL2CPP class to managed code as a thin proxy: no animation logic runs on the
 * managed side, and each wrapped method forwards to the runtime. The static constructor looks up
 * the native class once, then resolves one method handle per native method by metadata token and
 * keeps each handle in a static field. Each public method turns the wrapper and its arguments into
 * native pointers, invokes the matching handle through il2cpp_runtime_invoke, and rethrows any
 * native exception as a managed one. An instance either wraps a native pointer it is given, or
 * allocates a new native object and runs the native constructor on it.
 */
namespace UnityEngine.UIElements;

/// <summary>
/// Derives from Il2CppSystem.Object, whose base keeps the native object pointer that each method
/// below passes back to the runtime as the call target.
/// </summary>
public class EmptyStylePropertyAnimationSystem : Il2CppSystem.Object
{
    /// <summary>
    /// Handle for the StartTransition overload that takes float start and end values. Each field
    /// name encodes the native method's name, modifiers and parameter types, so overloads that
    /// share a native name still get distinct fields. Every handle is zero until the static
    /// constructor assigns it.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_StartTransition_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_Single_Single_Int32_Int32_Func_2_Single_Single_0;
    
    /// <summary>
    /// Handle for the StartTransition overload with Int32 start and end values.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_StartTransition_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_Int32_Int32_Int32_Int32_Func_2_Single_Single_0;
    
    private static readonly nint NativeMethodInfoPtr_StartTransition_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_Length_Length_Int32_Int32_Func_2_Single_Single_0;
    
    private static readonly nint NativeMethodInfoPtr_StartTransition_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_Color_Color_Int32_Int32_Func_2_Single_Single_0;
    
    /// <summary>
    /// Handle for StartTransitionEnum. Its parameter list matches the Int32 StartTransition handle
    /// above, so only the method name in the field keeps the two apart.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_StartTransitionEnum_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_Int32_Int32_Int32_Int32_Func_2_Single_Single_0;
    
    private static readonly nint NativeMethodInfoPtr_StartTransition_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_Background_Background_Int32_Int32_Func_2_Single_Single_0;
    
    private static readonly nint NativeMethodInfoPtr_StartTransition_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_FontDefinition_FontDefinition_Int32_Int32_Func_2_Single_Single_0;
    
    private static readonly nint NativeMethodInfoPtr_StartTransition_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_Font_Font_Int32_Int32_Func_2_Single_Single_0;
    
    /// <summary>
    /// Unlike the other StartTransition handles, this Cursor overload's name carries no
    /// Virtual_Final_New part. Its name reflects only a public method.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_StartTransition_Public_Boolean_VisualElement_StylePropertyId_Cursor_Cursor_Int32_Int32_Func_2_Single_Single_0;
    
    private static readonly nint NativeMethodInfoPtr_StartTransition_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_TextShadow_TextShadow_Int32_Int32_Func_2_Single_Single_0;
    
    private static readonly nint NativeMethodInfoPtr_StartTransition_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_Scale_Scale_Int32_Int32_Func_2_Single_Single_0;
    
    private static readonly nint NativeMethodInfoPtr_StartTransition_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_TransformOrigin_TransformOrigin_Int32_Int32_Func_2_Single_Single_0;
    
    private static readonly nint NativeMethodInfoPtr_StartTransition_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_Translate_Translate_Int32_Int32_Func_2_Single_Single_0;
    
    private static readonly nint NativeMethodInfoPtr_StartTransition_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_Rotate_Rotate_Int32_Int32_Func_2_Single_Single_0;
    
    private static readonly nint NativeMethodInfoPtr_StartTransition_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_BackgroundPosition_BackgroundPosition_Int32_Int32_Func_2_Single_Single_0;
    
    private static readonly nint NativeMethodInfoPtr_StartTransition_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_BackgroundRepeat_BackgroundRepeat_Int32_Int32_Func_2_Single_Single_0;
    
    private static readonly nint NativeMethodInfoPtr_StartTransition_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_BackgroundSize_BackgroundSize_Int32_Int32_Func_2_Single_Single_0;
    
    /// <summary>
    /// Handles for the two CancelAllAnimations overloads: this one takes no element, and the next
    /// takes the owning element. Each wrapper below must use the handle whose parameter list
    /// matches the argument array it builds.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_CancelAllAnimations_Public_Virtual_Final_New_Void_0;
    
    private static readonly nint NativeMethodInfoPtr_CancelAllAnimations_Public_Virtual_Final_New_Void_VisualElement_0;
    
    /// <summary>
    /// Handles for per-element, per-property operations. Each takes a VisualElement followed by a
    /// StylePropertyId in that order.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_CancelAnimation_Public_Virtual_Final_New_Void_VisualElement_StylePropertyId_0;
    
    private static readonly nint NativeMethodInfoPtr_HasRunningAnimation_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_0;
    
    private static readonly nint NativeMethodInfoPtr_UpdateAnimation_Public_Virtual_Final_New_Void_VisualElement_StylePropertyId_0;
    
    /// <summary>
    /// Handle for GetAllAnimations, which takes an element and a list of StylePropertyId values.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_GetAllAnimations_Public_Virtual_Final_New_Void_VisualElement_List_1_StylePropertyId_0;
    
    private static readonly nint NativeMethodInfoPtr_Update_Public_Virtual_Final_New_Void_0;
    
    /// <summary>
    /// Handle for the native instance constructor, invoked by the parameterless constructor at the
    /// end of the class.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    
    /// <summary>
    /// Wraps a native object that already exists. No native constructor runs here; the base class
    /// only records the pointer.
    /// </summary>
    public EmptyStylePropertyAnimationSystem(nint pointer) : base(pointer) {}
    
    /// <summary>
    /// Runs once, before the first use of the type, so the class pointer and every method handle
    /// are set before any wrapper method or constructor can read them.
    /// </summary>
    static EmptyStylePropertyAnimationSystem()
    {
      // The class pointer is resolved from the assembly, namespace and class name. It must be
      // stored before any token lookup below, because each lookup reads it back from the same
      // store.
      Il2CppInterop.Runtime.Il2CppClassPointerStore<EmptyStylePropertyAnimationSystem>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "EmptyStylePropertyAnimationSystem");
      // Initialises the native class, including its static state, before any of its methods are
      // resolved or called.
      Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmptyStylePropertyAnimationSystem>.NativeClassPtr);
      // Each handle is fetched by metadata token within the resolved class. The tokens here run
      // consecutively in the same order as the field declarations.
      NativeMethodInfoPtr_StartTransition_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_Single_Single_Int32_Int32_Func_2_Single_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmptyStylePropertyAnimationSystem>.NativeClassPtr, 100672838);
      NativeMethodInfoPtr_StartTransition_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_Int32_Int32_Int32_Int32_Func_2_Single_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmptyStylePropertyAnimationSystem>.NativeClassPtr, 100672839);
      NativeMethodInfoPtr_StartTransition_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_Length_Length_Int32_Int32_Func_2_Single_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmptyStylePropertyAnimationSystem>.NativeClassPtr, 100672840);
      NativeMethodInfoPtr_StartTransition_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_Color_Color_Int32_Int32_Func_2_Single_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmptyStylePropertyAnimationSystem>.NativeClassPtr, 100672841);
      NativeMethodInfoPtr_StartTransitionEnum_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_Int32_Int32_Int32_Int32_Func_2_Single_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmptyStylePropertyAnimationSystem>.NativeClassPtr, 100672842);
      NativeMethodInfoPtr_StartTransition_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_Background_Background_Int32_Int32_Func_2_Single_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmptyStylePropertyAnimationSystem>.NativeClassPtr, 100672843);
      NativeMethodInfoPtr_StartTransition_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_FontDefinition_FontDefinition_Int32_Int32_Func_2_Single_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmptyStylePropertyAnimationSystem>.NativeClassPtr, 100672844);
      NativeMethodInfoPtr_StartTransition_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_Font_Font_Int32_Int32_Func_2_Single_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmptyStylePropertyAnimationSystem>.NativeClassPtr, 100672845);
      NativeMethodInfoPtr_StartTransition_Public_Boolean_VisualElement_StylePropertyId_Cursor_Cursor_Int32_Int32_Func_2_Single_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmptyStylePropertyAnimationSystem>.NativeClassPtr, 100672846);
      NativeMethodInfoPtr_StartTransition_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_TextShadow_TextShadow_Int32_Int32_Func_2_Single_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmptyStylePropertyAnimationSystem>.NativeClassPtr, 100672847);
      NativeMethodInfoPtr_StartTransition_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_Scale_Scale_Int32_Int32_Func_2_Single_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmptyStylePropertyAnimationSystem>.NativeClassPtr, 100672848);
      NativeMethodInfoPtr_StartTransition_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_TransformOrigin_TransformOrigin_Int32_Int32_Func_2_Single_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmptyStylePropertyAnimationSystem>.NativeClassPtr, 100672849);
      NativeMethodInfoPtr_StartTransition_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_Translate_Translate_Int32_Int32_Func_2_Single_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmptyStylePropertyAnimationSystem>.NativeClassPtr, 100672850);
      NativeMethodInfoPtr_StartTransition_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_Rotate_Rotate_Int32_Int32_Func_2_Single_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmptyStylePropertyAnimationSystem>.NativeClassPtr, 100672851);
      NativeMethodInfoPtr_StartTransition_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_BackgroundPosition_BackgroundPosition_Int32_Int32_Func_2_Single_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmptyStylePropertyAnimationSystem>.NativeClassPtr, 100672852);
      NativeMethodInfoPtr_StartTransition_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_BackgroundRepeat_BackgroundRepeat_Int32_Int32_Func_2_Single_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmptyStylePropertyAnimationSystem>.NativeClassPtr, 100672853);
      NativeMethodInfoPtr_StartTransition_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_BackgroundSize_BackgroundSize_Int32_Int32_Func_2_Single_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmptyStylePropertyAnimationSystem>.NativeClassPtr, 100672854);
      // The two CancelAllAnimations handles differ only by token. Swapping them would make each
      // wrapper send the wrong number of arguments.
      NativeMethodInfoPtr_CancelAllAnimations_Public_Virtual_Final_New_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmptyStylePropertyAnimationSystem>.NativeClassPtr, 100672855);
      NativeMethodInfoPtr_CancelAllAnimations_Public_Virtual_Final_New_Void_VisualElement_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmptyStylePropertyAnimationSystem>.NativeClassPtr, 100672856);
      NativeMethodInfoPtr_CancelAnimation_Public_Virtual_Final_New_Void_VisualElement_StylePropertyId_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmptyStylePropertyAnimationSystem>.NativeClassPtr, 100672857);
      NativeMethodInfoPtr_HasRunningAnimation_Public_Virtual_Final_New_Boolean_VisualElement_StylePropertyId_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmptyStylePropertyAnimationSystem>.NativeClassPtr, 100672858);
      NativeMethodInfoPtr_UpdateAnimation_Public_Virtual_Final_New_Void_VisualElement_StylePropertyId_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmptyStylePropertyAnimationSystem>.NativeClassPtr, 100672859);
      NativeMethodInfoPtr_GetAllAnimations_Public_Virtual_Final_New_Void_VisualElement_List_1_StylePropertyId_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmptyStylePropertyAnimationSystem>.NativeClassPtr, 100672860);
      NativeMethodInfoPtr_Update_Public_Virtual_Final_New_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmptyStylePropertyAnimationSystem>.NativeClassPtr, 100672861);
      // The constructor handle is resolved last. The parameterless constructor relies on it being
      // set, which the static constructor guarantees before any instance is created.
      NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmptyStylePropertyAnimationSystem>.NativeClassPtr, 100672862);
    }

    /// <summary>
    /// Cancels every animation this system tracks, with no element filter. Blocks until the native
    /// call returns.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 4010, RefRangeEnd = 21881, XrefRangeStart = 4010, XrefRangeEnd = 21881, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    [Il2CppInterop.Common.Attributes.CallerCount(17871)]
    public unsafe virtual void CancelAllAnimations() {
      // The receiver uses the NotNull conversion, so a wrapper without a native object is rejected
      // before any runtime call.
      var il2cpp_method_pointer = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      // Passes null as the argument array because the native method takes no parameters. The
      // returned pointer is ignored, since the method is void.
      System.IntPtr ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CancelAllAnimations_Public_Virtual_Final_New_Void_0, il2cpp_method_pointer, null, out var exc);
      // Converts a native exception reported through exc into a managed throw. When no exception
      // occurred, execution simply continues.
      Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    
    /// <summary>
    /// Cancels only the animations that belong to the given element, by forwarding it to the
    /// per-element native overload.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 4010, RefRangeEnd = 21881, XrefRangeStart = 4010, XrefRangeEnd = 21881, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    [Il2CppInterop.Common.Attributes.CallerCount(17871)]
    public unsafe virtual void CancelAllAnimations(UnityEngine.UIElements.VisualElement owner) {
      var il2cpp_method_pointer = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      // The argument array holds one pointer per native parameter, in declaration order. A
      // reference-type argument goes in as its object pointer, not its address. The plain
      // conversion is used for owner, so a null element reaches the native method as a null
      // pointer rather than failing here.
      System.IntPtr* NativeMethodInfoPtr_owner_Public_Virtual_Final_New_Void_VisualElement_0 = stackalloc[] { Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(owner) };
      // The stack array is cast to void** as the runtime expects. It lives only for this call,
      // which is enough because the invoke is synchronous.
      System.IntPtr ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CancelAllAnimations_Public_Virtual_Final_New_Void_VisualElement_0, il2cpp_method_pointer, (void**) NativeMethodInfoPtr_owner_Public_Virtual_Final_New_Void_VisualElement_0, out var exc);
      Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    
    /// <summary>
    /// Forwards an element and a caller-supplied list to the native method. The list's native
    /// pointer is passed, not a copy, so any entries the native method writes are visible through
    /// the caller's list after the call.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 4010, RefRangeEnd = 21881, XrefRangeStart = 4010, XrefRangeEnd = 21881, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    [Il2CppInterop.Common.Attributes.CallerCount(17871)]
    public unsafe virtual void GetAllAnimations(UnityEngine.UIElements.VisualElement owner, Il2CppSystem.Collections.Generic.List<UnityEngine.UIElements.StyleSheets.StylePropertyId> propertyIds) {
      var il2cpp_method_pointer = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      // The pointer order must match the native signature: owner first, then propertyIds. With two
      // reference arguments, a swap would compile but hand the runtime the wrong object for each
      // parameter.
      System.IntPtr* NativeMethodInfoPtr_owner_Public_Virtual_Final_New_Void_VisualElement_List_1_StylePropertyId_0 = stackalloc[] { Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(owner),
                 Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(propertyIds) };
      // The call uses the handle resolved for the VisualElement plus List of StylePropertyId
      // signature. The void result pointer is discarded.
      System.IntPtr ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetAllAnimations_Public_Virtual_Final_New_Void_VisualElement_List_1_StylePropertyId_0, il2cpp_method_pointer, (void**) NativeMethodInfoPtr_owner_Public_Virtual_Final_New_Void_VisualElement_List_1_StylePropertyId_0, out var exc);
      Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    
    /// <summary>
    /// Advances the native animation system by one step, with no arguments and no return value. It
    /// follows the same receiver check, invoke and exception forwarding as the other wrappers.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 4010, RefRangeEnd = 21881, XrefRangeStart = 4010, XrefRangeEnd = 21881, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    [Il2CppInterop.Common.Attributes.CallerCount(17871)]
    public unsafe virtual void Update() {
      // Fails before the native call if the wrapper has no native object, the same as the other
      // instance methods.
      var il2cpp_method_pointer = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      System.IntPtr ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Update_Public_Virtual_Final_New_Void_0, il2cpp_method_pointer, null, out var exc);
      Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    
    /// <summary>
    /// Creates a new native instance in two steps. The chained this(...) call allocates an
    /// uninitialised native object of the resolved class and wraps it; the body then runs the
    /// native constructor on that object.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 14, RefRangeEnd = 2711, XrefRangeStart = 14, XrefRangeEnd = 2711, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    [Il2CppInterop.Common.Attributes.CallerCount(2697)]
    public unsafe EmptyStylePropertyAnimationSystem() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<EmptyStylePropertyAnimationSystem>.NativeClassPtr))  {
      // The pointer read back here is the one just allocated by the chained constructor, so the
      // native constructor runs on that same object.
      var il2cpp_method_pointer = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      // Runs the native parameterless constructor. Skipping this call would leave the allocated
      // object with no constructor run, so its fields would hold only their allocation-time state.
      System.IntPtr ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, il2cpp_method_pointer, null, out var exc);
      // A native constructor failure is rethrown here, so the caller gets an exception instead of
      // the new wrapper.
      Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
      
    }
}
