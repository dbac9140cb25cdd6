/*
 * Serves runtime_invoke for native callers: a method handle and a class handle select a managed
 * method, which is called with arguments read from a native array of pointer-sized slots. For each
 * (method, klass) pair, a DynamicMethod wrapper is emitted once and cached under _lock. The
 * wrapper unpacks the slots into typed IL arguments, calls the target either directly or through
 * calli, boxes the result, and writes reference-type by-ref arguments back into their slots.
 * Reference objects cross the boundary through ToManagedRepresentation and ToNativeRepresentation,
 * whose MethodInfos the static constructor resolves so the IL can call them. An exception goes to
 * the caller's exc slot when one is given and is otherwise rethrown.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Reflection.Emit;
using Unity.Scripting.GeneratorApi;

namespace Unity.Private.Scripting.Interop;

[NativeCallbacks(GeneratorTypeSystem.ScriptingCoreTypes, "coreclr", "EmbeddingInterop")]
internal static partial class RuntimeInterop
{
    /// <summary>
    /// Keyed by the (method, klass) pair, so the same method handle under a different class handle
    /// gets its own wrapper.
    /// </summary>
    private static readonly Dictionary<(nint, nint), CacheInfo> cache = new();

    /// <summary>
    /// InvokeDelegate takes (obj, arguments, function pointer). FunctionPointer is zero when the
    /// wrapper calls the target directly and ignores its third argument.
    /// </summary>
    private readonly struct CacheInfo
    {
        public readonly Func<nint, nint, nint, object> InvokeDelegate;
        public readonly nint FunctionPointer;

        public CacheInfo(Func<nint, nint, nint, object> del, nint functionPointer)
        {
            InvokeDelegate = del;
            FunctionPointer = functionPointer;
        }
    }

    /// <summary>
    /// Guards only reads and writes of cache; wrapper generation runs outside it.
    /// </summary>
    private static readonly object _lock = new();
    private static readonly MethodInfo _nativeToManagedObject;
    private static readonly MethodInfo _managedObjectToNative;

    /// <summary>
    /// The conversion helpers are private, hence NonPublic | Static. A failed lookup throws at type
    /// initialisation instead of producing broken IL later.
    /// </summary>
    static RuntimeInterop()
    {
        _nativeToManagedObject =
            typeof(RuntimeInterop).GetMethod(nameof(ToManagedRepresentation), BindingFlags.NonPublic | BindingFlags.Static) ??
            throw new MissingMethodException(typeof(RuntimeInterop).FullName, nameof(ToManagedRepresentation));

        _managedObjectToNative =
            typeof(RuntimeInterop).GetMethod(nameof(ToNativeRepresentation), BindingFlags.NonPublic | BindingFlags.Static) ??
            throw new MissingMethodException(typeof(RuntimeInterop).FullName, nameof(ToNativeRepresentation));
    }

    /// <summary>
    /// Empties the cache, so the next runtime_invoke for any pair emits its wrapper again.
    /// </summary>
    internal static void ClearCaches()
    {
        lock (_lock)
        {
            cache.Clear();
        }
    }

    /// <summary>
    /// obj is the receiver, arguments points to an array of pointer-sized slots (one per
    /// parameter), and exc is an optional slot for a thrown exception. For a void method, the
    /// wrapper returns its never-assigned object local, which is null.
    /// </summary>
    [return: NativeType("ScriptingCoreObject*")]
    public static unsafe nint runtime_invoke(
        [NativeType("ScriptingCoreMethod*")] nint method,
        [NativeType("ScriptingCoreClass*")] nint klass,
        [NativeType("void*")] nint obj,
        [NativeType("void**")] nint arguments,
        [NativeType("void*")] nint exc)
    {
        try
        {
            var cacheInfo = GetOrCreateCacheInfo(method, klass);
            var result = cacheInfo.InvokeDelegate(obj, arguments, cacheInfo.FunctionPointer);
            return result.ToNativeRepresentation();
        }
        catch (Exception e)
        {
            // With an exc slot, the exception's native representation is stored there and
            // nint.Zero is returned. Without one, the exception propagates to
            // runtime_invoke_native.
            if (exc != nint.Zero)
                *(nint*)exc = e.ToNativeRepresentation();
            else
                throw;
        }

        return nint.Zero;
    }

    /// <summary>
    /// Lookup and store each take the lock, but generation does not, so slow IL emission never
    /// blocks other lookups. Two threads missing the same key both generate a wrapper, and the last
    /// store wins; both results work.
    /// </summary>
    private static CacheInfo GetOrCreateCacheInfo(nint method, nint klass)
    {
        CacheInfo cacheInfo;
        lock (_lock)
        {
            if (cache.TryGetValue((method, klass), out cacheInfo))
                return cacheInfo;
        }

        cacheInfo = GenerateInvokeMethod(method, klass);

        lock (_lock)
            cache[(method, klass)] = cacheInfo;

        return cacheInfo;
    }

    private static CacheInfo GenerateInvokeMethod(nint method, nint klass)
    {
        // The cast assumes the handle resolves to a MethodInfo; the null check covers a lookup
        // that finds nothing.
        var methodInfo = (MethodInfo)Extensions.MethodInfoFromHandleIntPtr(method, klass);

        if (methodInfo == null)
            throw new ArgumentException("Could not get method from handle.");
        var methodHandle = methodInfo.MethodHandle;
        // Wrapper signature is (nint obj, nint arguments, nint functionPointer) returning object,
        // matching Func<nint, nint, nint, object>.
        DynamicMethod dynamicMethod = new DynamicMethod($"runtime_invoke_wrapper_{methodInfo.Name}", typeof(object), new Type[] { typeof(nint), typeof(nint), typeof(nint) }, typeof(RuntimeInterop).Module);
        ILGenerator generator = dynamicMethod.GetILGenerator();

        // Holds the boxed return value; it is never assigned for void methods, so the wrapper then
        // returns null.
        LocalBuilder systemReturnValue = generator.DeclareLocal(typeof(object));

        // Only for non-static methods
        if (!methodInfo.IsStatic)
        {
            // For a value type, obj is passed unchanged as the managed pointer to the instance.
            // For a class, it is first converted to a managed object.
            if (methodInfo.DeclaringType.IsValueType)
            {
                // 'this' is already a ByRef pointer to the value, so we can load it directly
                generator.Emit(OpCodes.Ldarg_0);
            }
            else
            {
                generator.Emit(OpCodes.Ldarg_0);
                generator.Emit(OpCodes.Call, _nativeToManagedObject);
            }
        }

        var methodParameters = methodInfo.GetParameters();

        // Load method parameters
        var byRefLocals = LoadParameters(generator, methodParameters);

        var methodReturnType = methodInfo.ReturnType;

        // True for every method on a non-value type, static ones included; all of these go through
        // calli. Value-type methods use a direct call instead.
        bool hasThisPointer = !methodInfo.DeclaringType.IsValueType;

        if (hasThisPointer)
        {
            var unmanagedDelegateParameters = new Type[methodParameters.Length];
            for (int i = 0; i < methodParameters.Length; i++)
            {
                unmanagedDelegateParameters[i] = methodParameters[i].ParameterType;
            }
            // calli needs the function pointer on top of the stack, after the receiver and
            // arguments, so argument 2 is loaded last. The signature uses HasThis only for
            // instance methods.
            generator.Emit(OpCodes.Ldarg_2);
            generator.EmitCalli(OpCodes.Calli, methodInfo.IsStatic ? CallingConventions.Standard : CallingConventions.HasThis, methodReturnType, unmanagedDelegateParameters, null);
        }
        else
        {
            generator.EmitCall(OpCodes.Call, methodInfo, null);
        }

        // The check comes after the call is emitted but before the delegate is created, so no
        // cache entry is made for such a method.
        if (methodReturnType.IsByRef)
            throw new NotSupportedException($"Return type {methodReturnType} is not supported");

        if (methodReturnType != typeof(void))
        {
            BoxReturnTypeIfNeeded(generator, methodReturnType);
            generator.Emit(OpCodes.Stloc, systemReturnValue);
        }

        // Runs after the call, so the write-back sees values the target assigned to ref and out
        // parameters.
        ConvertByRefReferenceParameters(generator, byRefLocals);

        generator.Emit(OpCodes.Ldloc, systemReturnValue);
        generator.Emit(OpCodes.Ret);

        // MethodHandle.GetFunctionPointer is needed only on the calli path; the direct-call path
        // stores zero.
        return new CacheInfo(dynamicMethod.CreateDelegate<Func<nint, nint, nint, object>>(), hasThisPointer ? methodHandle.GetFunctionPointer() : IntPtr.Zero);
    }

    /// <summary>
    /// For each recorded (slot index, local), computes arguments + index * pointer size, reads the
    /// pointer stored in that slot, and stores the local's native representation at that address.
    /// On 64-bit, index 2 uses byte offset 16.
    /// </summary>
    private static void ConvertByRefReferenceParameters(ILGenerator generator, List<(int, LocalBuilder)> byRefLocals)
    {
        if (byRefLocals != null)
        {
            foreach (var (arrayIndex, localBuilder) in byRefLocals)
            {
                generator.Emit(OpCodes.Ldarg_1);
                if (arrayIndex > 0)
                {
                    generator.Emit(OpCodes.Ldc_I4, nint.Size * arrayIndex);
                    generator.Emit(OpCodes.Add);
                }
                generator.Emit(OpCodes.Ldind_I);
                generator.Emit(OpCodes.Ldloc, localBuilder);
                generator.Emit(OpCodes.Call, _managedObjectToNative);
                generator.Emit(OpCodes.Stind_I);
            }
        }
    }

    /// <summary>
    /// Each slot holds a pointer: to the value for non-by-ref parameters, and for by-ref
    /// parameters, to the storage the target may write. Returns the (index, local) pairs needing
    /// write-back, or null when no by-ref parameter has a reference element type.
    /// </summary>
    private static List<(int, LocalBuilder)> LoadParameters(ILGenerator generator, ParameterInfo[] parameters)
    {
        List<(int, LocalBuilder)> byRefLocals = null;

        for (var index = 0; index < parameters.Length; index++)
        {
            // Underlying type may be an enum, a value type or a reference type

            generator.Emit(OpCodes.Ldarg_1);

            if (index > 0)
            {
                // Slot address = arguments + index * nint.Size; for example, index 3 on 64-bit is
                // byte offset 24.
                generator.Emit(OpCodes.Ldc_I4, nint.Size * index);
                generator.Emit(OpCodes.Add);
            }

            var parameterInfo = parameters[index];
            var parameterType = parameterInfo.ParameterType;

            if (!parameterType.IsByRef)
            {
                generator.Emit(OpCodes.Ldind_I); // value is &value
                LoadParameterFromAddress(parameterType, generator);
            }
            else
            {
                // Nullable by-ref parameters are rejected because they pass neither as a raw value
                // pointer nor as an object local.
                var byRefType = parameterType.GetElementType();

                if (byRefType.IsGenericType && byRefType.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    throw new NotSupportedException($"Nullable byref parameter type {parameterType} is not supported");
                }

                if (byRefType.IsValueType)
                {
                    // For a value-type element, the pointer in the slot is passed as the managed
                    // ref, so the target writes straight into native memory.
                    generator.Emit(OpCodes.Ldind_I);
                }
                else
                {
                    // A reference-type element needs a managed local, because the target must see
                    // a managed object and its final value must be converted back afterwards.
                    var localBuilder = generator.DeclareLocal(byRefType);
                    byRefLocals ??= new List<(int, LocalBuilder)>();
                    byRefLocals.Add((index, localBuilder));

                    if (parameterInfo.IsOut)
                    {
                        // For out parameters, the slot address pushed above is discarded unread,
                        // and the local starts as null.
                        generator.Emit(OpCodes.Pop);
                        generator.Emit(OpCodes.Ldnull);
                        generator.Emit(OpCodes.Stloc, localBuilder);
                    }
                    else
                    {
                        generator.Emit(OpCodes.Ldind_I); // Load pointer to argument in array
                        generator.Emit(OpCodes.Ldind_I); // Load value of argument from pointer
                        generator.Emit(OpCodes.Call, _nativeToManagedObject);
                        generator.Emit(OpCodes.Stloc, localBuilder);
                    }
                    // The local's address becomes the by-ref argument that the target reads and
                    // writes.
                    generator.Emit(OpCodes.Ldloca, localBuilder);
                }
            }
        }

        return byRefLocals;
    }

    /// <summary>
    /// Expects the value's address on the stack and picks a load of matching width. bool is read as
    /// one byte, and ulong and nuint use the same loads as long and nint. Enums and other structs
    /// use ldobj. For classes and interfaces, the address itself is handed to
    /// ToManagedRepresentation as the object's native form. Any other type throws.
    /// </summary>
    private static void LoadParameterFromAddress(Type parameterType, ILGenerator generator)
    {
        if (parameterType == typeof(sbyte))
            generator.Emit(OpCodes.Ldind_I1);
        else if (parameterType == typeof(byte))
            generator.Emit(OpCodes.Ldind_U1);
        else if (parameterType == typeof(bool))
            generator.Emit(OpCodes.Ldind_U1);
        else if (parameterType == typeof(char))
            generator.Emit(OpCodes.Ldind_U2);
        else if (parameterType == typeof(short))
            generator.Emit(OpCodes.Ldind_I2);
        else if (parameterType == typeof(ushort))
            generator.Emit(OpCodes.Ldind_U2);
        else if (parameterType == typeof(int))
            generator.Emit(OpCodes.Ldind_I4);
        else if (parameterType == typeof(uint))
            generator.Emit(OpCodes.Ldind_U4);
        else if (parameterType == typeof(long))
            generator.Emit(OpCodes.Ldind_I8);
        else if (parameterType == typeof(ulong))
            generator.Emit(OpCodes.Ldind_I8);
        else if (parameterType == typeof(nint))
            generator.Emit(OpCodes.Ldind_I);
        else if (parameterType == typeof(nuint))
            generator.Emit(OpCodes.Ldind_I);
        else if (parameterType == typeof(float))
            generator.Emit(OpCodes.Ldind_R4);
        else if (parameterType == typeof(double))
            generator.Emit(OpCodes.Ldind_R8);
        else if (parameterType.IsPointer)
            generator.Emit(OpCodes.Ldind_I);
        else if (parameterType.IsValueType)
            generator.Emit(OpCodes.Ldobj, parameterType);
        else if (parameterType.IsClass || parameterType.IsInterface)
            generator.Emit(OpCodes.Call, _nativeToManagedObject);
        else
            throw new NotSupportedException($"Parameter type {parameterType} is not supported");
    }

    /// <summary>
    /// Reference types are returned as they are. nuint is boxed as nint, and an enum is boxed as
    /// its underlying type, so an int-backed enum comes back as a boxed Int32.
    /// </summary>
    private static void BoxReturnTypeIfNeeded(ILGenerator generator, Type returnType)
    {
        if (returnType.IsClass || returnType.IsInterface)
        {
            // For interfaces and classes, no boxing
            return;
        }

        if (returnType == typeof(nuint))
        {
            generator.Emit(OpCodes.Box, typeof(nint));
        }
        else if (returnType.IsEnum)
        {
            generator.Emit(OpCodes.Box, returnType.GetEnumUnderlyingType());
        }
        else
        {
            generator.Emit(OpCodes.Box, returnType);
        }
    }

    /// <summary>
    /// Native entry point; exceptions that runtime_invoke rethrows when no exc slot was given are
    /// logged as fatal here.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    private static nint runtime_invoke_native(
        nint method,
        nint klass,
        nint obj,
        nint arguments,
        nint exc)
    {
        try
        {
            return runtime_invoke(
                method,
                klass,
                obj,
                arguments,
                exc);
        }
        catch (Exception ex)
        {
            NativeSupport.Logging.LogExceptionFatal(ex);
            throw;
        }
    }

    /// <summary>
    /// A plain static wrapper, looked up by name in the static constructor, so the emitted IL can
    /// call the conversion through one MethodInfo.
    /// </summary>
    private static object ToManagedRepresentation(nint native)
    {
        return native.ToManagedRepresentation();
    }

    private static nint ToNativeRepresentation(object native)
    {
        return native.ToNativeRepresentation();
    }
}
