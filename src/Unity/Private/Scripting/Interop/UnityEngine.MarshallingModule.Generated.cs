/*
 * Native-callable entry points that forward host calls to managed methods of InvokeTests and
 * related classes, plus the routine that publishes their addresses. Every proxy receives inputs by
 * value or by pointer. It either passes pointers on as ref, in or out arguments or copies values
 * in and out through marshallers. It writes any return value into a slot the caller provides and
 * turns a thrown exception into a native object stored through the final exception slot. No
 * exception leaves a proxy, so native code must check that slot before trusting the result slots.
 * InitCallbackStruct checks that the host's table matches the managed layout in size and then
 * stores each proxy's address in its field.
 */
using System;
using System.Runtime.InteropServices;

namespace Unity.Private.Scripting.Interop {
  internal static partial class UnityEngine_MarshallingModule_ProxyFunctionPointers {

    // The entry points the table lists beyond those in UnityEngine.MarshallingModule.cs, in the same form.

    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeInt_UnmanagedCallers(int a, int* b, int* c, int* d, System.IntPtr exception)
    {
      // Every proxy below keeps all managed work inside the try, so a failure anywhere, including
      // in a conversion, ends in the catch and nothing escapes to the native caller.
      try
      {
        // a arrives by value. Because b is passed as ref *b, the callee reads and writes the
        // caller's int directly with no copy, and out *c likewise stores straight into native
        // memory. Only the return value needs a separate store into *d after the call.
        int __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeInt_UnmanagedCallers((int)a, ref *b, out *c);
        *d = __returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        // A zero exception slot means the exception is dropped silently; *d then keeps its
        // previous contents, while anything already written through b or c stays written.
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeVoidPointer_UnmanagedCallers(void* a, void** b, void** c, void** d, void** e, System.IntPtr exception)
    {
      try
      {
        // Each pointer maps to one argument kind. a is passed as the pointer value itself. in *b
        // gives the callee a read-only reference to the caller's void* slot, ref *c gives a
        // writable one, and out *d gives one it must assign. The returned pointer goes to *e.
        void* __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeVoidPointer_UnmanagedCallers(a, in *b, ref *c, out *d);
        *e = __returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeVector3Sum_UnmanagedCallers(global::UnityEngine.Vector3* a, float* b, System.IntPtr exception)
    {
      try
      {
        // Dereferencing a copies the caller's Vector3 into the argument, so nothing the callee
        // does to its parameter reaches native memory; only the float result is written back
        // through b.
        float __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeVector3Sum_UnmanagedCallers(*a);
        *b = __returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeVector3InWeightedSum_UnmanagedCallers(global::UnityEngine.Vector3* a, float* b, System.IntPtr exception)
    {
      try
      {
        // in *a hands the callee a read-only reference to the caller's Vector3 instead of a copy,
        // and the callee cannot modify it through that reference.
        float __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeVector3InWeightedSum_UnmanagedCallers(in *a);
        *b = __returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeVector3Scale_UnmanagedCallers(global::UnityEngine.Vector3* a, float b, System.IntPtr exception)
    {
      try
      {
        // There is no result slot here: ref *a lets the callee change the caller's Vector3 in
        // place, and the float is passed by value.
        global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeVector3Scale_UnmanagedCallers(ref *a, (float)b);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeVector3Out_UnmanagedCallers(float a, global::UnityEngine.Vector3* b, System.IntPtr exception)
    {
      try
      {
        // out *b makes the callee assign the whole Vector3 in the caller's memory, and C# forbids
        // it from reading b's old contents before doing so.
        global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeVector3Out_UnmanagedCallers((float)a, out *b);
      }
      catch (System.Exception __exceptionObject)
      {
        // If the callee throws after partly assigning the out Vector3, those writes remain in *b,
        // because b was never a copy.
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeEntityIdNext_UnmanagedCallers(global::UnityEngine.EntityId* a, global::UnityEngine.EntityId* b, System.IntPtr exception)
    {
      try
      {
        // EntityId is read from *a and stored into *b by direct dereference, which relies on its
        // managed and native layouts agreeing. The new value goes to *b and *a is left untouched.
        global::UnityEngine.EntityId __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeEntityIdNext_UnmanagedCallers(*a);
        *b = __returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeEntityIdIn_UnmanagedCallers(global::UnityEngine.EntityId* a, ulong* b, System.IntPtr exception)
    {
      try
      {
        // The EntityId is read in place through a read-only reference, and the ulong result is
        // stored in *b.
        ulong __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeEntityIdIn_UnmanagedCallers(in *a);
        *b = __returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeEntityIdRef_UnmanagedCallers(global::UnityEngine.EntityId* a, System.IntPtr exception)
    {
      try
      {
        // ref *a lets the callee replace the caller's EntityId directly; if it throws after
        // writing, the change stays in native memory.
        global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeEntityIdRef_UnmanagedCallers(ref *a);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeEntityIdOut_UnmanagedCallers(global::UnityEngine.EntityId* a, global::UnityEngine.EntityId* b, System.IntPtr exception)
    {
      try
      {
        // The input is copied from *a before the callee runs while the output is written straight
        // into *b, so a and b may point at the same EntityId without the callee seeing its own
        // output as input.
        global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeEntityIdOut_UnmanagedCallers(*a, out *b);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeMethodInfoName_UnmanagedCallers(global::UnityEngine.Bindings.MarshalledMethod* a, global::UnityEngine.Bindings.ManagedSpanWrapper* b, System.IntPtr exception)
    {
      string bTmpl;
      // The marshaller is created before the call, but b is handed the string only after the
      // callee returns, so on failure b is never touched by this method.
      global::UnityEngine.Bindings.ProxyStringMarshaller bProxy = new global::UnityEngine.Bindings.ProxyStringMarshaller();
      try
      {
        // UnmarshalMethodBase yields a MethodBase, and the cast to MethodInfo throws
        // InvalidCastException whenever that object is not a MethodInfo, such as a
        // ConstructorInfo. That exception is reported through the exception slot like any other.
        bTmpl = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeMethodInfoName_UnmanagedCallers((global::System.Reflection.MethodInfo)global::UnityEngine.Bindings.SystemReflectionMarshalling.UnmarshalMethodBase(*a));
        // Unmarshal receives the returned string together with b, and it is the only step that
        // puts the result into the native slot.
        bProxy.Unmarshal(b, bTmpl);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeMethodInfoReturn_UnmanagedCallers(global::UnityEngine.Bindings.MarshalledMethod* a, System.IntPtr exception)
    {
      try
      {
        // This proxy takes no input; a is purely an output slot that receives MarshalMethodBase's
        // native form of the returned MethodInfo.
        global::System.Reflection.MethodInfo __returnValue = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeMethodInfoReturn_UnmanagedCallers();
        *a = global::UnityEngine.Bindings.SystemReflectionMarshalling.MarshalMethodBase(__returnValue);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeFieldInfoName_UnmanagedCallers(global::UnityEngine.Bindings.MarshalledField* a, global::UnityEngine.Bindings.ManagedSpanWrapper* b, System.IntPtr exception)
    {
      string bTmpl;
      // Same shape as the method-name proxy: the field name reaches b only through
      // bProxy.Unmarshal after a normal return.
      global::UnityEngine.Bindings.ProxyStringMarshaller bProxy = new global::UnityEngine.Bindings.ProxyStringMarshaller();
      try
      {
        // UnmarshalFieldInfo is used without a cast, so unlike the method variant there is no type
        // check that can fail before the callee runs.
        bTmpl = global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeFieldInfoName_UnmanagedCallers(global::UnityEngine.Bindings.SystemReflectionMarshalling.UnmarshalFieldInfo(*a));
        bProxy.Unmarshal(b, bTmpl);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeChainedRef_UnmanagedCallers(int a, int* b, System.IntPtr exception)
    {
      // Because the marshallers run inside the try, a conversion that throws is reported the same
      // way as a failure in the callee.
      try
      {
        // Conversions nest. The raw int goes through ChainedInner's marshaller first, and that
        // result goes through ChainedOuter's, so native code sees only the int while the callee
        // sees a ChainedOuter. For example, an a of 5 becomes a ChainedInner, which then becomes
        // the ChainedOuter passed as aTmpl.
        global::UnityEngine.CustomMarshallingTests.ChainedOuter aTmpl = global::UnityEngine.CustomMarshallingTests.ChainedOuter.BindingsMarshaller.ConvertToManaged(global::UnityEngine.CustomMarshallingTests.ChainedInner.BindingsMarshaller.ConvertToManaged((int)a));
        // This local carries the ref argument, not a return value. The current *b is converted the
        // same inner-then-outer way, because a managed ChainedOuter cannot alias the native int
        // and has to be copied in.
        global::UnityEngine.CustomMarshallingTests.ChainedOuter __returnValue = global::UnityEngine.CustomMarshallingTests.ChainedOuter.BindingsMarshaller.ConvertToManaged(global::UnityEngine.CustomMarshallingTests.ChainedInner.BindingsMarshaller.ConvertToManaged(*b));
        // After the call the possibly replaced value is converted back in reverse order, outer
        // then inner, and only then written to *b. If the callee or either conversion throws, *b
        // keeps the caller's original int.
        global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeChainedRef_UnmanagedCallers(aTmpl, ref __returnValue);
        *b = global::UnityEngine.CustomMarshallingTests.ChainedInner.BindingsMarshaller.ConvertToUnmanaged(global::UnityEngine.CustomMarshallingTests.ChainedOuter.BindingsMarshaller.ConvertToUnmanaged(__returnValue));
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeChainedOut_UnmanagedCallers(int a, int* b, System.IntPtr exception)
    {
      try
      {
        // An out value needs no copy-in: *b is never read, only written after the callee has
        // assigned this local.
        global::UnityEngine.CustomMarshallingTests.ChainedOuter __returnValue;
        // The input chain is built inline in the argument list, in the same inner-then-outer order
        // as in the ref variant.
        global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeChainedOut_UnmanagedCallers(global::UnityEngine.CustomMarshallingTests.ChainedOuter.BindingsMarshaller.ConvertToManaged(global::UnityEngine.CustomMarshallingTests.ChainedInner.BindingsMarshaller.ConvertToManaged((int)a)), out __returnValue);
        *b = global::UnityEngine.CustomMarshallingTests.ChainedInner.BindingsMarshaller.ConvertToUnmanaged(global::UnityEngine.CustomMarshallingTests.ChainedOuter.BindingsMarshaller.ConvertToUnmanaged(__returnValue));
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeCustomMarshalledRef_UnmanagedCallers(int a, int* b, System.IntPtr exception)
    {
      try
      {
        // CustomMarshalledClass uses a single marshaller, so each direction is one conversion
        // rather than the two-step chain used for ChainedOuter.
        global::UnityEngine.CustomMarshallingTests.CustomMarshalledClass aTmpl = global::UnityEngine.CustomMarshallingTests.CustomMarshalledClass.BindingsMarshaller.ConvertToManaged((int)a);
        // The caller's current *b is converted to a managed object for the ref argument. *b later
        // receives the conversion of whatever the local holds after the call, even if the callee
        // did not replace it.
        global::UnityEngine.CustomMarshallingTests.CustomMarshalledClass __returnValue = global::UnityEngine.CustomMarshallingTests.CustomMarshalledClass.BindingsMarshaller.ConvertToManaged(*b);
        // A throw here skips the write-back, leaving *b as the caller set it.
        global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeCustomMarshalledRef_UnmanagedCallers(aTmpl, ref __returnValue);
        *b = global::UnityEngine.CustomMarshallingTests.CustomMarshalledClass.BindingsMarshaller.ConvertToUnmanaged(__returnValue);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeCustomMarshalledOut_UnmanagedCallers(int a, int* b, System.IntPtr exception)
    {
      try
      {
        global::UnityEngine.CustomMarshallingTests.CustomMarshalledClass __returnValue;
        // As in the chained out variant, *b is written only after the callee returns normally;
        // before that, its old contents are never read.
        global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeCustomMarshalledOut_UnmanagedCallers(global::UnityEngine.CustomMarshallingTests.CustomMarshalledClass.BindingsMarshaller.ConvertToManaged((int)a), out __returnValue);
        *b = global::UnityEngine.CustomMarshallingTests.CustomMarshalledClass.BindingsMarshaller.ConvertToUnmanaged(__returnValue);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeCustomMarshalledRefAttribute_UnmanagedCallers(int* a, System.IntPtr exception)
    {
      try
      {
        // The conversion comes from CustomMarshaller, a type separate from the class's nested
        // BindingsMarshaller, and the single pointer a serves as both input and output.
        global::UnityEngine.CustomMarshallingTests.CustomMarshalledClass __returnValue = global::UnityEngine.CustomMarshallingTests.CustomMarshaller.ConvertToManaged(*a);
        global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeCustomMarshalledRefAttribute_UnmanagedCallers(ref __returnValue);
        *a = global::UnityEngine.CustomMarshallingTests.CustomMarshaller.ConvertToUnmanaged(__returnValue);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeCustomMarshalledRefInParameters_UnmanagedCallers(int* a, System.IntPtr exception)
    {
      try
      {
        // This marshaller takes its arguments by in reference in both directions, so the int is
        // read directly from the caller's memory. The write-back to *a still happens only after a
        // normal return.
        global::UnityEngine.CustomMarshallingTests.CustomMarshalledClass __returnValue = global::UnityEngine.CustomMarshallingTests.CustomMarshallerUsingInParameters.ConvertToManaged(in *a);
        global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeCustomMarshalledRefInParameters_UnmanagedCallers(ref __returnValue);
        *a = global::UnityEngine.CustomMarshallingTests.CustomMarshallerUsingInParameters.ConvertToUnmanaged(in __returnValue);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeIntPointerOut_UnmanagedCallers(int* a, int** b, System.IntPtr exception)
    {
      try
      {
        // a is passed as the pointer itself, not the int it points to. out *b lets the callee
        // store a new int* into the caller's pointer slot, and no memory is allocated or freed
        // here.
        global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeIntPointerOut_UnmanagedCallers((int*)a, out *b);
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
    [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs=new global::System.Type[]{typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
    unsafe private static void UnityEngine_InvokeTests_InvokeMixedRefOut_UnmanagedCallers(byte* a, long* b, double* c, int* d, System.IntPtr exception)
    {
      try
      {
        // A native bool travels as a byte, and any nonzero byte reads as true. An input of 2
        // therefore becomes true and, if the callee leaves it true, is written back as 1.
        bool aTmpl = *a != 0;
        global::UnityEngine.SomeEnum __returnValue;
        // b and c alias native memory through ref, while the bool and the enum go through locals.
        // If the callee throws after changing b or c, those changes persist, but *a and *d keep
        // their old contents. On success the enum is stored into *d as its int value.
        global::UnityEngine.InvokeTests.UnityEngine_InvokeTests_InvokeMixedRefOut_UnmanagedCallers(ref aTmpl, ref *b, ref *c, out __returnValue);
        *a = (byte)(aTmpl ? 1 : 0);
        *d = (int)__returnValue;
      }
      catch (System.Exception __exceptionObject)
      {
        if (exception != System.IntPtr.Zero)
          *(System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__exceptionObject);
      }
    }

    /// <summary>
    /// Fills the host's table with the entry points, in the struct's field order.
    /// </summary>
    internal static unsafe void InitCallbackStruct(IntPtr functionStruct, int structSizeNative)
    {
      // Only the total size is compared. A native table with one entry more or fewer fails here
      // before anything is written, for example by 8 bytes on a 64-bit build where each function
      // pointer takes 8 bytes. Fields reordered on one side leave the size unchanged, so matching
      // order is not checked here.
      if (Marshal.SizeOf<NativeFunctionPtrs>() != structSizeNative)
        throw new Exception($"Invalid struct size for {nameof(NativeFunctionPtrs)}, Managed was {Marshal.SizeOf<NativeFunctionPtrs>()} and Native was {structSizeNative}");

      // The caller's memory is reinterpreted in place; nothing is copied or kept, so each write
      // below lands directly in the host's table.
      var functionStructNative = (NativeFunctionPtrs*)functionStruct;
      // Each assignment takes the address of an UnmanagedCallersOnly method as a cdecl function
      // pointer, then stores it as a plain IntPtr. The function pointer type lists the parameters
      // and the return in order. C# accepts &Method only when that type matches the method's
      // signature exactly, so changing a proxy's parameters means changing its entry here too.
      functionStructNative->UnityEngine_DerivedScriptableObject_InvokeSetValueFromNative_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<System.IntPtr, UnityEngine.Bindings.ManagedSpanWrapper*, System.IntPtr, void>)&UnityEngine_DerivedScriptableObject_InvokeSetValueFromNative_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTestsUtility_MonoBehaviourLikeClassWithMagicMethods_GCHandleFree_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, void>)&UnityEngine_InvokeTestsUtility_MonoBehaviourLikeClassWithMagicMethods_GCHandleFree_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTestsUtility_MonoBehaviourLikeClassWithMagicMethods_GetMagicMethodsDelegateVirtualProxy_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr*, System.IntPtr, void>)&UnityEngine_InvokeTestsUtility_MonoBehaviourLikeClassWithMagicMethods_GetMagicMethodsDelegateVirtualProxy_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTestsUtility_MonoBehaviourLikeClassWithMagicMethods_InvokeDelegateOnEvent0_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, System.IntPtr, void>)&UnityEngine_InvokeTestsUtility_MonoBehaviourLikeClassWithMagicMethods_InvokeDelegateOnEvent0_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTestsUtility_MonoBehaviourLikeClassWithMagicMethods_InvokeDelegateOnEvent1_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr, void>)&UnityEngine_InvokeTestsUtility_MonoBehaviourLikeClassWithMagicMethods_InvokeDelegateOnEvent1_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTestsUtility_MonoBehaviourLikeClassWithMagicMethods_InvokeDelegateOnEvent2_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr, void>)&UnityEngine_InvokeTestsUtility_MonoBehaviourLikeClassWithMagicMethods_InvokeDelegateOnEvent2_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTestsUtility_MonoBehaviourLikeClassWithMagicMethods_InvokeDelegateOnEvent3_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr, void>)&UnityEngine_InvokeTestsUtility_MonoBehaviourLikeClassWithMagicMethods_InvokeDelegateOnEvent3_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTestsUtility_PlayableBehaviourLikeClassWithVirtualMethods_GetAvailableMethodsMaskForAllPlayableBehaviourLikeClassVirtualMethods_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<System.IntPtr, int*, System.IntPtr, void>)&UnityEngine_InvokeTestsUtility_PlayableBehaviourLikeClassWithVirtualMethods_GetAvailableMethodsMaskForAllPlayableBehaviourLikeClassVirtualMethods_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTestsUtility_PlayableBehaviourLikeClassWithVirtualMethods_InvokeOnEvent0_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, void>)&UnityEngine_InvokeTestsUtility_PlayableBehaviourLikeClassWithVirtualMethods_InvokeOnEvent0_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTestsUtility_PlayableBehaviourLikeClassWithVirtualMethods_InvokeOnEvent1_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, System.IntPtr, void>)&UnityEngine_InvokeTestsUtility_PlayableBehaviourLikeClassWithVirtualMethods_InvokeOnEvent1_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTestsUtility_PlayableBehaviourLikeClassWithVirtualMethods_InvokeOnEvent2_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr, void>)&UnityEngine_InvokeTestsUtility_PlayableBehaviourLikeClassWithVirtualMethods_InvokeOnEvent2_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTestsUtility_PlayableBehaviourLikeClassWithVirtualMethods_InvokeOnEvent3_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr, void>)&UnityEngine_InvokeTestsUtility_PlayableBehaviourLikeClassWithVirtualMethods_InvokeOnEvent3_UnmanagedCallers;
      // bool crosses as byte for both the argument and the result slot, matching the 0-or-1
      // handling in the mixed ref/out proxy.
      functionStructNative->UnityEngine_InvokeTests_InvokeBool_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<byte, byte*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeBool_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeByte_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<byte, byte*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeByte_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeChainedIn_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<int, int*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeChainedIn_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeChainedOut_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<int, int*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeChainedOut_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeChainedRef_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<int, int*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeChainedRef_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeChained_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<int, int*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeChained_UnmanagedCallers;
      // char crosses as ushort, its 16-bit code unit, in both directions.
      functionStructNative->UnityEngine_InvokeTests_InvokeChar_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<ushort, ushort*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeChar_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeCustomMarshalledIn_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<int, int*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeCustomMarshalledIn_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeCustomMarshalledOut_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<int, int*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeCustomMarshalledOut_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeCustomMarshalledRefAttribute_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<int*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeCustomMarshalledRefAttribute_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeCustomMarshalledRefInParameters_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<int*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeCustomMarshalledRefInParameters_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeCustomMarshalledRef_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<int, int*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeCustomMarshalledRef_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeCustomMarshalled_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<int, int*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeCustomMarshalled_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeDouble_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<double, double*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeDouble_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeEntityIdIn_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<UnityEngine.EntityId*, ulong*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeEntityIdIn_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeEntityIdNext_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<UnityEngine.EntityId*, UnityEngine.EntityId*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeEntityIdNext_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeEntityIdOut_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<UnityEngine.EntityId*, UnityEngine.EntityId*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeEntityIdOut_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeEntityIdRef_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<UnityEngine.EntityId*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeEntityIdRef_UnmanagedCallers;
      // The enum entries all take an int argument, while their result slots are sized per entry:
      // ushort here, int for Enum32 and byte for Enum8.
      functionStructNative->UnityEngine_InvokeTests_InvokeEnum16_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<int, ushort*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeEnum16_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeEnum32_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<int, int*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeEnum32_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeEnum8_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<int, byte*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeEnum8_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeFieldInfoName_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<UnityEngine.Bindings.MarshalledField*, UnityEngine.Bindings.ManagedSpanWrapper*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeFieldInfoName_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeFloat_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<float, float*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeFloat_UnmanagedCallers;
      // Guid values are exchanged through ManagedSpanWrapper pointers for both the input and the
      // result, rather than as a 16-byte struct.
      functionStructNative->UnityEngine_InvokeTests_InvokeGuidByValue_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<UnityEngine.Bindings.ManagedSpanWrapper*, UnityEngine.Bindings.ManagedSpanWrapper*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeGuidByValue_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeGuidIn_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<UnityEngine.Bindings.ManagedSpanWrapper*, UnityEngine.Bindings.ManagedSpanWrapper*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeGuidIn_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeGuidIsEmpty_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<UnityEngine.Bindings.ManagedSpanWrapper*, byte*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeGuidIsEmpty_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeGuidOutEmpty_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<UnityEngine.Bindings.ManagedSpanWrapper*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeGuidOutEmpty_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeGuidOut_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<UnityEngine.Bindings.ManagedSpanWrapper*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeGuidOut_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeGuidRefUnchanged_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<UnityEngine.Bindings.ManagedSpanWrapper*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeGuidRefUnchanged_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeGuidRef_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<UnityEngine.Bindings.ManagedSpanWrapper*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeGuidRef_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeGuidReturn_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<UnityEngine.Bindings.ManagedSpanWrapper*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeGuidReturn_UnmanagedCallers;
      // Arrays cross as IntPtr values, with IntPtr* slots wherever an array comes back to the
      // caller.
      functionStructNative->UnityEngine_InvokeTests_InvokeIntArrayOut_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<int, System.IntPtr*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeIntArrayOut_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeIntArrayRef_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<System.IntPtr*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeIntArrayRef_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeIntArrayReturn_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<int, System.IntPtr*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeIntArrayReturn_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeIntArraySum_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<System.IntPtr, int*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeIntArraySum_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeIntPointerOut_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<int*, int**, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeIntPointerOut_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeIntPointer_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<int*, int*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeIntPointer_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeIntPtr_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeIntPtr_UnmanagedCallers;
      // This signature matches the InvokeInt proxy above: value, ref pointer, out pointer and
      // result pointer, then the exception slot that ends every entry.
      functionStructNative->UnityEngine_InvokeTests_InvokeInt_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<int, int*, int*, int*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeInt_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeLong_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<long, long*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeLong_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeMethodInfoName_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<UnityEngine.Bindings.MarshalledMethod*, UnityEngine.Bindings.ManagedSpanWrapper*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeMethodInfoName_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeMethodInfoReturn_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<UnityEngine.Bindings.MarshalledMethod*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeMethodInfoReturn_UnmanagedCallers;
      // The leading byte* is the bool slot that the proxy reads as nonzero-means-true and rewrites
      // as 0 or 1.
      functionStructNative->UnityEngine_InvokeTests_InvokeMixedRefOut_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<byte*, long*, double*, int*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeMixedRefOut_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeObjectNoReturn_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeObjectNoReturn_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeObject_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeObject_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeOutObject_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeOutObject_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeOverloadTakingFloat_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<float, float*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeOverloadTakingFloat_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeOverloadTakingInt_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<int, int*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeOverloadTakingInt_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeOverloadTakingString_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<UnityEngine.Bindings.ManagedSpanWrapper*, UnityEngine.Bindings.ManagedSpanWrapper*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeOverloadTakingString_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeReadOnlySpanSum_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<UnityEngine.Bindings.ManagedSpanWrapper*, int*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeReadOnlySpanSum_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeRefObjectThrows_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<System.IntPtr*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeRefObjectThrows_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeRefObject_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeRefObject_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeSByte_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<sbyte, sbyte*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeSByte_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeShort_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<short, short*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeShort_UnmanagedCallers;
      // There is no result slot here: the span wrapper pointer comes first and the float fill
      // value is passed by value.
      functionStructNative->UnityEngine_InvokeTests_InvokeSpanFill_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<UnityEngine.Bindings.ManagedSpanWrapper*, float, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeSpanFill_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeStringOutNull_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<UnityEngine.Bindings.ManagedSpanWrapper*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeStringOutNull_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeStringOut_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<UnityEngine.Bindings.ManagedSpanWrapper*, UnityEngine.Bindings.ManagedSpanWrapper*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeStringOut_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeStringRef_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<UnityEngine.Bindings.ManagedSpanWrapper*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeStringRef_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeStringReturnNull_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<UnityEngine.Bindings.ManagedSpanWrapper*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeStringReturnNull_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeStringReturn_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<UnityEngine.Bindings.ManagedSpanWrapper*, UnityEngine.Bindings.ManagedSpanWrapper*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeStringReturn_UnmanagedCallers;
      // Entries made only of IntPtr parameters have no typed result slot; as everywhere, the final
      // IntPtr is the exception slot.
      functionStructNative->UnityEngine_InvokeTests_InvokeThrows_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeThrows_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeTypeName_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<System.IntPtr, UnityEngine.Bindings.ManagedSpanWrapper*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeTypeName_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeTypeOut_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<System.IntPtr*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeTypeOut_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeTypeRef_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<System.IntPtr*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeTypeRef_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeTypeReturn_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<System.IntPtr*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeTypeReturn_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeUIntPtr_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<System.UIntPtr, System.UIntPtr*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeUIntPtr_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeUInt_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<uint, uint*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeUInt_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeULong_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<ulong, ulong*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeULong_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeUShort_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<ushort, ushort*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeUShort_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeVector3InWeightedSum_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<UnityEngine.Vector3*, float*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeVector3InWeightedSum_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeVector3Out_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<float, UnityEngine.Vector3*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeVector3Out_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeVector3Scale_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<UnityEngine.Vector3*, float, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeVector3Scale_UnmanagedCallers;
      functionStructNative->UnityEngine_InvokeTests_InvokeVector3Sum_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<UnityEngine.Vector3*, float*, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeVector3Sum_UnmanagedCallers;
      // The widest signature in the table: five void pointers before the exception slot, matching
      // the InvokeVoidPointer proxy's value, in, ref, out and result arguments.
      functionStructNative->UnityEngine_InvokeTests_InvokeVoidPointer_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<void*, void**, void**, void**, void**, System.IntPtr, void>)&UnityEngine_InvokeTests_InvokeVoidPointer_UnmanagedCallers;
      // Mixed signatures like this one take an object handle, an int and a bool result slot as
      // byte*, in that order.
      functionStructNative->UnityEngine_ManagedObjectTests_ApplyModificationToManagedObject_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<System.IntPtr, int, byte*, System.IntPtr, void>)&UnityEngine_ManagedObjectTests_ApplyModificationToManagedObject_UnmanagedCallers;
      functionStructNative->UnityEngine_NonBlittableProxyParameterTests_GetAccessibilityNodeData_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, void>)&UnityEngine_NonBlittableProxyParameterTests_GetAccessibilityNodeData_UnmanagedCallers;
      // A field added to NativeFunctionPtrs needs its own assignment here. Any field left
      // unassigned keeps whatever the caller's memory held, because nothing in this method clears
      // the table first.
      functionStructNative->UnityEngine_ProxyInstanceTarget_InvokeInstanceAdd_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<System.IntPtr, int, int*, System.IntPtr, void>)&UnityEngine_ProxyInstanceTarget_InvokeInstanceAdd_UnmanagedCallers;
    }
  }
}
