/*
 * Exposes the native GUIElement to managed code by forwarding each wrapped call into the IL2CPP
 * runtime. The static constructor stores the class pointer, runs native class initialization and
 * resolves method handles by name, return type and parameter type names, and every wrapper below
 * depends on those handles being set. Each wrapper packs its arguments into a stack array of
 * pointers, calls il2cpp_runtime_invoke, turns any reported native exception into a managed throw
 * and, for the rectangle queries, reads the Rect out of the boxed result.
 */
using System;
using UnhollowerBaseLib;

namespace UnityEngine
{
    /// <summary>
    /// Managed proxy over the native GUIElement; only the rectangle queries and constructors are
    /// wrapped here.
    /// </summary>
    public class GUIElement : Behaviour
    {
        /// <summary>
        /// Each handle is looked up once for the whole class and then shared by all instances; the
        /// fields stay read-only after the static constructor sets them.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_HitTest_Public_Boolean_Vector3_0;
        private static readonly IntPtr NativeMethodInfoPtr_HitTest_Public_Boolean_Vector3_Camera_0;
        private static readonly IntPtr NativeMethodInfoPtr_GetScreenRect_Public_Rect_Camera_0;
        private static readonly IntPtr NativeMethodInfoPtr_GetScreenRect_Public_Rect_0;
        private static readonly IntPtr NativeMethodInfoPtr_GetScreenRect_Private_Rect_Rect_0;
        private static readonly IntPtr NativeMethodInfoPtr_HitTest_Private_Boolean_Vector2_Rect_0;
        private static readonly IntPtr NativeMethodInfoPtr_GetCameraOrWindowRect_Private_Static_Rect_Camera_0;
        private static readonly IntPtr NativeMethodInfoPtr_GetScreenRect_Injected_Private_Void_byref_Rect_byref_Rect_0;
        private static readonly IntPtr NativeMethodInfoPtr_HitTest_Injected_Private_Boolean_byref_Vector2_byref_Rect_0;

        static GUIElement()
        {
            Il2CppClassPointerStore<GUIElement>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "GUIElement");
            // Native class initialization runs after the pointer is stored and before any handle
            // is resolved or invoked.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GUIElement>.NativeClassPtr);
            // Parameter lists are matched as type-name strings, so an empty array selects the
            // parameterless overload, and methods with the same name are told apart only by these
            // lists.
            NativeMethodInfoPtr_Method_Public_Void_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<GUIElement>.NativeClassPtr, false, ".ctor", "System.Void", new string[0]);
            NativeMethodInfoPtr_HitTest_Public_Boolean_Vector3_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<GUIElement>.NativeClassPtr, false, "HitTest", "System.Boolean", new string[] { "UnityEngine.Vector3" });
            NativeMethodInfoPtr_HitTest_Public_Boolean_Vector3_Camera_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<GUIElement>.NativeClassPtr, false, "HitTest", "System.Boolean", new string[] { "UnityEngine.Vector3", "UnityEngine.Camera" });
            NativeMethodInfoPtr_GetScreenRect_Public_Rect_Camera_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<GUIElement>.NativeClassPtr, false, "GetScreenRect", "UnityEngine.Rect", new string[] { "UnityEngine.Camera" });
            NativeMethodInfoPtr_GetScreenRect_Public_Rect_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<GUIElement>.NativeClassPtr, false, "GetScreenRect", "UnityEngine.Rect", new string[0]);
            // Three GetScreenRect handles share a name and return type; they differ only in taking
            // a Camera, nothing, or a Rect.
            NativeMethodInfoPtr_GetScreenRect_Private_Rect_Rect_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<GUIElement>.NativeClassPtr, false, "GetScreenRect", "UnityEngine.Rect", new string[] { "UnityEngine.Rect" });
            NativeMethodInfoPtr_HitTest_Private_Boolean_Vector2_Rect_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<GUIElement>.NativeClassPtr, false, "HitTest", "System.Boolean", new string[] { "UnityEngine.Vector2", "UnityEngine.Rect" });
            NativeMethodInfoPtr_GetCameraOrWindowRect_Private_Static_Rect_Camera_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<GUIElement>.NativeClassPtr, false, "GetCameraOrWindowRect", "UnityEngine.Rect", new string[] { "UnityEngine.Camera" });
            // A trailing ampersand on a type name marks a by-reference parameter in the native
            // signature.
            NativeMethodInfoPtr_GetScreenRect_Injected_Private_Void_byref_Rect_byref_Rect_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<GUIElement>.NativeClassPtr, false, "GetScreenRect_Injected", "System.Void", new string[] { "UnityEngine.Rect&", "UnityEngine.Rect&" });
            NativeMethodInfoPtr_HitTest_Injected_Private_Boolean_byref_Vector2_byref_Rect_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<GUIElement>.NativeClassPtr, false, "HitTest_Injected", "System.Boolean", new string[] { "UnityEngine.Vector2&", "UnityEngine.Rect&" });
        }

        /// <summary>
        /// A null camera is passed on as a null pointer, not rejected, because
        /// Il2CppObjectBaseToPtr allows null.
        /// </summary>
        public unsafe Rect GetScreenRect(Camera camera)
        {
            // Checks this for null up front, before the argument array is filled or any native
            // call is made.
            UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            // One slot, matching the single Camera parameter of the resolved overload.
            IntPtr* ptr = stackalloc IntPtr[1];
            ptr[0] = UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtr(camera);
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(GUIElement.NativeMethodInfoPtr_GetScreenRect_Public_Rect_Camera_0, UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
            // Raised before unboxing, so a failed native call throws instead of reading a result.
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // Rect is a value type, so the native call returns a boxed object; unboxing gives a
            // pointer to its data, which is copied out here.
            return *(Rect*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
        }

        public unsafe Rect GetScreenRect()
        {
            UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            // There are no arguments, so a null argument pointer is passed instead of a stack
            // array.
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(GUIElement.NativeMethodInfoPtr_GetScreenRect_Public_Rect_0, UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return *(Rect*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
        }

        /// <summary>
        /// Static native method, so IntPtr.Zero is passed as the target instead of an object.
        /// </summary>
        public static unsafe Rect GetCameraOrWindowRect(Camera camera)
        {
            IntPtr exception = IntPtr.Zero;
            IntPtr* ptr = stackalloc IntPtr[1];
            // Unlike the instance overloads, no null check on this runs first, since the call has
            // no instance target.
            ptr[0] = UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtr(camera);
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(GUIElement.NativeMethodInfoPtr_GetCameraOrWindowRect_Private_Static_Rect_Camera_0, IntPtr.Zero, (void**)ptr, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return *(Rect*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
        }

        /// <summary>
        /// Allocates a native object and runs its parameterless native constructor on it.
        /// </summary>
        public unsafe GUIElement()
            : base(UnhollowerBaseLib.IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<GUIElement>.NativeClassPtr))
        {
            IntPtr exception = IntPtr.Zero;
            // Invoked on the object the base constructor just received from il2cpp_object_new, so
            // the native constructor initializes that same object.
            IL2CPP.il2cpp_runtime_invoke(GUIElement.NativeMethodInfoPtr_Method_Public_Void_0, UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Wraps an existing native object without running a native constructor.
        /// </summary>
        public GUIElement(IntPtr pointer)
            : base(pointer)
        {
        }

        /// <summary>
        /// The new modifier hides Behaviour's property, so this returns the type built from
        /// GUIElement's own class pointer.
        /// </summary>
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.", false)]
        public new static Il2CppSystem.Type Il2CppType
        {
            get
            {
                return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<GUIElement>.NativeClassPtr));
            }
        }
    }
}
