/*
 * Lets native code call a fixed set of managed test methods through C-callable entry points.
 * Native code passes its arguments as blittable values: raw pointers, object handles, string span
 * wrappers and plain integers. Each entry point turns those into managed values with the binding
 * marshallers, calls one static managed method, and writes any result through a pointer the caller
 * supplies. Every managed exception is caught at the boundary and, if the caller passed a non-zero
 * exception slot, stored there as a native handle, so native code must check that slot before
 * trusting any output slot. The private NativeFunctionPtrs struct holds one pointer-sized field
 * for each entry point.
 */
namespace Unity.Private.Scripting.Interop {
  internal static partial class UnityEngine_MarshallingModule_ProxyFunctionPointers {

    /// <summary>
    /// Native code reaches this through a plain cdecl function pointer. UnmanagedCallersOnly means
    /// managed code cannot call the method directly and only blittable parameter types are allowed,
    /// which is why every argument is an IntPtr or a primitive. IgnoredByDeepProfilerAttribute
    /// keeps this thin wrapper out of deep-profiler samples. The raw a goes to GCHandleFree
    /// unchanged; this method neither checks nor converts it, so a zero value reaches the managed
    /// method as it is.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    unsafe private static void UnityEngine_InvokeTestsUtility_MonoBehaviourLikeClassWithMagicMethods_GCHandleFree_UnmanagedCallers(System.IntPtr a, System.IntPtr exception)
    {
      // Everything that can throw sits inside the try. An exception that escapes an
      // UnmanagedCallersOnly method cannot unwind into the native caller and ends the process
      // instead, so every entry point below uses this same try/catch shape.
      try
      {
        global::UnityEngine.InvokeTestsUtility.MonoBehaviourLikeClassWithMagicMethods.GCHandleFree((System.IntPtr)a);
      }
      catch (System.Exception __exceptionObject)
      {
        // The exception parameter is the address of a native IntPtr slot, not an exception object.
        // When that address is zero the caught exception is dropped and the native caller sees no
        // sign of failure. Otherwise the slot receives the handle that ConvertToNativeForProxy
        // builds for the caught exception. The slot is written only on failure, so a caller that
        // leaves a stale value in it cannot tell success from failure.
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// The first argument a is forwarded as a raw pointer, while b is an object handle converted to
    /// MonoBehaviourLikeClassWithMagicMethods before the call. The argument order matches the
    /// managed method exactly, so native code must pass the raw pointer first and the object handle
    /// second.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTestsUtility_MonoBehaviourLikeClassWithMagicMethods_InvokeDelegateOnEvent0_UnmanagedCallers(System.IntPtr a, System.IntPtr b, System.IntPtr exception)
    {
      try
      {
        // The arguments are evaluated left to right inside the try, so a failure while converting
        // b is reported through the exception slot just like an exception thrown by
        // InvokeDelegateOnEvent0 itself, and in that case the managed method never runs.
        global::UnityEngine.InvokeTestsUtility.MonoBehaviourLikeClassWithMagicMethods.InvokeDelegateOnEvent0((System.IntPtr)a, global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<global::UnityEngine.InvokeTestsUtility.MonoBehaviourLikeClassWithMagicMethods>(b));
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Same shape as InvokeDelegateOnEvent0, with one more raw pointer c forwarded unchanged after
    /// the converted b. Only b goes through object conversion, so c may carry any pointer-sized
    /// value the managed method knows how to read.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTestsUtility_MonoBehaviourLikeClassWithMagicMethods_InvokeDelegateOnEvent1_UnmanagedCallers(System.IntPtr a, System.IntPtr b, System.IntPtr c, System.IntPtr exception)
    {
      try
      {
        // Argument order on the native side is a raw, b handle, c raw, then the exception slot;
        // swapping b and c would hand a raw pointer to the object converter.
        global::UnityEngine.InvokeTestsUtility.MonoBehaviourLikeClassWithMagicMethods.InvokeDelegateOnEvent1((System.IntPtr)a, global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<global::UnityEngine.InvokeTestsUtility.MonoBehaviourLikeClassWithMagicMethods>(b), (System.IntPtr)c);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Adds a second raw pointer d. The arguments a, c and d all pass through as IntPtr with no
    /// conversion, and b is still the only argument turned into a managed object.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTestsUtility_MonoBehaviourLikeClassWithMagicMethods_InvokeDelegateOnEvent2_UnmanagedCallers(System.IntPtr a, System.IntPtr b, System.IntPtr c, System.IntPtr d, System.IntPtr exception)
    {
      try
      {
        global::UnityEngine.InvokeTestsUtility.MonoBehaviourLikeClassWithMagicMethods.InvokeDelegateOnEvent2((System.IntPtr)a, global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<global::UnityEngine.InvokeTestsUtility.MonoBehaviourLikeClassWithMagicMethods>(b), (System.IntPtr)c, (System.IntPtr)d);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// The fifth argument g is converted to a plain object, so unlike c and d it must be a handle
    /// to a managed object. The pattern is a raw, b typed object, c and d raw, then g as an untyped
    /// object, mirroring the parameter list of InvokeDelegateOnEvent3.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTestsUtility_MonoBehaviourLikeClassWithMagicMethods_InvokeDelegateOnEvent3_UnmanagedCallers(System.IntPtr a, System.IntPtr b, System.IntPtr c, System.IntPtr d, System.IntPtr g, System.IntPtr exception)
    {
      try
      {
        // Two conversions happen here, b and then g, both before the managed call. If either one
        // throws, InvokeDelegateOnEvent3 is not called and the error goes to the exception slot.
        global::UnityEngine.InvokeTestsUtility.MonoBehaviourLikeClassWithMagicMethods.InvokeDelegateOnEvent3((System.IntPtr)a, global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<global::UnityEngine.InvokeTestsUtility.MonoBehaviourLikeClassWithMagicMethods>(b), (System.IntPtr)c, (System.IntPtr)d, global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<object>(g));
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Returns a pointer-sized value to native code through b, a pointer to an IntPtr slot the
    /// caller owns. The object handle a is the only input. The result is stored only after the
    /// managed call returns, so when an exception is caught *b keeps whatever the caller placed
    /// there.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTestsUtility_MonoBehaviourLikeClassWithMagicMethods_GetMagicMethodsDelegateVirtualProxy_UnmanagedCallers(System.IntPtr a, System.IntPtr* b, System.IntPtr exception)
    {
      try
      {
        // The result is held in a local first and stored through b only once the call has
        // returned, so a throwing call never leaves a half-written slot.
        System.IntPtr __returnValue = global::UnityEngine.InvokeTestsUtility.MonoBehaviourLikeClassWithMagicMethods.GetMagicMethodsDelegateVirtualProxy(global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<global::UnityEngine.InvokeTestsUtility.MonoBehaviourLikeClassWithMagicMethods>(a));
        *b = __returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Here the object handle comes first: a is converted to
    /// PlayableBehaviourLikeClassWithVirtualMethods and passed as the first argument. This is the
    /// reverse of the MonoBehaviourLike entry points, where the first argument stays a raw pointer,
    /// so the two families are not interchangeable on the native side.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    unsafe private static void UnityEngine_InvokeTestsUtility_PlayableBehaviourLikeClassWithVirtualMethods_InvokeOnEvent0_UnmanagedCallers(System.IntPtr a, System.IntPtr exception)
    {
      try
      {
        // With a single converted argument and no result slot, the only outcome native code can
        // observe is whether the exception slot was written.
        global::UnityEngine.InvokeTestsUtility.PlayableBehaviourLikeClassWithVirtualMethods.InvokeOnEvent0(global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<global::UnityEngine.InvokeTestsUtility.PlayableBehaviourLikeClassWithVirtualMethods>(a));
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Adds one raw pointer b after the converted object a; b is forwarded unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    unsafe private static void UnityEngine_InvokeTestsUtility_PlayableBehaviourLikeClassWithVirtualMethods_InvokeOnEvent1_UnmanagedCallers(System.IntPtr a, System.IntPtr b, System.IntPtr exception)
    {
      try
      {
        global::UnityEngine.InvokeTestsUtility.PlayableBehaviourLikeClassWithVirtualMethods.InvokeOnEvent1(global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<global::UnityEngine.InvokeTestsUtility.PlayableBehaviourLikeClassWithVirtualMethods>(a), (System.IntPtr)b);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Adds raw pointers b and c after the converted object a; both are forwarded unchanged in that
    /// order.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTestsUtility_PlayableBehaviourLikeClassWithVirtualMethods_InvokeOnEvent2_UnmanagedCallers(System.IntPtr a, System.IntPtr b, System.IntPtr c, System.IntPtr exception)
    {
      try
      {
        global::UnityEngine.InvokeTestsUtility.PlayableBehaviourLikeClassWithVirtualMethods.InvokeOnEvent2(global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<global::UnityEngine.InvokeTestsUtility.PlayableBehaviourLikeClassWithVirtualMethods>(a), (System.IntPtr)b, (System.IntPtr)c);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// The fourth argument d is converted to object, so native code must supply a managed-object
    /// handle there, while b and c stay raw pointers.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTestsUtility_PlayableBehaviourLikeClassWithVirtualMethods_InvokeOnEvent3_UnmanagedCallers(System.IntPtr a, System.IntPtr b, System.IntPtr c, System.IntPtr d, System.IntPtr exception)
    {
      try
      {
        // Conversions run for a first and then d, with b and c copied in between. A failure in
        // either conversion skips InvokeOnEvent3.
        global::UnityEngine.InvokeTestsUtility.PlayableBehaviourLikeClassWithVirtualMethods.InvokeOnEvent3(global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<global::UnityEngine.InvokeTestsUtility.PlayableBehaviourLikeClassWithVirtualMethods>(a), (System.IntPtr)b, (System.IntPtr)c, global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<object>(d));
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Reports a bit mask through b, an int pointer, after computing it from the object handle a.
    /// The mask is written only on success.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTestsUtility_PlayableBehaviourLikeClassWithVirtualMethods_GetAvailableMethodsMaskForAllPlayableBehaviourLikeClassVirtualMethods_UnmanagedCallers(System.IntPtr a, int* b, System.IntPtr exception)
    {
      try
      {
        global::UnityEngine.InvokeTestsUtility.PlayableBehaviourLikeClassWithVirtualMethods.AvailableMethodsMask __returnValue = global::UnityEngine.InvokeTestsUtility.PlayableBehaviourLikeClassWithVirtualMethods.GetAvailableMethodsMaskForAllPlayableBehaviourLikeClassVirtualMethods(global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<global::UnityEngine.InvokeTestsUtility.PlayableBehaviourLikeClassWithVirtualMethods>(a));
        // The AvailableMethodsMask value is reinterpreted in place as an int through As, so its
        // bit pattern reaches native code as stored rather than through an enum-to-int conversion.
        // AsRef turns the raw int* into a ref, which makes the store an ordinary assignment. For
        // example, a mask with bits 0 and 2 set arrives natively as 5.
        global::Unity.Collections.LowLevel.Unsafe.UnsafeUtilityInternal.AsRef<int>(b) = (int)Unity.Collections.LowLevel.Unsafe.UnsafeUtilityInternal.As<global::UnityEngine.InvokeTestsUtility.PlayableBehaviourLikeClassWithVirtualMethods.AvailableMethodsMask, int>(ref __returnValue);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Takes an object handle a and a string delivered as a ManagedSpanWrapper pointer b. The
    /// object is converted to DerivedScriptableObject, and the text is read out of the wrapper with
    /// GetString while the argument list is evaluated.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    unsafe private static void UnityEngine_DerivedScriptableObject_InvokeSetValueFromNative_UnmanagedCallers(System.IntPtr a, global::UnityEngine.Bindings.ManagedSpanWrapper* b, System.IntPtr exception)
    {
      // One proxy serves each string argument. This one only reads, because nothing is written
      // back into b after the call.
      global::UnityEngine.Bindings.ProxyStringMarshaller bProxy = new global::UnityEngine.Bindings.ProxyStringMarshaller();
      try
      {
        global::UnityEngine.DerivedScriptableObject.UnityEngine_DerivedScriptableObject_InvokeSetValueFromNative_UnmanagedCallers(global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<global::UnityEngine.DerivedScriptableObject>(a), bProxy.GetString(b));
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Returns a bool through c as one byte, 1 for true and 0 for false, because bool is not
    /// blittable and so cannot appear in an UnmanagedCallersOnly signature. The int b is forwarded
    /// unchanged, and a is converted to MyManagedObject.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    unsafe private static void UnityEngine_ManagedObjectTests_ApplyModificationToManagedObject_UnmanagedCallers(System.IntPtr a, int b, byte* c, System.IntPtr exception)
    {
      try
      {
        bool __returnValue = global::UnityEngine.ManagedObjectTests.UnityEngine_ManagedObjectTests_ApplyModificationToManagedObject_UnmanagedCallers(global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<global::UnityEngine.MyManagedObject>(a), (int)b);
        *c = (byte)(__returnValue ? 1 : 0);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Both directions carry bool as a byte. On the way in, any non-zero byte counts as true, so 1,
    /// 2 and 255 all arrive as true and only 0 is false. On the way out, true is always written as
    /// exactly 1 and false as 0.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    unsafe private static void UnityEngine_InvokeTests_InvokeBool_UnmanagedCallers(byte a, byte* b, System.IntPtr exception)
    {
      try
      {
        // The a != 0 test is the whole inbound conversion; no other byte value is rejected.
        bool __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeBool_UnmanagedCallers(a != 0);
        *b = (byte)(__returnValue ? 1 : 0);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// The simplest round-trip shape: one value passed by value and a pointer to a slot of the same
    /// type for the result. The cast to sbyte is an identity conversion, so every value from -128
    /// to 127 passes through unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    unsafe private static void UnityEngine_InvokeTests_InvokeSByte_UnmanagedCallers(sbyte a, sbyte* b, System.IntPtr exception)
    {
      try
      {
        // The result slot b must point to at least one writable byte; it is written only after the
        // managed call returns.
        sbyte __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeSByte_UnmanagedCallers((sbyte)a);
        *b = __returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Same shape as InvokeSByte for the unsigned 8-bit range 0 to 255; the cast to byte is an
    /// identity conversion.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeByte_UnmanagedCallers(byte a, byte* b, System.IntPtr exception)
    {
      try
      {
        byte __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeByte_UnmanagedCallers((byte)a);
        *b = __returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// char crosses as a 16-bit ushort in both directions. The cast (char)a and the store of the
    /// returned char into the ushort slot keep all 16 bits, so 0x41 goes in as 'A' and a returned
    /// 'B' comes back as 0x42.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeChar_UnmanagedCallers(ushort a, ushort* b, System.IntPtr exception)
    {
      try
      {
        char __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeChar_UnmanagedCallers((char)a);
        *b = __returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Signed 16-bit round trip. The argument and the result slot have the same type, so nothing is
    /// widened or narrowed.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeShort_UnmanagedCallers(short a, short* b, System.IntPtr exception)
    {
      try
      {
        short __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeShort_UnmanagedCallers((short)a);
        *b = __returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Unsigned 16-bit round trip, 0 to 65535, with the same direct pattern.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeUShort_UnmanagedCallers(ushort a, ushort* b, System.IntPtr exception)
    {
      try
      {
        ushort __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeUShort_UnmanagedCallers((ushort)a);
        *b = __returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Unsigned 32-bit round trip; values above int.MaxValue keep their bits because no signed type
    /// is involved.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    unsafe private static void UnityEngine_InvokeTests_InvokeUInt_UnmanagedCallers(uint a, uint* b, System.IntPtr exception)
    {
      try
      {
        uint __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeUInt_UnmanagedCallers((uint)a);
        *b = __returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Signed 64-bit round trip; the result slot b must point to 8 writable bytes.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeLong_UnmanagedCallers(long a, long* b, System.IntPtr exception)
    {
      try
      {
        long __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeLong_UnmanagedCallers((long)a);
        *b = __returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Unsigned 64-bit round trip with the same direct pattern as InvokeLong.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    unsafe private static void UnityEngine_InvokeTests_InvokeULong_UnmanagedCallers(ulong a, ulong* b, System.IntPtr exception)
    {
      try
      {
        ulong __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeULong_UnmanagedCallers((ulong)a);
        *b = __returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// The pointer-sized integer is forwarded and returned without any interpretation. Its width
    /// follows the process, 4 bytes in a 32-bit process and 8 in a 64-bit one, so the result slot
    /// must be that size.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeIntPtr_UnmanagedCallers(System.IntPtr a, System.IntPtr* b, System.IntPtr exception)
    {
      try
      {
        System.IntPtr __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeIntPtr_UnmanagedCallers((System.IntPtr)a);
        *b = __returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Unsigned pointer-sized round trip, otherwise identical to InvokeIntPtr.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeUIntPtr_UnmanagedCallers(System.UIntPtr a, System.UIntPtr* b, System.IntPtr exception)
    {
      try
      {
        System.UIntPtr __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeUIntPtr_UnmanagedCallers((System.UIntPtr)a);
        *b = __returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Floats pass by value and come back through a float slot of the same type, so no numeric
    /// conversion takes place at this boundary.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeFloat_UnmanagedCallers(float a, float* b, System.IntPtr exception)
    {
      try
      {
        float __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeFloat_UnmanagedCallers((float)a);
        *b = __returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Doubles use the same direct pattern as InvokeFloat, with an 8-byte result slot.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeDouble_UnmanagedCallers(double a, double* b, System.IntPtr exception)
    {
      try
      {
        double __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeDouble_UnmanagedCallers((double)a);
        *b = __returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// The enum argument arrives as an int and is cast to SomeEnum. That cast performs no range
    /// check, so a value that no enum member names still reaches the managed method. The managed
    /// method's result is stored into b as an int.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeEnum32_UnmanagedCallers(int a, int* b, System.IntPtr exception)
    {
      try
      {
        int __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeEnum32_UnmanagedCallers((global::UnityEngine.SomeEnum)a);
        *b = (int)__returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// The enum is still received as a full int, but (ushort) narrows it in the default unchecked
    /// context before the cast to SomeEnum16, so only the low 16 bits count: an input of 0x10003
    /// arrives as 3. The result goes back as a 16-bit value through a ushort pointer, so native
    /// code should pass a 2-byte slot.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeEnum16_UnmanagedCallers(int a, ushort* b, System.IntPtr exception)
    {
      try
      {
        ushort __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeEnum16_UnmanagedCallers((global::UnityEngine.SomeEnum16)(ushort)a);
        *b = (ushort)__returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// (byte)a keeps only the low 8 bits before the cast to SomeEnum8, so 0x105 arrives as 5 and
    /// 0xFF as 255. The result is written as a single byte through b.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeEnum8_UnmanagedCallers(int a, byte* b, System.IntPtr exception)
    {
      try
      {
        byte __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeEnum8_UnmanagedCallers((global::UnityEngine.SomeEnum8)(byte)a);
        *b = (byte)__returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Object arguments and results cross as IntPtr handles. The handle a becomes a managed object
    /// through ConvertToManagedForProxy&lt;object&gt;. The returned object is turned back into a
    /// handle with ConvertToNativeForProxy, the same helper the catch blocks use for exceptions,
    /// and stored through b.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    unsafe private static void UnityEngine_InvokeTests_InvokeObject_UnmanagedCallers(System.IntPtr a, System.IntPtr* b, System.IntPtr exception)
    {
      try
      {
        // The type argument object places no type constraint on the incoming handle, so any
        // managed object the handle refers to is accepted.
        object __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeObject_UnmanagedCallers(global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<object>(a));
        *b = (System.IntPtr)global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__returnValue);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Takes one object handle and has no result slot, so only the exception slot can report back
    /// to native code.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    unsafe private static void UnityEngine_InvokeTests_InvokeObjectNoReturn_UnmanagedCallers(System.IntPtr a, System.IntPtr exception)
    {
      try
      {
        global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeObjectNoReturn_UnmanagedCallers(global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<object>(a));
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// The out value lands in a local that the managed method must assign. It is converted to a
    /// handle only after the call completes, so if the method throws, *b is never written.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    unsafe private static void UnityEngine_InvokeTests_InvokeOutObject_UnmanagedCallers(System.IntPtr a, System.IntPtr* b, System.IntPtr exception)
    {
      try
      {
        object __returnValue;
        // The object argument is converted while this call's argument list is evaluated, before
        // the out local exists in any meaningful state.
        global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeOutObject_UnmanagedCallers(global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<object>(a), out __returnValue);
        *b = (System.IntPtr)global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__returnValue);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// b is both input and output. Its current handle is read and converted before the call, the
    /// managed method may replace the object through ref, and the final object is converted and
    /// written back into the same slot. The argument a is an ordinary by-value object.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    unsafe private static void UnityEngine_InvokeTests_InvokeRefObject_UnmanagedCallers(System.IntPtr a, System.IntPtr* b, System.IntPtr exception)
    {
      try
      {
        // a is converted before *b, so if converting a fails, the slot behind b is never read.
        object aTmpl = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<object>(a);
        // Reading *b dereferences the caller's pointer, so b itself must be a valid address.
        // Unlike the exception parameter, this method does not test b for zero.
        object __returnValue = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<object>(*b);
        global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeRefObject_UnmanagedCallers(aTmpl, ref __returnValue);
        *b = (System.IntPtr)global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__returnValue);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Same in-place pattern as InvokeRefObject, with the ref slot as the only argument. The
    /// write-back comes after the call, so when the managed method throws, *a still holds the
    /// handle the caller passed in and the exception slot carries the error.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    unsafe private static void UnityEngine_InvokeTests_InvokeRefObjectThrows_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
    {
      try
      {
        object __returnValue = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<object>(*a);
        global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeRefObjectThrows_UnmanagedCallers(ref __returnValue);
        *a = (System.IntPtr)global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__returnValue);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// CustomMarshalledClass crosses as an int. The type's own BindingsMarshaller turns the
    /// incoming int into an instance, and turns the returned instance back into an int written to
    /// b. The meaning of that int is set by the marshaller, not by this method.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeCustomMarshalled_UnmanagedCallers(int a, int* b, System.IntPtr exception)
    {
      try
      {
        global::UnityEngine.CustomMarshallingTests.CustomMarshalledClass __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeCustomMarshalled_UnmanagedCallers(global::UnityEngine.CustomMarshallingTests.CustomMarshalledClass.BindingsMarshaller.ConvertToManaged((int)a));
        *b = global::UnityEngine.CustomMarshallingTests.CustomMarshalledClass.BindingsMarshaller.ConvertToUnmanaged(__returnValue);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// The converted value is kept in a local because an in argument must refer to a variable. The
    /// managed method returns a plain int, so the outbound side needs no custom conversion.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    unsafe private static void UnityEngine_InvokeTests_InvokeCustomMarshalledIn_UnmanagedCallers(int a, int* b, System.IntPtr exception)
    {
      try
      {
        int __returnValue;
        // The conversion happens inside the try, so a marshaller failure is reported like any
        // other exception and the managed method is skipped.
        global::UnityEngine.CustomMarshallingTests.CustomMarshalledClass aTmpl = global::UnityEngine.CustomMarshallingTests.CustomMarshalledClass.BindingsMarshaller.ConvertToManaged((int)a);
        __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeCustomMarshalledIn_UnmanagedCallers(in aTmpl);
        *b = __returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Guids travel as strings. The wrapper a is read as a string,
    /// GuidStringMarshaller.ConvertToManaged parses it into a Guid, and the managed method's string
    /// result is written into the wrapper b with Unmarshal. Both proxies are created before the
    /// try, one for each wrapper.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeGuidByValue_UnmanagedCallers(global::UnityEngine.Bindings.ManagedSpanWrapper* a, global::UnityEngine.Bindings.ManagedSpanWrapper* b, System.IntPtr exception)
    {
      string bTmpl;
      global::UnityEngine.Bindings.ProxyStringMarshaller aProxy = new global::UnityEngine.Bindings.ProxyStringMarshaller();
      global::UnityEngine.Bindings.ProxyStringMarshaller bProxy = new global::UnityEngine.Bindings.ProxyStringMarshaller();
      try
      {
        // The nested calls run from the inside out: read the text from a, convert it to a Guid,
        // then call the managed method. A failure in the converter stops the chain before the
        // managed method runs and goes to the exception slot.
        bTmpl = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeGuidByValue_UnmanagedCallers(global::UnityEngine.CustomMarshallingTests.GuidStringMarshaller.ConvertToManaged(aProxy.GetString(a)));
        // Unmarshal is the outbound direction: it stores bTmpl into the caller's wrapper at b, the
        // reverse of GetString.
        bProxy.Unmarshal(b, bTmpl);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Same as InvokeGuidByValue, except that the Guid is passed with in. It is first parsed into
    /// the local aTmpl, declared before the try, and the managed method reads that local by
    /// reference instead of receiving a 16-byte copy.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    unsafe private static void UnityEngine_InvokeTests_InvokeGuidIn_UnmanagedCallers(global::UnityEngine.Bindings.ManagedSpanWrapper* a, global::UnityEngine.Bindings.ManagedSpanWrapper* b, System.IntPtr exception)
    {
      string bTmpl;
      global::UnityEngine.Bindings.ProxyStringMarshaller aProxy = new global::UnityEngine.Bindings.ProxyStringMarshaller();
      global::System.Guid aTmpl;
      global::UnityEngine.Bindings.ProxyStringMarshaller bProxy = new global::UnityEngine.Bindings.ProxyStringMarshaller();
      try
      {
        // Parsing happens as a separate statement here because the in argument needs a named
        // variable; its failure still lands in the catch.
        aTmpl = global::UnityEngine.CustomMarshallingTests.GuidStringMarshaller.ConvertToManaged(aProxy.GetString(a));
        bTmpl = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeGuidIn_UnmanagedCallers(in aTmpl);
        bProxy.Unmarshal(b, bTmpl);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// No input. The managed method returns a Guid, GuidStringMarshaller.ConvertToUnmanaged turns
    /// it into a string, and Unmarshal writes that string into the caller's wrapper a.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    unsafe private static void UnityEngine_InvokeTests_InvokeGuidReturn_UnmanagedCallers(global::UnityEngine.Bindings.ManagedSpanWrapper* a, System.IntPtr exception)
    {
      global::System.Guid UnityEngine_InvokeTests_InvokeGuidReturn_UnmanagedCallers_ReturnTmpl;
      global::UnityEngine.Bindings.ProxyStringMarshaller __returnValue = new global::UnityEngine.Bindings.ProxyStringMarshaller();
      try
      {
        UnityEngine_InvokeTests_InvokeGuidReturn_UnmanagedCallers_ReturnTmpl = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeGuidReturn_UnmanagedCallers();
        // The Guid is formatted inside the Unmarshal argument list, so formatting happens only
        // after the managed call has succeeded, and the wrapper is left untouched if that call
        // throws.
        __returnValue.Unmarshal(a, global::UnityEngine.CustomMarshallingTests.GuidStringMarshaller.ConvertToUnmanaged(UnityEngine_InvokeTests_InvokeGuidReturn_UnmanagedCallers_ReturnTmpl));
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// The out Guid is converted to a string and written into the wrapper a after the managed call.
    /// The string local starts as default, which is null, and is filled only on success.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    unsafe private static void UnityEngine_InvokeTests_InvokeGuidOut_UnmanagedCallers(global::UnityEngine.Bindings.ManagedSpanWrapper* a, System.IntPtr exception)
    {
      global::UnityEngine.Bindings.ProxyStringMarshaller __returnValue = new global::UnityEngine.Bindings.ProxyStringMarshaller();
      string UnityEngine_InvokeTests_InvokeGuidOut_UnmanagedCallers_ReturnTmpl = default;
      try
      {
        // __returnValueTmpl0 is a ref alias of the string local declared before the try, so the
        // assignment two lines down fills that local, which Unmarshal then reads. Assigning to a
        // copy instead would leave the local null and send null to the wrapper.
        ref string __returnValueTmpl0 = ref UnityEngine_InvokeTests_InvokeGuidOut_UnmanagedCallers_ReturnTmpl;
        global::System.Guid __returnValueTmpl1;
        // The managed method must assign its out Guid, so __returnValueTmpl1 needs no initial
        // value here.
        global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeGuidOut_UnmanagedCallers(out __returnValueTmpl1);
        __returnValueTmpl0 = global::UnityEngine.CustomMarshallingTests.GuidStringMarshaller.ConvertToUnmanaged(__returnValueTmpl1);
        __returnValue.Unmarshal(a, UnityEngine_InvokeTests_InvokeGuidOut_UnmanagedCallers_ReturnTmpl);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// The wrapper a is both read and written. Its text is parsed into a Guid, the managed method
    /// may change the Guid through ref, and the result is formatted back to a string and stored
    /// into the same wrapper.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    unsafe private static void UnityEngine_InvokeTests_InvokeGuidRef_UnmanagedCallers(global::UnityEngine.Bindings.ManagedSpanWrapper* a, System.IntPtr exception)
    {
      global::UnityEngine.Bindings.ProxyStringMarshaller aProxy = new global::UnityEngine.Bindings.ProxyStringMarshaller();
      try
      {
        string __returnValue = aProxy.GetString(a);
        // Writing through __returnValueTmpl0 replaces the text held in __returnValue, which is the
        // string later passed to Unmarshal. This alias is what carries the updated Guid text back
        // to native code.
        ref string __returnValueTmpl0 = ref __returnValue;
        global::System.Guid __returnValueTmpl1 = global::UnityEngine.CustomMarshallingTests.GuidStringMarshaller.ConvertToManaged(__returnValueTmpl0);
        global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeGuidRef_UnmanagedCallers(ref __returnValueTmpl1);
        __returnValueTmpl0 = global::UnityEngine.CustomMarshallingTests.GuidStringMarshaller.ConvertToUnmanaged(__returnValueTmpl1);
        // The write-back overwrites the caller's input text. If anything before this line throws,
        // the wrapper keeps its original text.
        aProxy.Unmarshal(a, __returnValue);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Same steps as InvokeGuidRef. Even when the managed method leaves the Guid unchanged, the
    /// value is still formatted and written back, so the text the caller receives is
    /// ConvertToUnmanaged applied to the parsed Guid, not the original string.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    unsafe private static void UnityEngine_InvokeTests_InvokeGuidRefUnchanged_UnmanagedCallers(global::UnityEngine.Bindings.ManagedSpanWrapper* a, System.IntPtr exception)
    {
      global::UnityEngine.Bindings.ProxyStringMarshaller aProxy = new global::UnityEngine.Bindings.ProxyStringMarshaller();
      try
      {
        string __returnValue = aProxy.GetString(a);
        ref string __returnValueTmpl0 = ref __returnValue;
        global::System.Guid __returnValueTmpl1 = global::UnityEngine.CustomMarshallingTests.GuidStringMarshaller.ConvertToManaged(__returnValueTmpl0);
        global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeGuidRefUnchanged_UnmanagedCallers(ref __returnValueTmpl1);
        __returnValueTmpl0 = global::UnityEngine.CustomMarshallingTests.GuidStringMarshaller.ConvertToUnmanaged(__returnValueTmpl1);
        // The wrapper is rewritten on every successful call, whether or not the Guid changed.
        aProxy.Unmarshal(a, __returnValue);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Parses the Guid text in a, then returns the managed method's bool through b as a single
    /// byte, 1 or 0.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeGuidIsEmpty_UnmanagedCallers(global::UnityEngine.Bindings.ManagedSpanWrapper* a, byte* b, System.IntPtr exception)
    {
      bool __returnValue;
      global::UnityEngine.Bindings.ProxyStringMarshaller aProxy = new global::UnityEngine.Bindings.ProxyStringMarshaller();
      try
      {
        // A text that GuidStringMarshaller cannot parse throws before the managed method runs, so
        // the byte at b is only written when a Guid was produced.
        __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeGuidIsEmpty_UnmanagedCallers(global::UnityEngine.CustomMarshallingTests.GuidStringMarshaller.ConvertToManaged(aProxy.GetString(a)));
        *b = (byte)(__returnValue ? 1 : 0);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Same out pattern as InvokeGuidOut: the out Guid is formatted into a string local through a
    /// ref alias and then written into the wrapper a only after the managed call succeeds.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    unsafe private static void UnityEngine_InvokeTests_InvokeGuidOutEmpty_UnmanagedCallers(global::UnityEngine.Bindings.ManagedSpanWrapper* a, System.IntPtr exception)
    {
      global::UnityEngine.Bindings.ProxyStringMarshaller __returnValue = new global::UnityEngine.Bindings.ProxyStringMarshaller();
      string UnityEngine_InvokeTests_InvokeGuidOutEmpty_UnmanagedCallers_ReturnTmpl = default;
      try
      {
        ref string __returnValueTmpl0 = ref UnityEngine_InvokeTests_InvokeGuidOutEmpty_UnmanagedCallers_ReturnTmpl;
        global::System.Guid __returnValueTmpl1;
        global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeGuidOutEmpty_UnmanagedCallers(out __returnValueTmpl1);
        __returnValueTmpl0 = global::UnityEngine.CustomMarshallingTests.GuidStringMarshaller.ConvertToUnmanaged(__returnValueTmpl1);
        __returnValue.Unmarshal(a, UnityEngine_InvokeTests_InvokeGuidOutEmpty_UnmanagedCallers_ReturnTmpl);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// ChainedOuter crosses as an int through two marshallers in sequence. On the way in, the int
    /// goes through ChainedInner's ConvertToManaged first, and its result feeds ChainedOuter's. On
    /// the way out the order reverses, Outer then Inner, so each layer undoes its own step.
    /// Swapping the order on either side would hand each marshaller the wrong input type.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeChained_UnmanagedCallers(int a, int* b, System.IntPtr exception)
    {
      try
      {
        // The innermost call runs first, so the int is turned into a ChainedInner value before
        // ChainedOuter's marshaller sees it.
        global::UnityEngine.CustomMarshallingTests.ChainedOuter __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeChained_UnmanagedCallers(global::UnityEngine.CustomMarshallingTests.ChainedOuter.BindingsMarshaller.ConvertToManaged(global::UnityEngine.CustomMarshallingTests.ChainedInner.BindingsMarshaller.ConvertToManaged((int)a)));
        *b = global::UnityEngine.CustomMarshallingTests.ChainedInner.BindingsMarshaller.ConvertToUnmanaged(global::UnityEngine.CustomMarshallingTests.ChainedOuter.BindingsMarshaller.ConvertToUnmanaged(__returnValue));
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Uses the same inbound chain as InvokeChained and stores the result in a local so it can be
    /// passed with in. The result is a plain int, so no chain runs on the way out.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeChainedIn_UnmanagedCallers(int a, int* b, System.IntPtr exception)
    {
      try
      {
        int __returnValue;
        global::UnityEngine.CustomMarshallingTests.ChainedOuter aTmpl = global::UnityEngine.CustomMarshallingTests.ChainedOuter.BindingsMarshaller.ConvertToManaged(global::UnityEngine.CustomMarshallingTests.ChainedInner.BindingsMarshaller.ConvertToManaged((int)a));
        __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeChainedIn_UnmanagedCallers(in aTmpl);
        *b = __returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Exercises the exception path. The handle a is converted, the managed method is called, and
    /// whatever it throws is converted and stored in the exception slot if one was given. There is
    /// no result slot.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeThrows_UnmanagedCallers(System.IntPtr a, System.IntPtr exception)
    {
      try
      {
        // If conversion of a itself fails, that exception is reported the same way, so the slot
        // does not show which step failed.
        global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeThrows_UnmanagedCallers(global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<object>(a));
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Each overload gets its own entry point with a distinct name, because a native function
    /// pointer cannot choose between overloads. This one takes and returns an int directly.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeOverloadTakingInt_UnmanagedCallers(int a, int* b, System.IntPtr exception)
    {
      try
      {
        int __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeOverloadTakingInt_UnmanagedCallers((int)a);
        *b = __returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// The float overload, following the same direct pattern with a float result slot.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeOverloadTakingFloat_UnmanagedCallers(float a, float* b, System.IntPtr exception)
    {
      try
      {
        float __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeOverloadTakingFloat_UnmanagedCallers((float)a);
        *b = __returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// The string overload: its input text is read from wrapper a and its result text is written
    /// into the separate wrapper b.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeOverloadTakingString_UnmanagedCallers(global::UnityEngine.Bindings.ManagedSpanWrapper* a, global::UnityEngine.Bindings.ManagedSpanWrapper* b, System.IntPtr exception)
    {
      string bTmpl;
      global::UnityEngine.Bindings.ProxyStringMarshaller aProxy = new global::UnityEngine.Bindings.ProxyStringMarshaller();
      global::UnityEngine.Bindings.ProxyStringMarshaller bProxy = new global::UnityEngine.Bindings.ProxyStringMarshaller();
      try
      {
        // GetString runs inside the argument list, so the text is read only once the try is
        // active.
        bTmpl = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeOverloadTakingString_UnmanagedCallers(aProxy.GetString(a));
        bProxy.Unmarshal(b, bTmpl);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Reads the input text from a and writes the returned string into b. The two wrappers are
    /// separate, so the caller's input is never overwritten.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeStringReturn_UnmanagedCallers(global::UnityEngine.Bindings.ManagedSpanWrapper* a, global::UnityEngine.Bindings.ManagedSpanWrapper* b, System.IntPtr exception)
    {
      string __returnValue;
      global::UnityEngine.Bindings.ProxyStringMarshaller aProxy = new global::UnityEngine.Bindings.ProxyStringMarshaller();
      global::UnityEngine.Bindings.ProxyStringMarshaller bProxy = new global::UnityEngine.Bindings.ProxyStringMarshaller();
      try
      {
        __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeStringReturn_UnmanagedCallers(aProxy.GetString(a));
        bProxy.Unmarshal(b, __returnValue);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Takes no input. Whatever string the managed method returns, null included, is passed
    /// straight to Unmarshal with no null check here, so ProxyStringMarshaller decides how null
    /// appears in the wrapper.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeStringReturnNull_UnmanagedCallers(global::UnityEngine.Bindings.ManagedSpanWrapper* a, System.IntPtr exception)
    {
      string __returnValue;
      global::UnityEngine.Bindings.ProxyStringMarshaller __returnValueProxy = new global::UnityEngine.Bindings.ProxyStringMarshaller();
      try
      {
        __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeStringReturnNull_UnmanagedCallers();
        __returnValueProxy.Unmarshal(a, __returnValue);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// The same wrapper a is read before the call and rewritten after it, so native code gets the
    /// string as the managed method left it. If an exception is caught, the write-back is skipped
    /// and the wrapper keeps its input.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeStringRef_UnmanagedCallers(global::UnityEngine.Bindings.ManagedSpanWrapper* a, System.IntPtr exception)
    {
      global::UnityEngine.Bindings.ProxyStringMarshaller aProxy = new global::UnityEngine.Bindings.ProxyStringMarshaller();
      try
      {
        // The text is copied into a managed local so it can be passed by ref; the managed method
        // can only change this local, not the wrapper directly.
        string aTmpl = aProxy.GetString(a);
        global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeStringRef_UnmanagedCallers(ref aTmpl);
        aProxy.Unmarshal(a, aTmpl);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Input text comes from a and the out text goes to b. b is written only once the method has
    /// assigned its out string and returned normally.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeStringOut_UnmanagedCallers(global::UnityEngine.Bindings.ManagedSpanWrapper* a, global::UnityEngine.Bindings.ManagedSpanWrapper* b, System.IntPtr exception)
    {
      global::UnityEngine.Bindings.ProxyStringMarshaller aProxy = new global::UnityEngine.Bindings.ProxyStringMarshaller();
      global::UnityEngine.Bindings.ProxyStringMarshaller bProxy = new global::UnityEngine.Bindings.ProxyStringMarshaller();
      try
      {
        string bTmpl;
        global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeStringOut_UnmanagedCallers(aProxy.GetString(a), out bTmpl);
        bProxy.Unmarshal(b, bTmpl);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Only an out string. As with InvokeStringReturnNull, a null out value goes straight to
    /// Unmarshal with no check here.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeStringOutNull_UnmanagedCallers(global::UnityEngine.Bindings.ManagedSpanWrapper* a, System.IntPtr exception)
    {
      global::UnityEngine.Bindings.ProxyStringMarshaller __returnValue = new global::UnityEngine.Bindings.ProxyStringMarshaller();
      try
      {
        string returnTmpl;
        global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeStringOutNull_UnmanagedCallers(out returnTmpl);
        __returnValue.Unmarshal(a, returnTmpl);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// System.Type crosses as an IntPtr. SystemReflectionMarshalling.UnmarshalSystemType turns a
    /// into a Type before the call, and the managed method's string result is written into wrapper
    /// b.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    unsafe private static void UnityEngine_InvokeTests_InvokeTypeName_UnmanagedCallers(System.IntPtr a, global::UnityEngine.Bindings.ManagedSpanWrapper* b, System.IntPtr exception)
    {
      string bTmpl;
      global::UnityEngine.Bindings.ProxyStringMarshaller bProxy = new global::UnityEngine.Bindings.ProxyStringMarshaller();
      try
      {
        bTmpl = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeTypeName_UnmanagedCallers(global::UnityEngine.Bindings.SystemReflectionMarshalling.UnmarshalSystemType((System.IntPtr)a));
        bProxy.Unmarshal(b, bTmpl);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// The returned Type is turned into an IntPtr by MarshalSystemType, the reverse of
    /// UnmarshalSystemType, and stored through a.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    unsafe private static void UnityEngine_InvokeTests_InvokeTypeReturn_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
    {
      try
      {
        global::System.Type __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeTypeReturn_UnmanagedCallers();
        *a = global::UnityEngine.Bindings.SystemReflectionMarshalling.MarshalSystemType(__returnValue);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// The out Type is marshalled into *a only after the managed method has assigned it and
    /// returned normally.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    unsafe private static void UnityEngine_InvokeTests_InvokeTypeOut_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
    {
      try
      {
        global::System.Type returnTmpl;
        global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeTypeOut_UnmanagedCallers(out returnTmpl);
        *a = global::UnityEngine.Bindings.SystemReflectionMarshalling.MarshalSystemType(returnTmpl);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Exchanges a Type in place. *a is read and unmarshalled, passed by ref, and the Type the
    /// method leaves behind, which may be a different one, is marshalled back into *a.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    unsafe private static void UnityEngine_InvokeTests_InvokeTypeRef_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
    {
      try
      {
        // Dereferencing a happens inside the try, but the pointer itself must be valid; a zero a
        // is not tested here.
        global::System.Type aTmpl = global::UnityEngine.Bindings.SystemReflectionMarshalling.UnmarshalSystemType((System.IntPtr)(*a));
        global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeTypeRef_UnmanagedCallers(ref aTmpl);
        *a = global::UnityEngine.Bindings.SystemReflectionMarshalling.MarshalSystemType(aTmpl);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// An int[] arrives as an object handle and is converted with
    /// ConvertToManagedForProxy&lt;int[]&gt;. The sum comes back as an int through b. The same
    /// helper serves objects and arrays, and the type argument picks the managed type.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeIntArraySum_UnmanagedCallers(System.IntPtr a, int* b, System.IntPtr exception)
    {
      try
      {
        int __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeIntArraySum_UnmanagedCallers(global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<int[]>(a));
        *b = __returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// a is a plain int input, and the returned array leaves as a handle produced by
    /// ConvertToNativeForProxy and stored through b.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeIntArrayReturn_UnmanagedCallers(int a, System.IntPtr* b, System.IntPtr exception)
    {
      try
      {
        int[] __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeIntArrayReturn_UnmanagedCallers((int)a);
        *b = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__returnValue);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// The int a is forwarded, and the out array is turned into a handle only after the managed
    /// method has assigned it.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    unsafe private static void UnityEngine_InvokeTests_InvokeIntArrayOut_UnmanagedCallers(int a, System.IntPtr* b, System.IntPtr exception)
    {
      try
      {
        int[] __returnValue;
        global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeIntArrayOut_UnmanagedCallers((int)a, out __returnValue);
        *b = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__returnValue);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// *a holds an array handle. It is read, converted, passed by ref, and then replaced by the
    /// handle of whatever array the method left, which may be the same array or a new one.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeIntArrayRef_UnmanagedCallers(System.IntPtr* a, System.IntPtr exception)
    {
      try
      {
        int[] __returnValue = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<int[]>(*a);
        global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeIntArrayRef_UnmanagedCallers(ref __returnValue);
        *a = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__returnValue);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// The span arrives as a ManagedSpanWrapper that is dereferenced and turned into a
    /// Span&lt;float&gt; with ToSpan. The managed method fills through that span, and nothing is
    /// written back afterwards, so its results reach the caller only through the memory the span
    /// covers. The float b is the fill value.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeSpanFill_UnmanagedCallers(global::UnityEngine.Bindings.ManagedSpanWrapper* a, float b, System.IntPtr exception)
    {
      try
      {
        // The element type float given to ToSpan alone decides how the wrapper's memory is viewed,
        // so the native side must describe float storage.
        global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeSpanFill_UnmanagedCallers(global::UnityEngine.Bindings.ManagedSpanWrapper.ToSpan<float>(*a), (float)b);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// ToReadOnlySpan&lt;int&gt; gives the managed method read-only access to the caller's
    /// elements. The type argument decides how the memory is read, so the wrapper must describe int
    /// storage. The sum is returned through b.
    /// </summary>
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeReadOnlySpanSum_UnmanagedCallers(global::UnityEngine.Bindings.ManagedSpanWrapper* a, int* b, System.IntPtr exception)
    {
      try
      {
        int __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeReadOnlySpanSum_UnmanagedCallers(global::UnityEngine.Bindings.ManagedSpanWrapper.ToReadOnlySpan<int>(*a));
        *b = __returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// A raw int* is forwarded with no conversion. The managed method decides whether to
    /// dereference it, and its int result goes to b.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    unsafe private static void UnityEngine_InvokeTests_InvokeIntPointer_UnmanagedCallers(int* a, int* b, System.IntPtr exception)
    {
      try
      {
        int __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeIntPointer_UnmanagedCallers((int*)a);
        *b = __returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Calls an instance operation through a static method. The handle a is converted to
    /// ProxyInstanceTarget and passed as the first argument, followed by the int b. The int result
    /// is written to c only on success.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    unsafe private static void UnityEngine_ProxyInstanceTarget_InvokeInstanceAdd_UnmanagedCallers(System.IntPtr a, int b, int* c, System.IntPtr exception)
    {
      try
      {
        int __returnValue = global::UnityEngine.ProxyInstanceTarget.UnityEngine_ProxyInstanceTarget_InvokeInstanceAdd_UnmanagedCallers(global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<global::UnityEngine.ProxyInstanceTarget>(a), (int)b);
        *c = __returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Only the raw pointer a crosses here. Any reading of data behind it happens in the managed
    /// method, and there is no result slot beyond the exception slot.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    unsafe private static void UnityEngine_NonBlittableProxyParameterTests_GetAccessibilityNodeData_UnmanagedCallers(System.IntPtr a, System.IntPtr exception)
    {
      try
      {
        global::UnityEngine.NonBlittableProxyParameterTests.UnityEngine_NonBlittableProxyParameterTests_GetAccessibilityNodeData_UnmanagedCallers((System.IntPtr)a);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Holds one IntPtr for each entry point, each named after its entry point with an _Fcn suffix.
    /// As a C# struct it gets sequential layout by default, so each field's offset is fixed by its
    /// position, and inserting or reordering fields moves every later offset. The fields run in
    /// ordinal name order, which is why InvokeChained_ follows InvokeChainedRef_: '_' sorts after
    /// the letters.
    /// </summary>
    private struct NativeFunctionPtrs {
      /// <summary>
      /// This first field sits at offset 0. With 8-byte pointers, the field at position n counting
      /// from 0 sits at offset 8n, so the third field starts at offset 16.
      /// </summary>
      public System.IntPtr UnityEngine_DerivedScriptableObject_InvokeSetValueFromNative_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTestsUtility_MonoBehaviourLikeClassWithMagicMethods_GCHandleFree_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTestsUtility_MonoBehaviourLikeClassWithMagicMethods_GetMagicMethodsDelegateVirtualProxy_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTestsUtility_MonoBehaviourLikeClassWithMagicMethods_InvokeDelegateOnEvent0_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTestsUtility_MonoBehaviourLikeClassWithMagicMethods_InvokeDelegateOnEvent1_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTestsUtility_MonoBehaviourLikeClassWithMagicMethods_InvokeDelegateOnEvent2_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTestsUtility_MonoBehaviourLikeClassWithMagicMethods_InvokeDelegateOnEvent3_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTestsUtility_PlayableBehaviourLikeClassWithVirtualMethods_GetAvailableMethodsMaskForAllPlayableBehaviourLikeClassVirtualMethods_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTestsUtility_PlayableBehaviourLikeClassWithVirtualMethods_InvokeOnEvent0_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTestsUtility_PlayableBehaviourLikeClassWithVirtualMethods_InvokeOnEvent1_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTestsUtility_PlayableBehaviourLikeClassWithVirtualMethods_InvokeOnEvent2_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTestsUtility_PlayableBehaviourLikeClassWithVirtualMethods_InvokeOnEvent3_UnmanagedCallers_Fcn;
      /// <summary>
      /// The InvokeTests_ group starts here, after every InvokeTestsUtility_ field, because 'U'
      /// sorts before '_' in ordinal order.
      /// </summary>
      public System.IntPtr UnityEngine_InvokeTests_InvokeBool_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeByte_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeChainedIn_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeChainedOut_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeChainedRef_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeChained_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeChar_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeCustomMarshalledIn_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeCustomMarshalledOut_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeCustomMarshalledRefAttribute_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeCustomMarshalledRefInParameters_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeCustomMarshalledRef_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeCustomMarshalled_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeDouble_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeEntityIdIn_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeEntityIdNext_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeEntityIdOut_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeEntityIdRef_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeEnum16_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeEnum32_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeEnum8_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeFieldInfoName_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeFloat_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeGuidByValue_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeGuidIn_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeGuidIsEmpty_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeGuidOutEmpty_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeGuidOut_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeGuidRefUnchanged_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeGuidRef_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeGuidReturn_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeIntArrayOut_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeIntArrayRef_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeIntArrayReturn_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeIntArraySum_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeIntPointerOut_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeIntPointer_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeIntPtr_UnmanagedCallers_Fcn;
      /// <summary>
      /// InvokeInt_ comes after InvokeIntPointer_ and InvokeIntPtr_ for the same reason, because
      /// '_' sorts after 'P'.
      /// </summary>
      public System.IntPtr UnityEngine_InvokeTests_InvokeInt_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeLong_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeMethodInfoName_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeMethodInfoReturn_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeMixedRefOut_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeObjectNoReturn_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeObject_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeOutObject_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeOverloadTakingFloat_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeOverloadTakingInt_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeOverloadTakingString_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeReadOnlySpanSum_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeRefObjectThrows_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeRefObject_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeSByte_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeShort_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeSpanFill_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeStringOutNull_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeStringOut_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeStringRef_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeStringReturnNull_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeStringReturn_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeThrows_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeTypeName_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeTypeOut_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeTypeRef_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeTypeReturn_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeUIntPtr_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeUInt_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeULong_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeUShort_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeVector3InWeightedSum_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeVector3Out_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeVector3Scale_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeVector3Sum_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_InvokeTests_InvokeVoidPointer_UnmanagedCallers_Fcn;
      /// <summary>
      /// The ManagedObjectTests, NonBlittableProxyParameterTests and ProxyInstanceTarget entries
      /// close the list because 'M', 'N' and 'P' sort after 'I'.
      /// </summary>
      public System.IntPtr UnityEngine_ManagedObjectTests_ApplyModificationToManagedObject_UnmanagedCallers_Fcn;
      public System.IntPtr UnityEngine_NonBlittableProxyParameterTests_GetAccessibilityNodeData_UnmanagedCallers_Fcn;
      /// <summary>
      /// This is the last of 89 fields, so the struct is 712 bytes in a 64-bit process and 356
      /// bytes in a 32-bit one.
      /// </summary>
      public System.IntPtr UnityEngine_ProxyInstanceTarget_InvokeInstanceAdd_UnmanagedCallers_Fcn;
    }

  }
}
