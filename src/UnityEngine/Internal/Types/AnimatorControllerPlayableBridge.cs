/*
 * Lets a caller that deals only in 64-bit values drive an animator controller playable, with each
 * IAnimatorControllerPlayable call exposed as a static entry point of one shared signature. Every
 * method turns the instance handle back into an object through
 * WinRTBridge.GCHandledObjects.GCHandleToObject, casts it to the interface, decodes its arguments
 * from the args block and makes one interface call. The args block is read as consecutive 8-byte
 * slots, one per argument, and each slot is reinterpreted in place as the type that argument
 * needs. Calls with no result return -1. Calls with a result cast it to object and return the
 * handle that ObjectToGCHandle gives for it, so the caller must resolve that handle to read the
 * value.
 */
namespace UnityEngine.Internal.Types
{
    /// <summary>
    /// The class has no fields and every member is static, so these entry points can be called in
    /// any order. Any state that carries between calls lives in the objects behind the handles.
    /// </summary>
    public sealed unsafe class AnimatorControllerPlayableBridge : __RuntimeMethodHelper
    {
        /// <summary>
        /// Reads four slots from their first bytes: an Int32 hash from slot 0, a Single from slot
        /// 1, an Int32 from slot 2 and a Single from slot 3. It passes them unchanged to CrossFade.
        /// A float must be stored as its raw 4-byte bit pattern, not converted to an integer: 0.25f
        /// written as the long 0 is read back as 0.0f.
        /// </summary>
        public static unsafe global::System.Int64 CrossFadeByHash(System.Int64 instance, global::System.Int64* args)
        {
            ((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CrossFade(*(global::System.Int32*)args, *(global::System.Single*)(args + 1), *(global::System.Int32*)(args + 2), *(global::System.Single*)(args + 3));
            // A cross-fade has no result, so the fixed -1 stands in place of a handle and is not
            // meant to be resolved.
            return -1L;
        }

        /// <summary>
        /// Uses the same layout as CrossFadeByHash, except that slot 0 holds a pointer to a
        /// null-terminated UTF-16 string. Marshal.PtrToStringUni copies it into a managed string,
        /// and a zero pointer yields a null name. The native text only has to stay valid until that
        /// copy is made.
        /// </summary>
        public static unsafe global::System.Int64 CrossFadeByName(System.Int64 instance, global::System.Int64* args)
        {
            ((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CrossFade(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(global::System.IntPtr*)args), *(global::System.Single*)(args + 1), *(global::System.Int32*)(args + 2), *(global::System.Single*)(args + 3));
            return -1L;
        }

        /// <summary>
        /// Matches CrossFadeByHash slot for slot but calls CrossFadeInFixedTime. The same four-slot
        /// block can therefore be sent to either entry point, and only the interface method
        /// differs.
        /// </summary>
        public static unsafe global::System.Int64 CrossFadeInFixedTimeByHash(System.Int64 instance, global::System.Int64* args)
        {
            ((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CrossFadeInFixedTime(*(global::System.Int32*)args, *(global::System.Single*)(args + 1), *(global::System.Int32*)(args + 2), *(global::System.Single*)(args + 3));
            return -1L;
        }

        /// <summary>
        /// Uses the string-pointer slot 0 of CrossFadeByName with the remaining slots of
        /// CrossFadeInFixedTimeByHash.
        /// </summary>
        public static unsafe global::System.Int64 CrossFadeInFixedTimeByName(System.Int64 instance, global::System.Int64* args)
        {
            ((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CrossFadeInFixedTime(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(global::System.IntPtr*)args), *(global::System.Single*)(args + 1), *(global::System.Int32*)(args + 2), *(global::System.Single*)(args + 3));
            return -1L;
        }

        /// <summary>
        /// Takes an Int32 from slot 0. The result is cast to object before ObjectToGCHandle, which
        /// boxes it if it is a value type, and the handle for that object is returned.
        /// </summary>
        public static unsafe global::System.Int64 GetAnimatorTransitionInfo2(System.Int64 instance, global::System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Object)((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetAnimatorTransitionInfo(*(global::System.Int32*)args));
        }

        /// <summary>
        /// Example: if slot 0 holds hash 42 and GetBool returns true, true is boxed into a bool
        /// object and that object's handle is returned. The caller reads the bool by resolving the
        /// handle, not from the returned number.
        /// </summary>
        public static unsafe global::System.Int64 GetBoolByHash(System.Int64 instance, global::System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Object)((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetBool(*(global::System.Int32*)args));
        }

        /// <summary>
        /// The name is copied from the UTF-16 pointer in slot 0; a zero pointer passes null to
        /// GetBool.
        /// </summary>
        public static unsafe global::System.Int64 GetBoolByName(System.Int64 instance, global::System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Object)((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetBool(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(global::System.IntPtr*)args)));
        }

        /// <summary>
        /// Takes a layer index from slot 0 and returns one handle to the whole result object rather
        /// than to its contents.
        /// </summary>
        public static unsafe global::System.Int64 GetCurrentAnimatorClipInfo2(System.Int64 instance, global::System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Object)((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetCurrentAnimatorClipInfo(*(global::System.Int32*)args));
        }

        /// <summary>
        /// Slot 1 holds a handle, not a raw value. It is resolved with GCHandleToObject and cast to
        /// List&lt;AnimatorClipInfo&gt;, and an object of another type makes the cast throw
        /// InvalidCastException. The list itself is passed, so the caller reads whatever the call
        /// leaves in it through its own handle afterward.
        /// </summary>
        public static unsafe global::System.Int64 GetCurrentAnimatorClipInfoInto(System.Int64 instance, global::System.Int64* args)
        {
            ((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetCurrentAnimatorClipInfo(*(global::System.Int32*)args, (global::System.Collections.Generic.List<global::UnityEngine.AnimatorClipInfo>)WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]));
            // The list is reached through the caller's handle, so this entry point has no result
            // to return and gives -1.
            return -1L;
        }

        /// <summary>
        /// Reads the layer index from slot 0 like the other clip-info calls. The count comes back
        /// boxed behind a handle, not as the returned long.
        /// </summary>
        public static unsafe global::System.Int64 GetCurrentAnimatorClipInfoCount2(System.Int64 instance, global::System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Object)((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetCurrentAnimatorClipInfoCount(*(global::System.Int32*)args));
        }

        /// <summary>
        /// Reads a layer index from slot 0 and returns a handle to the boxed state info.
        /// </summary>
        public static unsafe global::System.Int64 GetCurrentAnimatorStateInfo2(System.Int64 instance, global::System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Object)((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetCurrentAnimatorStateInfo(*(global::System.Int32*)args));
        }

        /// <summary>
        /// Reads the hash from slot 0's first four bytes. The float result is boxed and reached
        /// only through the returned handle.
        /// </summary>
        public static unsafe global::System.Int64 GetFloatByHash(System.Int64 instance, global::System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Object)((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetFloat(*(global::System.Int32*)args));
        }

        /// <summary>
        /// This is the name form of GetFloatByHash: slot 0 is a UTF-16 string pointer rather than a
        /// hash.
        /// </summary>
        public static unsafe global::System.Int64 GetFloatByName(System.Int64 instance, global::System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Object)((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetFloat(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(global::System.IntPtr*)args)));
        }

        /// <summary>
        /// The returned long is a handle, never the integer itself: a parameter value of 7 comes
        /// back as a handle to a boxed 7.
        /// </summary>
        public static unsafe global::System.Int64 GetIntegerByHash(System.Int64 instance, global::System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Object)((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetInteger(*(global::System.Int32*)args));
        }

        /// <summary>
        /// Takes the parameter name as a UTF-16 pointer in slot 0; otherwise the same as
        /// GetIntegerByHash.
        /// </summary>
        public static unsafe global::System.Int64 GetIntegerByName(System.Int64 instance, global::System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Object)((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetInteger(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(global::System.IntPtr*)args)));
        }

        /// <summary>
        /// Takes no arguments, so args is never dereferenced and its value does not matter here.
        /// </summary>
        public static unsafe global::System.Int64 GetLayerCount2(System.Int64 instance, global::System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Object)((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetLayerCount());
        }

        /// <summary>
        /// Slot 0 is a UTF-16 string pointer to a layer name. The index GetLayerIndex returns is
        /// boxed behind the returned handle.
        /// </summary>
        public static unsafe global::System.Int64 GetLayerIndex2(System.Int64 instance, global::System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Object)((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetLayerIndex(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(global::System.IntPtr*)args)));
        }

        /// <summary>
        /// Reads an Int32 layer index from slot 0 and returns a handle to the name object.
        /// </summary>
        public static unsafe global::System.Int64 GetLayerName2(System.Int64 instance, global::System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Object)((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetLayerName(*(global::System.Int32*)args));
        }

        /// <summary>
        /// Pairs with SetLayerWeight2, which takes the same layer index in slot 0. The weight read
        /// here returns boxed behind a handle.
        /// </summary>
        public static unsafe global::System.Int64 GetLayerWeight2(System.Int64 instance, global::System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Object)((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetLayerWeight(*(global::System.Int32*)args));
        }

        /// <summary>
        /// Works like GetCurrentAnimatorClipInfo2, but for GetNextAnimatorClipInfo: layer index in
        /// slot 0, handle to the result returned.
        /// </summary>
        public static unsafe global::System.Int64 GetNextAnimatorClipInfo2(System.Int64 instance, global::System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Object)((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetNextAnimatorClipInfo(*(global::System.Int32*)args));
        }

        /// <summary>
        /// Slot 1 must hold a handle to a List&lt;AnimatorClipInfo&gt;, exactly as in
        /// GetCurrentAnimatorClipInfoInto.
        /// </summary>
        public static unsafe global::System.Int64 GetNextAnimatorClipInfoInto(System.Int64 instance, global::System.Int64* args)
        {
            ((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetNextAnimatorClipInfo(*(global::System.Int32*)args, (global::System.Collections.Generic.List<global::UnityEngine.AnimatorClipInfo>)WinRTBridge.GCHandledObjects.GCHandleToObject(args[1]));
            return -1L;
        }

        /// <summary>
        /// Works like GetCurrentAnimatorClipInfoCount2, but returns a handle to the boxed count for
        /// the next clip info.
        /// </summary>
        public static unsafe global::System.Int64 GetNextAnimatorClipInfoCount2(System.Int64 instance, global::System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Object)((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetNextAnimatorClipInfoCount(*(global::System.Int32*)args));
        }

        /// <summary>
        /// Reads a layer index from slot 0 and returns a handle to the boxed next state info.
        /// </summary>
        public static unsafe global::System.Int64 GetNextAnimatorStateInfo2(System.Int64 instance, global::System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Object)((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetNextAnimatorStateInfo(*(global::System.Int32*)args));
        }

        /// <summary>
        /// Reads an Int32 index from slot 0. Together with GetParameterCount2, a caller can walk
        /// indices from 0 up to count - 1.
        /// </summary>
        public static unsafe global::System.Int64 GetParameter2(System.Int64 instance, global::System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Object)((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetParameter(*(global::System.Int32*)args));
        }

        /// <summary>
        /// Like GetLayerCount2, this ignores args entirely and returns a handle to the boxed count.
        /// </summary>
        public static unsafe global::System.Int64 GetParameterCount2(System.Int64 instance, global::System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Object)((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetParameterCount());
        }

        /// <summary>
        /// Reads two Int32 values from slots 0 and 1 and passes them, in that order, as HasState's
        /// first and second arguments. Swapping the slots swaps the arguments, and nothing here
        /// checks them.
        /// </summary>
        public static unsafe global::System.Int64 HasState2(System.Int64 instance, global::System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Object)((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).HasState(*(global::System.Int32*)args, *(global::System.Int32*)(args + 1)));
        }

        /// <summary>
        /// Reads a layer index from slot 0 and returns a handle to the boxed bool.
        /// </summary>
        public static unsafe global::System.Int64 IsInTransition2(System.Int64 instance, global::System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Object)((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsInTransition(*(global::System.Int32*)args));
        }

        /// <summary>
        /// Reads a hash from slot 0 and returns a handle to the boxed answer.
        /// </summary>
        public static unsafe global::System.Int64 IsParameterControlledByCurveByHash(System.Int64 instance, global::System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Object)((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsParameterControlledByCurve(*(global::System.Int32*)args));
        }

        /// <summary>
        /// Reads a UTF-16 name pointer from slot 0 and returns a handle to the boxed answer.
        /// </summary>
        public static unsafe global::System.Int64 IsParameterControlledByCurveByName(System.Int64 instance, global::System.Int64* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle((System.Object)((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsParameterControlledByCurve(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(global::System.IntPtr*)args)));
        }

        /// <summary>
        /// Reads three slots: an Int32 hash, an Int32 and a Single. Only the first four bytes of
        /// slot 2 are read as the float, so the rest of that slot is ignored whatever it holds.
        /// </summary>
        public static unsafe global::System.Int64 PlayByHash(System.Int64 instance, global::System.Int64* args)
        {
            ((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Play(*(global::System.Int32*)args, *(global::System.Int32*)(args + 1), *(global::System.Single*)(args + 2));
            return -1L;
        }

        /// <summary>
        /// Slot 0 is a UTF-16 name pointer; slots 1 and 2 are read as in PlayByHash.
        /// </summary>
        public static unsafe global::System.Int64 PlayByName(System.Int64 instance, global::System.Int64* args)
        {
            ((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Play(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(global::System.IntPtr*)args), *(global::System.Int32*)(args + 1), *(global::System.Single*)(args + 2));
            return -1L;
        }

        /// <summary>
        /// Uses the same three-slot layout as PlayByHash but calls PlayInFixedTime.
        /// </summary>
        public static unsafe global::System.Int64 PlayInFixedTimeByHash(System.Int64 instance, global::System.Int64* args)
        {
            ((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PlayInFixedTime(*(global::System.Int32*)args, *(global::System.Int32*)(args + 1), *(global::System.Single*)(args + 2));
            return -1L;
        }

        /// <summary>
        /// Slot 0 is a UTF-16 name pointer; slots 1 and 2 are read as in PlayInFixedTimeByHash.
        /// </summary>
        public static unsafe global::System.Int64 PlayInFixedTimeByName(System.Int64 instance, global::System.Int64* args)
        {
            ((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).PlayInFixedTime(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(global::System.IntPtr*)args), *(global::System.Int32*)(args + 1), *(global::System.Single*)(args + 2));
            return -1L;
        }

        /// <summary>
        /// Reads only slot 0, as a hash. The call has no result, so -1 is returned.
        /// </summary>
        public static unsafe global::System.Int64 ResetTriggerByHash(System.Int64 instance, global::System.Int64* args)
        {
            ((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ResetTrigger(*(global::System.Int32*)args);
            return -1L;
        }

        /// <summary>
        /// Reads only slot 0, as a UTF-16 name pointer; a zero pointer passes null.
        /// </summary>
        public static unsafe global::System.Int64 ResetTriggerByName(System.Int64 instance, global::System.Int64* args)
        {
            ((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).ResetTrigger(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(global::System.IntPtr*)args));
            return -1L;
        }

        /// <summary>
        /// Slot 1 is read as a single signed byte, and any nonzero value means true, so 1, -1 and
        /// 127 all set the parameter true. Only that byte counts: a slot holding 256 has a first
        /// byte of 0 on a little-endian machine and reads as false.
        /// </summary>
        public static unsafe global::System.Int64 SetBoolByHash(System.Int64 instance, global::System.Int64* args)
        {
            ((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetBool(*(global::System.Int32*)args, *(global::System.SByte*)(args + 1) != 0);
            return -1L;
        }

        /// <summary>
        /// The name comes from the UTF-16 pointer in slot 0; slot 1 is read as one byte, as in
        /// SetBoolByHash.
        /// </summary>
        public static unsafe global::System.Int64 SetBoolByName(System.Int64 instance, global::System.Int64* args)
        {
            ((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetBool(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(global::System.IntPtr*)args), *(global::System.SByte*)(args + 1) != 0);
            return -1L;
        }

        /// <summary>
        /// Reads an Int32 hash from slot 0 and a Single from the first four bytes of slot 1.
        /// </summary>
        public static unsafe global::System.Int64 SetFloatByHash(System.Int64 instance, global::System.Int64* args)
        {
            ((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetFloat(*(global::System.Int32*)args, *(global::System.Single*)(args + 1));
            return -1L;
        }

        /// <summary>
        /// The name comes from the UTF-16 pointer in slot 0, and the float from the first four
        /// bytes of slot 1.
        /// </summary>
        public static unsafe global::System.Int64 SetFloatByName(System.Int64 instance, global::System.Int64* args)
        {
            ((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetFloat(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(global::System.IntPtr*)args), *(global::System.Single*)(args + 1));
            return -1L;
        }

        /// <summary>
        /// Both slots are read as Int32 from their first four bytes, so a long outside the Int32
        /// range is cut down rather than rejected. For example, 4294967297 (2^32 + 1) reads as 1 on
        /// a little-endian machine.
        /// </summary>
        public static unsafe global::System.Int64 SetIntegerByHash(System.Int64 instance, global::System.Int64* args)
        {
            ((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetInteger(*(global::System.Int32*)args, *(global::System.Int32*)(args + 1));
            return -1L;
        }

        /// <summary>
        /// The name comes from the UTF-16 pointer in slot 0, and the integer from the first four
        /// bytes of slot 1.
        /// </summary>
        public static unsafe global::System.Int64 SetIntegerByName(System.Int64 instance, global::System.Int64* args)
        {
            ((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetInteger(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(global::System.IntPtr*)args), *(global::System.Int32*)(args + 1));
            return -1L;
        }

        /// <summary>
        /// Reads an Int32 layer index from slot 0 and a Single weight from slot 1, the layer
        /// GetLayerWeight2 reads from.
        /// </summary>
        public static unsafe global::System.Int64 SetLayerWeight2(System.Int64 instance, global::System.Int64* args)
        {
            ((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetLayerWeight(*(global::System.Int32*)args, *(global::System.Single*)(args + 1));
            return -1L;
        }

        /// <summary>
        /// Uses the same single-slot layout as ResetTriggerByHash but calls SetTrigger.
        /// </summary>
        public static unsafe global::System.Int64 SetTriggerByHash(System.Int64 instance, global::System.Int64* args)
        {
            ((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetTrigger(*(global::System.Int32*)args);
            return -1L;
        }

        /// <summary>
        /// Uses the same single-slot layout as ResetTriggerByName but calls SetTrigger.
        /// </summary>
        public static unsafe global::System.Int64 SetTriggerByName(System.Int64 instance, global::System.Int64* args)
        {
            ((global::UnityEngine.Animations.IAnimatorControllerPlayable)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SetTrigger(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*(global::System.IntPtr*)args));
            return -1L;
        }
    }
}
