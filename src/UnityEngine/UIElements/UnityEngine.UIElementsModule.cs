/*
 * Managed wrappers for two native IL2CPP classes from the UIElements module. Each static
 * constructor looks up its native class by assembly, namespace and type name and stores it in
 * Il2CppClassPointerStore, then runs the class's native initializer. It then caches method handles
 * by metadata token, and for UIRenderer it also caches field handles by name. UIPainter2D here
 * only keeps those method handles. UIRenderer uses its field handles to read and write two
 * instance fields through raw offsets, and its parameterless constructor creates a native object
 * and then runs the native constructor on it. The C# runtime runs a static constructor before any
 * member of its type is used, so every handle is set before it is read.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using static Il2CppInterop.Runtime.IL2CPP;

namespace UnityEngine.UIElements;

/// <summary>
/// Abstract wrapper around the native UIPainter2D class. Its only instance constructor takes an
/// existing native pointer, so managed code never creates the native object here. The class holds
/// no instance state beyond what its base class keeps for that pointer.
/// </summary>
public abstract class UIPainter2D : Il2CppSystem.Object
{
    // Fields
    private static readonly IntPtr NativeMethodInfoPtr_Create_Public_Static_IntPtr_Boolean_0;
    /// <summary>
    /// Each of these static fields holds a native method handle that is written once, in the static
    /// constructor below. The suffix of each name repeats the native signature, so a name like this
    /// one lists the parameter and return types of the native method it points at.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_Destroy_Public_Static_Void_IntPtr_0;
    private static readonly IntPtr NativeMethodInfoPtr_Reset_Public_Static_Void_IntPtr_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetLineWidth_Public_Static_Single_IntPtr_0;
    private static readonly IntPtr NativeMethodInfoPtr_SetLineWidth_Public_Static_Void_IntPtr_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetStrokeColor_Public_Static_Color_IntPtr_0;
    private static readonly IntPtr NativeMethodInfoPtr_SetStrokeColor_Public_Static_Void_IntPtr_Color_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetStrokeGradient_Public_Static_Gradient_IntPtr_0;
    private static readonly IntPtr NativeMethodInfoPtr_SetStrokeGradient_Public_Static_Void_IntPtr_Gradient_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetFillColor_Public_Static_Color_IntPtr_0;
    private static readonly IntPtr NativeMethodInfoPtr_SetFillColor_Public_Static_Void_IntPtr_Color_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetLineJoin_Public_Static_LineJoin_IntPtr_0;
    private static readonly IntPtr NativeMethodInfoPtr_SetLineJoin_Public_Static_Void_IntPtr_LineJoin_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetLineCap_Public_Static_LineCap_IntPtr_0;
    private static readonly IntPtr NativeMethodInfoPtr_SetLineCap_Public_Static_Void_IntPtr_LineCap_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetMiterLimit_Public_Static_Single_IntPtr_0;
    private static readonly IntPtr NativeMethodInfoPtr_SetMiterLimit_Public_Static_Void_IntPtr_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_BeginPath_Public_Static_Void_IntPtr_0;
    private static readonly IntPtr NativeMethodInfoPtr_MoveTo_Public_Static_Void_IntPtr_Vector2_0;
    private static readonly IntPtr NativeMethodInfoPtr_LineTo_Public_Static_Void_IntPtr_Vector2_0;
    private static readonly IntPtr NativeMethodInfoPtr_ArcTo_Public_Static_Void_IntPtr_Vector2_Vector2_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_Arc_Public_Static_Void_IntPtr_Vector2_Single_Single_Single_ArcDirection_0;
    private static readonly IntPtr NativeMethodInfoPtr_BezierCurveTo_Public_Static_Void_IntPtr_Vector2_Vector2_Vector2_0;
    private static readonly IntPtr NativeMethodInfoPtr_QuadraticCurveTo_Public_Static_Void_IntPtr_Vector2_Vector2_0;
    private static readonly IntPtr NativeMethodInfoPtr_ClosePath_Public_Static_Void_IntPtr_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetBBox_Public_Static_Rect_IntPtr_0;
    private static readonly IntPtr NativeMethodInfoPtr_Stroke_Public_Static_MeshWriteDataInterface_IntPtr_0;
    private static readonly IntPtr NativeMethodInfoPtr_Fill_Public_Static_MeshWriteDataInterface_IntPtr_FillRule_0;
    private static readonly IntPtr NativeMethodInfoPtr_TakeStrokeSnapshot_Public_Static_Int32_IntPtr_0;
    private static readonly IntPtr NativeMethodInfoPtr_TakeFillSnapshot_Public_Static_Int32_IntPtr_FillRule_0;
    private static readonly IntPtr NativeMethodInfoPtr_ClearSnapshots_Public_Static_Void_IntPtr_0;
    private static readonly IntPtr NativeMethodInfoPtr_ExecuteSnapshotFromJob_Public_Static_MeshWriteDataInterface_IntPtr_Int32_0;
    /// <summary>
    /// The fields from here to the end of the list hold handles for the "_Injected" natives. By
    /// their names, these pass struct values by reference and the gradient as a raw IntPtr, where
    /// the methods above take or return the values directly. They are filled from the second run of
    /// consecutive tokens in the static constructor.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_GetStrokeColor_Injected_Private_Static_Void_IntPtr_byref_Color_0;
    private static readonly IntPtr NativeMethodInfoPtr_SetStrokeColor_Injected_Private_Static_Void_IntPtr_byref_Color_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetStrokeGradient_Injected_Private_Static_IntPtr_IntPtr_0;
    private static readonly IntPtr NativeMethodInfoPtr_SetStrokeGradient_Injected_Private_Static_Void_IntPtr_IntPtr_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetFillColor_Injected_Private_Static_Void_IntPtr_byref_Color_0;
    private static readonly IntPtr NativeMethodInfoPtr_SetFillColor_Injected_Private_Static_Void_IntPtr_byref_Color_0;
    private static readonly IntPtr NativeMethodInfoPtr_MoveTo_Injected_Private_Static_Void_IntPtr_byref_Vector2_0;
    private static readonly IntPtr NativeMethodInfoPtr_LineTo_Injected_Private_Static_Void_IntPtr_byref_Vector2_0;
    private static readonly IntPtr NativeMethodInfoPtr_ArcTo_Injected_Private_Static_Void_IntPtr_byref_Vector2_byref_Vector2_Single_0;
    private static readonly IntPtr NativeMethodInfoPtr_Arc_Injected_Private_Static_Void_IntPtr_byref_Vector2_Single_Single_Single_ArcDirection_0;
    private static readonly IntPtr NativeMethodInfoPtr_BezierCurveTo_Injected_Private_Static_Void_IntPtr_byref_Vector2_byref_Vector2_byref_Vector2_0;
    private static readonly IntPtr NativeMethodInfoPtr_QuadraticCurveTo_Injected_Private_Static_Void_IntPtr_byref_Vector2_byref_Vector2_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetBBox_Injected_Private_Static_Void_IntPtr_byref_Rect_0;
    private static readonly IntPtr NativeMethodInfoPtr_Stroke_Injected_Private_Static_Void_IntPtr_byref_MeshWriteDataInterface_0;
    private static readonly IntPtr NativeMethodInfoPtr_Fill_Injected_Private_Static_Void_IntPtr_FillRule_byref_MeshWriteDataInterface_0;
    private static readonly IntPtr NativeMethodInfoPtr_ExecuteSnapshotFromJob_Injected_Private_Static_Void_IntPtr_Int32_byref_MeshWriteDataInterface_0;

    // Constructors
    public UIPainter2D(IntPtr pointer) : base(pointer) { }
    /// <summary>
    /// Runs once, before any static field of this class is read. The class pointer must be stored
    /// first, because every later lookup passes it to GetIl2CppMethodByToken. Moving a lookup above
    /// that line would hand the runtime a zero class pointer.
    /// </summary>
    static UIPainter2D()
    {
        // Finds the native class by assembly file name, namespace and type name. The pointer is
        // kept in the generic Il2CppClassPointerStore, where other interop code can look up the
        // native class for this managed type.
        Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "UIPainter2D");
        // Runs the native class's static initialization before any of its methods are looked up or
        // called, so native statics are ready when a cached handle is first used.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr);
        // Each token maps to exactly one field. The tokens run one after another in the same order
        // as the field declarations, so a new handle must be added with its own token in both
        // places.
        NativeMethodInfoPtr_Create_Public_Static_IntPtr_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668738);
        NativeMethodInfoPtr_Destroy_Public_Static_Void_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668739);
        NativeMethodInfoPtr_Reset_Public_Static_Void_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668740);
        NativeMethodInfoPtr_GetLineWidth_Public_Static_Single_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668741);
        NativeMethodInfoPtr_SetLineWidth_Public_Static_Void_IntPtr_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668742);
        NativeMethodInfoPtr_GetStrokeColor_Public_Static_Color_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668743);
        NativeMethodInfoPtr_SetStrokeColor_Public_Static_Void_IntPtr_Color_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668744);
        NativeMethodInfoPtr_GetStrokeGradient_Public_Static_Gradient_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668745);
        NativeMethodInfoPtr_SetStrokeGradient_Public_Static_Void_IntPtr_Gradient_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668746);
        NativeMethodInfoPtr_GetFillColor_Public_Static_Color_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668747);
        NativeMethodInfoPtr_SetFillColor_Public_Static_Void_IntPtr_Color_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668748);
        NativeMethodInfoPtr_GetLineJoin_Public_Static_LineJoin_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668749);
        NativeMethodInfoPtr_SetLineJoin_Public_Static_Void_IntPtr_LineJoin_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668750);
        NativeMethodInfoPtr_GetLineCap_Public_Static_LineCap_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668751);
        NativeMethodInfoPtr_SetLineCap_Public_Static_Void_IntPtr_LineCap_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668752);
        NativeMethodInfoPtr_GetMiterLimit_Public_Static_Single_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668753);
        NativeMethodInfoPtr_SetMiterLimit_Public_Static_Void_IntPtr_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668754);
        NativeMethodInfoPtr_BeginPath_Public_Static_Void_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668755);
        NativeMethodInfoPtr_MoveTo_Public_Static_Void_IntPtr_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668756);
        NativeMethodInfoPtr_LineTo_Public_Static_Void_IntPtr_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668757);
        NativeMethodInfoPtr_ArcTo_Public_Static_Void_IntPtr_Vector2_Vector2_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668758);
        NativeMethodInfoPtr_Arc_Public_Static_Void_IntPtr_Vector2_Single_Single_Single_ArcDirection_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668759);
        NativeMethodInfoPtr_BezierCurveTo_Public_Static_Void_IntPtr_Vector2_Vector2_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668760);
        NativeMethodInfoPtr_QuadraticCurveTo_Public_Static_Void_IntPtr_Vector2_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668761);
        NativeMethodInfoPtr_ClosePath_Public_Static_Void_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668762);
        NativeMethodInfoPtr_GetBBox_Public_Static_Rect_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668763);
        NativeMethodInfoPtr_Stroke_Public_Static_MeshWriteDataInterface_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668764);
        NativeMethodInfoPtr_Fill_Public_Static_MeshWriteDataInterface_IntPtr_FillRule_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668765);
        NativeMethodInfoPtr_TakeStrokeSnapshot_Public_Static_Int32_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668766);
        NativeMethodInfoPtr_TakeFillSnapshot_Public_Static_Int32_IntPtr_FillRule_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668767);
        NativeMethodInfoPtr_ClearSnapshots_Public_Static_Void_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668768);
        NativeMethodInfoPtr_ExecuteSnapshotFromJob_Public_Static_MeshWriteDataInterface_IntPtr_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668769);
        // From here the tokens continue in sequence for the "_Injected" handles, again in the
        // order the fields are declared.
        NativeMethodInfoPtr_GetStrokeColor_Injected_Private_Static_Void_IntPtr_byref_Color_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668770);
        NativeMethodInfoPtr_SetStrokeColor_Injected_Private_Static_Void_IntPtr_byref_Color_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668771);
        NativeMethodInfoPtr_GetStrokeGradient_Injected_Private_Static_IntPtr_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668772);
        NativeMethodInfoPtr_SetStrokeGradient_Injected_Private_Static_Void_IntPtr_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668773);
        NativeMethodInfoPtr_GetFillColor_Injected_Private_Static_Void_IntPtr_byref_Color_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668774);
        NativeMethodInfoPtr_SetFillColor_Injected_Private_Static_Void_IntPtr_byref_Color_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668775);
        NativeMethodInfoPtr_MoveTo_Injected_Private_Static_Void_IntPtr_byref_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668776);
        NativeMethodInfoPtr_LineTo_Injected_Private_Static_Void_IntPtr_byref_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668777);
        NativeMethodInfoPtr_ArcTo_Injected_Private_Static_Void_IntPtr_byref_Vector2_byref_Vector2_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668778);
        NativeMethodInfoPtr_Arc_Injected_Private_Static_Void_IntPtr_byref_Vector2_Single_Single_Single_ArcDirection_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668779);
        NativeMethodInfoPtr_BezierCurveTo_Injected_Private_Static_Void_IntPtr_byref_Vector2_byref_Vector2_byref_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668780);
        NativeMethodInfoPtr_QuadraticCurveTo_Injected_Private_Static_Void_IntPtr_byref_Vector2_byref_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668781);
        NativeMethodInfoPtr_GetBBox_Injected_Private_Static_Void_IntPtr_byref_Rect_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668782);
        NativeMethodInfoPtr_Stroke_Injected_Private_Static_Void_IntPtr_byref_MeshWriteDataInterface_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668783);
        NativeMethodInfoPtr_Fill_Injected_Private_Static_Void_IntPtr_FillRule_byref_MeshWriteDataInterface_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668784);
        NativeMethodInfoPtr_ExecuteSnapshotFromJob_Injected_Private_Static_Void_IntPtr_Int32_byref_MeshWriteDataInterface_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIPainter2D>.NativeClassPtr, 100668785);
    }
}

/// <summary>
/// Sealed wrapper for the native UIRenderer, which derives from the Renderer wrapper. It exposes
/// two native instance fields as properties that read and write the native object's memory
/// directly. It can wrap an existing pointer or create a new native instance.
/// </summary>
public sealed class UIRenderer : Renderer
{
    /// <summary>
    /// Field handles, not offsets. The property accessors ask the runtime for the byte offset from
    /// these handles on every access.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_commandLists;
    private static readonly IntPtr NativeFieldInfoPtr_skipRendering;
    /// <summary>
    /// Method handles resolved by token in the static constructor. Of these, only the constructor
    /// handle is invoked in this class.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_SetNativeData_Internal_Void_Int32_Int32_Material_0;
    private static readonly IntPtr NativeMethodInfoPtr_OnRenderNodeExecute_Private_Static_Void_UIRenderer_Int32_Int32_0;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_SetNativeData_Injected_Private_Static_Void_IntPtr_Int32_Int32_IntPtr_0;

    // Fields
    public unsafe Il2CppReferenceArray<Il2CppSystem.Collections.Generic.List<UnityEngine.UIElements.UIR.CommandList>> commandLists 
    {
        // Reads the native reference stored in the field and turns it into a managed array
        // wrapper. No copy of the array is made: the wrapper refers to the same native array.
        get
        {
            // Gets the native address of this wrapper, which is the base that the field offset is
            // added to.
            IntPtr thisPtr = Il2CppObjectBaseToPtrNotNull(this);
            // Field address = object base + the runtime-reported offset. For example, a base of
            // 0x1000 with an offset of 0x40 gives 0x1040.
            IntPtr objectPointer = thisPtr + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_commandLists);
            IntPtr returnValue;

            // The field holds a pointer to a native array object, so one pointer-sized value is
            // read here.
            returnValue = *(IntPtr*) objectPointer;
            Il2CppReferenceArray<Il2CppSystem.Collections.Generic.List<UnityEngine.UIElements.UIR.CommandList>> returnObject;

            // A zero pointer means the native field is null, so the getter returns a managed null
            // instead of wrapping address zero.
            if (returnValue == IntPtr.Zero)
            {
                returnObject = null;
            }
            else
                returnObject = Il2CppObjectPool.Get<Il2CppReferenceArray<Il2CppSystem.Collections.Generic.List<UnityEngine.UIElements.UIR.CommandList>>>(returnValue);

            // Any other value comes back as the wrapper that Il2CppObjectPool.Get returns for that
            // native pointer.
            return returnObject;
        }

        // Stores a new array reference into the native field.
        set
        {
            IntPtr thisPtr = Il2CppObjectBaseToPtrNotNull(this);
            // The store goes through il2cpp_gc_wbarrier_set_field rather than a raw pointer write,
            // so the garbage collector is told about the new reference held by this object. A
            // plain write could let the collector miss the array. Il2CppObjectBaseToPtr (not the
            // NotNull form) is used for the value, which lets the field be set to null.
            IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (IntPtr) ((byte*) thisPtr + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_commandLists)), Il2CppObjectBaseToPtr(value));
        }
    }
    /// <summary>
    /// Wraps a native bool field. Because it is a plain value and not a reference, both accessors
    /// touch memory directly with no pool lookup and no write barrier.
    /// </summary>
    public unsafe bool skipRendering
    {
        // The offset is computed the same way as for commandLists, from the field handle on each
        // call.
        get
        {
            IntPtr thisPtr = Il2CppObjectBaseToPtrNotNull(this);
            IntPtr objectPointer = thisPtr + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_skipRendering);
            bool returnValue;
            // The bytes at the field address are reinterpreted as a C# bool, so the native field
            // must use the same bool layout.
            returnValue = *(bool*) objectPointer;
            return returnValue;
        }

        // Writes the bool straight into the native object at the field's offset. Nothing else is
        // notified of the change.
        set
        {
            IntPtr thisPtr = Il2CppObjectBaseToPtrNotNull(this);
            *(bool*) (void*) ((IntPtr) thisPtr + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_skipRendering)) = value;
        }
    }

    // Constructors
    public UIRenderer(IntPtr pointer) : base(pointer) { }

    /// <summary>
    /// The class pointer is stored and the native class initialized before the field and method
    /// lookups, because each lookup below passes that class pointer.
    /// </summary>
    static UIRenderer()
    {
        Il2CppClassPointerStore<UIRenderer>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "UIRenderer");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UIRenderer>.NativeClassPtr);
        // Fields are found by their exact native names, unlike methods, which are found by token.
        // Renaming the native field would leave this handle unresolved.
        NativeFieldInfoPtr_commandLists = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UIRenderer>.NativeClassPtr, "commandLists");
        NativeFieldInfoPtr_skipRendering = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UIRenderer>.NativeClassPtr, "skipRendering");
        // The four method handles take consecutive tokens, following on directly from the last
        // token used in UIPainter2D.
        NativeMethodInfoPtr_SetNativeData_Internal_Void_Int32_Int32_Material_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIRenderer>.NativeClassPtr, 100668786);
        NativeMethodInfoPtr_OnRenderNodeExecute_Private_Static_Void_UIRenderer_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIRenderer>.NativeClassPtr, 100668787);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIRenderer>.NativeClassPtr, 100668788);
        NativeMethodInfoPtr_SetNativeData_Injected_Private_Static_Void_IntPtr_Int32_Int32_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIRenderer>.NativeClassPtr, 100668789);
    }

    /// <summary>
    /// Creates a new native UIRenderer. The chained this(pointer) call first allocates an
    /// uninitialized native object with il2cpp_object_new and binds this wrapper to it. Only after
    /// that does the body run the native parameterless constructor on that object.
    /// </summary>
    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 321704, RefRangeEnd = 321706, XrefRangeStart = 321704, XrefRangeEnd = 321706, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe UIRenderer() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UIRenderer>.NativeClassPtr))
    {
        // Receives a native exception pointer from the runtime call, if the constructor throws
        // one.
        IntPtr exc;
        // The native constructor takes no arguments, so a null argument array is passed.
        void** args = null;

        // Invokes the native constructor with this object as the instance. Its return value is not
        // used, because a constructor returns nothing.
        IntPtr ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppObjectBaseToPtrNotNull(this), args, out exc);
        // If the native constructor threw, the exception is raised here on the managed side, so a
        // failed construction does not pass silently.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
}
