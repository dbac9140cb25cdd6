/*
 * WidgetProxy is a managed handle to a native object named in its NativeClass attribute, and is
 * created by a native call in its constructor. Proxies form a parent and child tree through
 * AddChild, SetParent and RemoveFromParent. They carry alpha, an enabled flag and a name, and
 * expose a computed finalAlpha. Native resources are released by calling Dispose explicitly.
 */
using System;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    [NativeClass("UI::WidgetProxy")]
    public sealed class WidgetProxy
    {
        [ThreadAndSerializationSafe()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void Internal_CreateWidgetProxy();

        /// <summary>
        /// m_Ptr is set to zero before Internal_CreateWidgetProxy runs, so the native call always
        /// starts from a zero handle.
        /// </summary>
        public WidgetProxy()
        {
            m_Ptr = IntPtr.Zero;
            Internal_CreateWidgetProxy();
        }

        /// <summary>
        /// The class does not implement IDisposable, so a using block cannot call Dispose and it
        /// has to be called directly.
        /// </summary>
        [ThreadAndSerializationSafe()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern void Dispose();

        public extern float finalAlpha { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public extern float alpha { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public extern bool enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public extern string parentName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public extern string ownerName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public extern string canvasName { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The tree changes go through static shims that pass this as self, with the other proxy as
        /// a separate argument.
        /// </summary>
        public void AddChild(WidgetProxy widget) { INTERNAL_CALL_AddChild(this, widget); }
        [MethodImpl(MethodImplOptions.InternalCall)] extern private static void INTERNAL_CALL_AddChild(WidgetProxy self, WidgetProxy widget);
        public void RemoveFromParent() { INTERNAL_CALL_RemoveFromParent(this); }
        [MethodImpl(MethodImplOptions.InternalCall)] extern private static void INTERNAL_CALL_RemoveFromParent(WidgetProxy self);
        public extern string name { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public void SetParent(WidgetProxy parent) { INTERNAL_CALL_SetParent(this, parent); }
        [MethodImpl(MethodImplOptions.InternalCall)] extern private static void INTERNAL_CALL_SetParent(WidgetProxy self, WidgetProxy parent);
        /// <summary>
        /// SetForceFinalAlpha and CalcFinalAlpha both act on final alpha, and CalcFinalAlpha takes
        /// an int frame argument.
        /// </summary>
        public void SetForceFinalAlpha(bool val) { INTERNAL_CALL_SetForceFinalAlpha(this, val); }
        [MethodImpl(MethodImplOptions.InternalCall)] extern private static void INTERNAL_CALL_SetForceFinalAlpha(WidgetProxy self, bool val);
        [MethodImpl(MethodImplOptions.InternalCall)] public extern float CalcFinalAlpha(int frame);

        /// <summary>
        /// The IntPtr is internal, so other types in the same assembly can read or set it.
        /// </summary>
        internal IntPtr m_Ptr;
    }
}
