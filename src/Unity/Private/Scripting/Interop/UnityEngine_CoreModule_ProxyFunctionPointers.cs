/*
 * Native code calls these static entry points through raw function pointers to reach managed
 * engine code. Each method is marked UnmanagedCallersOnly with the cdecl convention, so it can
 * only be invoked from unmanaged callers and never directly from C#. Every method follows the same
 * path: convert the native arguments (object handles, byte-encoded booleans, int-encoded enums,
 * string span wrappers, raw pointers) into managed values; call one managed target; write any
 * result through a caller-supplied __ret pointer; and catch every exception so it goes back
 * through an exception out-slot instead of unwinding into native frames. The methods share no
 * state. NativeFunctionPtrs at the end lays out pointer-sized slots whose names follow the
 * entry-point names with an _Fcn suffix.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Unity.Private.Scripting.Interop
{
    static partial class UnityEngine_CoreModule_ProxyFunctionPointers
    {
        /// <summary>
        /// External method 'PrepareMetadata'
        /// from type 'Unity.Profiling.Memory.MemoryProfiler'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void Unity_Profiling_Memory_MemoryProfiler_PrepareMetadata_UnmanagedCallers(System.IntPtr* __ret, System.IntPtr* exception)
        {
            // The result local is declared before the try so the call's return can be stored and
            // then converted. On any exception nothing is written to __ret, so the native caller's
            // slot keeps whatever it held before the call.
            var __result0 = default(byte[]);
            try
            {
                // The target returns a managed byte array, and ConvertToNativeForProxy turns it
                // into one pointer-sized handle for native code. The conversion runs inside the
                // try, so a failure while converting is reported through the exception slot just
                // like a failure in the call itself.
                __result0 = Unity.Profiling.Memory.MemoryProfiler.Unity_Profiling_Memory_MemoryProfiler_PrepareMetadata_UnmanagedCallers();
                *__ret = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__result0);
            }
            catch (System.Exception e)
            {
                // An exception must not escape an UnmanagedCallersOnly method: the runtime cannot
                // unwind it into native frames and treats that as fatal. Catching System.Exception
                // and handing it over as a native handle keeps the error reportable. When the
                // caller passes a null slot, the exception is dropped and the method returns as
                // though it had succeeded.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'FinalizeSnapshot'
        /// from type 'Unity.Profiling.Memory.MemoryProfiler'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void Unity_Profiling_Memory_MemoryProfiler_FinalizeSnapshot_UnmanagedCallers(UnityEngine.Bindings.ManagedSpanWrapper* targetPath, System.Byte includeMetadata, System.IntPtr* exception)
        {
            // The string local stays null until GetString runs inside the try. Its marshaller
            // reads the native ManagedSpanWrapper that targetPath points to.
            var __targetPath = default(string); // Scripting Backend Proxy type is: System.String
            var __marshaller__targetPath = new UnityEngine.Bindings.ProxyStringMarshaller();
            try
            {
                // The path is turned into a managed string before the profiler target runs. If the
                // wrapper cannot be read, the exception is reported and FinalizeSnapshot is never
                // reached.
                __targetPath = __marshaller__targetPath.GetString(targetPath);
                // includeMetadata arrives as a byte because bool has no fixed native size.
                // Convert.ToBoolean maps 0 to false and any other value to true, so both 1 and 255
                // become true.
                Unity.Profiling.Memory.MemoryProfiler.Unity_Profiling_Memory_MemoryProfiler_FinalizeSnapshot_UnmanagedCallers(__targetPath, System.Convert.ToBoolean(includeMetadata));
            }
            catch (System.Exception e)
            {
                // This method has no result slot, so the exception slot is the only way the native
                // caller learns that the snapshot call failed.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'SaveScreenshotToDisk'
        /// from type 'Unity.Profiling.Memory.MemoryProfiler'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void Unity_Profiling_Memory_MemoryProfiler_SaveScreenshotToDisk_UnmanagedCallers(UnityEngine.Bindings.ManagedSpanWrapper* filePath, System.Byte jpeg, System.IntPtr rawPixelData, System.Int32 dataSize, System.Int32 ProxyFormat, System.Int32 width, System.Int32 height, System.IntPtr* exception)
        {
            // Only filePath needs a string marshaller. The pixel data stays a raw IntPtr with its
            // length in dataSize, and this wrapper neither copies nor reads that memory.
            var __filePath = default(string); // Scripting Backend Proxy type is: System.String
            var __marshaller__filePath = new UnityEngine.Bindings.ProxyStringMarshaller();
            try
            {
                // The path is decoded first, so a bad wrapper is reported before any screenshot
                // argument is touched.
                __filePath = __marshaller__filePath.GetString(filePath);
                // ProxyFormat is cast to TextureFormat without a range check, so every int passes
                // through unchanged, including values with no named member. jpeg becomes true for
                // any nonzero byte. width, height, dataSize and rawPixelData are forwarded exactly
                // as given.
                Unity.Profiling.Memory.MemoryProfiler.Unity_Profiling_Memory_MemoryProfiler_SaveScreenshotToDisk_UnmanagedCallers(__filePath, System.Convert.ToBoolean(jpeg), rawPixelData, dataSize, (UnityEngine.TextureFormat)ProxyFormat, width, height);
            }
            catch (System.Exception e)
            {
                // Any exception raised while saving or decoding the path ends up here. With a null
                // slot it is discarded.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'PrepareBaseWorldForPlaymode'
        /// from type 'Unity.Entities.DefaultWorldInitialization'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void Unity_Entities_DefaultWorldInitialization_PrepareBaseWorldForPlaymode_UnmanagedCallers(System.IntPtr* exception)
        {
            // This method has no arguments and no result, so the try/catch is the whole of its
            // work apart from the single call.
            try
            {
                // Each of the four DefaultWorldInitialization calls has its own entry point, so
                // the order in which they run is decided entirely by the native caller; nothing in
                // this code sequences them.
                Unity.Entities.DefaultWorldInitialization.PrepareBaseWorldForPlaymode();
            }
            catch (System.Exception e)
            {
                // Without a result slot, a native caller can tell success from failure only by
                // checking whether this slot was filled.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'SwapInBaseWorldAndAddSystems'
        /// from type 'Unity.Entities.DefaultWorldInitialization'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void Unity_Entities_DefaultWorldInitialization_SwapInBaseWorldAndAddSystems_UnmanagedCallers(System.IntPtr* exception)
        {
            // Same shape as the other parameterless world calls: guard, call, report.
            try
            {
                // Nothing is marshalled in or out; the call runs on whatever thread the native
                // caller uses.
                Unity.Entities.DefaultWorldInitialization.SwapInBaseWorldAndAddSystems();
            }
            catch (System.Exception e)
            {
                // Exceptions are converted with ConvertToNativeForProxy, the same helper used for
                // object results, so the exception arrives as an object handle.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'DestroyAllWorldsBeforeExitingPlaymode'
        /// from type 'Unity.Entities.DefaultWorldInitialization'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void Unity_Entities_DefaultWorldInitialization_DestroyAllWorldsBeforeExitingPlaymode_UnmanagedCallers(System.IntPtr* exception)
        {
            // A parameterless entry point; the try covers only the single static call below.
            try
            {
                // Because the catch covers the whole body, an exception thrown while tearing down
                // worlds reaches the native caller as a handle instead of terminating the process.
                Unity.Entities.DefaultWorldInitialization.DestroyAllWorldsBeforeExitingPlaymode();
            }
            catch (System.Exception e)
            {
                // A null exception pointer means the caller opted out of error reporting, and a
                // failure then goes unnoticed.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'CreateEditorWorld'
        /// from type 'Unity.Entities.DefaultWorldInitialization'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void Unity_Entities_DefaultWorldInitialization_CreateEditorWorld_UnmanagedCallers(System.IntPtr* exception)
        {
            // No state is kept between calls, so calling this entry point repeatedly simply
            // repeats the managed call.
            try
            {
                // Forwarded with no arguments; any result the target might produce is not exposed
                // to native code here.
                Unity.Entities.DefaultWorldInitialization.CreateEditorWorld();
            }
            catch (System.Exception e)
            {
                // The error contract matches every other wrapper in this class.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InvokeSpriteChanged'
        /// from type 'UnityEngine.SpriteRenderer'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_SpriteRenderer_InvokeSpriteChanged_UnmanagedCallers(System.IntPtr self, System.Byte updateBounds, System.Byte updateVertices, System.IntPtr* exception)
        {
            // self is a native handle; it is converted inside the try, so a failed conversion is
            // reported like any other exception.
            try
            {
                // ConvertToManagedForProxy<SpriteRenderer> turns the handle into the managed
                // renderer. The static target then receives it as its first argument, which is how
                // an instance-style event is delivered through a static entry point.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.SpriteRenderer>(self);
                // The two flags each arrive as one byte and are decoded independently. For
                // example, (1, 0) becomes (true, false) and (0, 7) becomes (false, true).
                UnityEngine.SpriteRenderer.UnityEngine_SpriteRenderer_InvokeSpriteChanged_UnmanagedCallers(self_, System.Convert.ToBoolean(updateBounds), System.Convert.ToBoolean(updateVertices));
            }
            catch (System.Exception e)
            {
                // If the handle does not convert to a SpriteRenderer, that exception is also
                // reported here and the event is never raised.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InvokeSpriteModified'
        /// from type 'UnityEngine.SpriteRenderer'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_SpriteRenderer_InvokeSpriteModified_UnmanagedCallers(System.IntPtr self, System.IntPtr* exception)
        {
            // A single-handle event with no flags and no result.
            try
            {
                // The handle is converted to SpriteRenderer before the target runs; the target
                // never sees the raw IntPtr.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.SpriteRenderer>(self);
                // Only the converted renderer is forwarded.
                UnityEngine.SpriteRenderer.UnityEngine_SpriteRenderer_InvokeSpriteModified_UnmanagedCallers(self_);
            }
            catch (System.Exception e)
            {
                // A failure in the event handler is passed back to native code rather than lost,
                // unless the slot is null.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InvokeSpriteBonesModified'
        /// from type 'UnityEngine.SpriteRenderer'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_SpriteRenderer_InvokeSpriteBonesModified_UnmanagedCallers(System.IntPtr self, System.IntPtr* exception)
        {
            // Same shape as the sprite-modified entry point, but it forwards to the bones-modified
            // target.
            try
            {
                // The conversion is typed to SpriteRenderer, so a handle to any other object type
                // cannot be forwarded here.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.SpriteRenderer>(self);
                // No arguments other than the renderer itself are passed on.
                UnityEngine.SpriteRenderer.UnityEngine_SpriteRenderer_InvokeSpriteBonesModified_UnmanagedCallers(self_);
            }
            catch (System.Exception e)
            {
                // Errors from the bones-modified handlers surface through this slot.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'FindFloatChannel'
        /// from type 'UnityEngine.AnimatableFloatChannels'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_AnimatableFloatChannels_FindFloatChannel_UnmanagedCallers(System.IntPtr self, System.Int32 nameType, System.Int32 propertyType, System.Int32* __ret, System.IntPtr* exception)
        {
            // An int result needs no conversion; it is written straight into the caller's Int32
            // slot.
            var __result0 = default(int);
            try
            {
                // The channel-set handle becomes a managed AnimatableFloatChannels before lookup.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.AnimatableFloatChannels>(self);
                // nameType and propertyType are forwarded as plain ints with no checks, and the
                // int result is stored only after the call returns.
                __result0 = UnityEngine.AnimatableFloatChannels.UnityEngine_AnimatableFloatChannels_FindFloatChannel_UnmanagedCallers(self_, nameType, propertyType);
                *__ret = __result0;
            }
            catch (System.Exception e)
            {
                // On failure *__ret is left untouched, so the int there is only meaningful when no
                // exception was reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'GetFloatChannelNames'
        /// from type 'UnityEngine.AnimatableFloatChannels'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_AnimatableFloatChannels_GetFloatChannelNames_UnmanagedCallers(System.IntPtr self, System.IntPtr* __ret, System.IntPtr* exception)
        {
            // The string[] result goes back as one object handle, not as separate native strings.
            var __result0 = default(string[]);
            try
            {
                // The float channel set is converted from its native handle first.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.AnimatableFloatChannels>(self);
                // After the call, the whole array is converted in one step by
                // ConvertToNativeForProxy.
                __result0 = UnityEngine.AnimatableFloatChannels.UnityEngine_AnimatableFloatChannels_GetFloatChannelNames_UnmanagedCallers(self_);
                *__ret = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__result0);
            }
            catch (System.Exception e)
            {
                // If converting the array throws, __ret has not yet been written and the exception
                // is reported instead.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'FindIntChannel'
        /// from type 'UnityEngine.AnimatableIntChannels'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_AnimatableIntChannels_FindIntChannel_UnmanagedCallers(System.IntPtr self, System.Int32 nameType, System.Int32 propertyType, System.Int32* __ret, System.IntPtr* exception)
        {
            // Same contract as the float lookup: the Int32 result is copied without conversion.
            var __result0 = default(int);
            try
            {
                // Conversion targets AnimatableIntChannels, so this entry point serves only that
                // channel type.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.AnimatableIntChannels>(self);
                // Both type codes pass through untouched; their meaning is left entirely to the
                // managed target.
                __result0 = UnityEngine.AnimatableIntChannels.UnityEngine_AnimatableIntChannels_FindIntChannel_UnmanagedCallers(self_, nameType, propertyType);
                *__ret = __result0;
            }
            catch (System.Exception e)
            {
                // A failed lookup leaves the caller's Int32 slot as it was.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'GetIntChannelNames'
        /// from type 'UnityEngine.AnimatableIntChannels'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_AnimatableIntChannels_GetIntChannelNames_UnmanagedCallers(System.IntPtr self, System.IntPtr* __ret, System.IntPtr* exception)
        {
            // The int channel names are returned the same way as the float ones, as a single array
            // handle.
            var __result0 = default(string[]);
            try
            {
                // The handle is converted to AnimatableIntChannels.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.AnimatableIntChannels>(self);
                // The names array is produced in managed code and then wrapped for native code.
                __result0 = UnityEngine.AnimatableIntChannels.UnityEngine_AnimatableIntChannels_GetIntChannelNames_UnmanagedCallers(self_);
                *__ret = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__result0);
            }
            catch (System.Exception e)
            {
                // Conversion or call failures are both reported here.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'FindObjectChannel'
        /// from type 'UnityEngine.AnimatableObjectChannels'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_AnimatableObjectChannels_FindObjectChannel_UnmanagedCallers(System.IntPtr self, System.Int32 nameType, System.Int32 propertyType, System.Int32* __ret, System.IntPtr* exception)
        {
            // An object-channel lookup with the same int-in, int-out shape as its float and int
            // counterparts.
            var __result0 = default(int);
            try
            {
                // The handle is turned into AnimatableObjectChannels for the static target.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.AnimatableObjectChannels>(self);
                // The result index is copied directly into __ret after a successful call.
                __result0 = UnityEngine.AnimatableObjectChannels.UnityEngine_AnimatableObjectChannels_FindObjectChannel_UnmanagedCallers(self_, nameType, propertyType);
                *__ret = __result0;
            }
            catch (System.Exception e)
            {
                // The result slot stays unwritten whenever this path runs.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'GetObjectChannelNames'
        /// from type 'UnityEngine.AnimatableObjectChannels'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_AnimatableObjectChannels_GetObjectChannelNames_UnmanagedCallers(System.IntPtr self, System.IntPtr* __ret, System.IntPtr* exception)
        {
            // The third of the name-list entry points; only the channel type differs.
            var __result0 = default(string[]);
            try
            {
                // The conversion is typed to AnimatableObjectChannels.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.AnimatableObjectChannels>(self);
                // The string array is turned into one native handle before it is stored.
                __result0 = UnityEngine.AnimatableObjectChannels.UnityEngine_AnimatableObjectChannels_GetObjectChannelNames_UnmanagedCallers(self_);
                *__ret = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__result0);
            }
            catch (System.Exception e)
            {
                // As in the other channel wrappers, errors arrive through the slot and __ret is
                // skipped.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'CallLowMemory'
        /// from type 'UnityEngine.Application'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Application_CallLowMemory_UnmanagedCallers(System.Int32 usageTier, System.IntPtr* exception)
        {
            // A single int argument with no result; the try guards the enum cast as well as the
            // call.
            try
            {
                // usageTier is cast to ApplicationMemoryUsage with no validation, so an int such
                // as 7 becomes (ApplicationMemoryUsage)7 even if no member has that value.
                UnityEngine.Application.CallLowMemory((UnityEngine.ApplicationMemoryUsage)usageTier);
            }
            catch (System.Exception e)
            {
                // A low-memory handler that throws does not take down the native caller; the
                // exception is handed back.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'HasLogCallback'
        /// from type 'UnityEngine.Application'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Application_HasLogCallback_UnmanagedCallers(System.Byte* __ret, System.IntPtr* exception)
        {
            // Bool results use a one-byte slot, so the native and managed sides agree on a size
            // that bool itself does not fix.
            var __result0 = default(bool);
            try
            {
                // The pointer cast copies the bool's single storage byte into *__ret, so native
                // code reads 0 for false and a nonzero byte for true.
                __result0 = UnityEngine.Application.HasLogCallback();
                *__ret = *((System.Byte*)&__result0);
            }
            catch (System.Exception e)
            {
                // If HasLogCallback throws, the byte slot is not written and the error is
                // reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'CallLogCallback'
        /// from type 'UnityEngine.Application'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Application_CallLogCallback_UnmanagedCallers(UnityEngine.Bindings.ManagedSpanWrapper* logString, UnityEngine.Bindings.ManagedSpanWrapper* stackTrace, System.Int32 ProxyType, System.Byte invokedOnMainThread, System.IntPtr* exception)
        {
            // Each string parameter gets its own local and marshaller, so the two wrappers are
            // decoded independently.
            var __logString = default(string); // Scripting Backend Proxy type is: System.String
            var __marshaller__logString = new UnityEngine.Bindings.ProxyStringMarshaller();
            // The stack-trace string follows the same pattern as the log string above.
            var __stackTrace = default(string); // Scripting Backend Proxy type is: System.String
            var __marshaller__stackTrace = new UnityEngine.Bindings.ProxyStringMarshaller();
            // Both strings are read inside the try, so an unreadable wrapper is reported instead
            // of escaping.
            try
            {
                // The log text is decoded first; if this throws, the stack trace is never read.
                __logString = __marshaller__logString.GetString(logString);
                // The stack trace is decoded second, after the log string has succeeded.
                __stackTrace = __marshaller__stackTrace.GetString(stackTrace);
                // ProxyType is cast to LogType without a range check, and invokedOnMainThread is
                // true for any nonzero byte. Both strings are forwarded in the same order native
                // code passed them.
                UnityEngine.Application.UnityEngine_Application_CallLogCallback_UnmanagedCallers(__logString, __stackTrace, (UnityEngine.LogType)ProxyType, System.Convert.ToBoolean(invokedOnMainThread));
            }
            catch (System.Exception e)
            {
                // A callback that throws while handling a log message is returned as an exception
                // handle; it is not logged again here.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'Internal_ApplicationWantsToQuit'
        /// from type 'UnityEngine.Application'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Application_Internal_ApplicationWantsToQuit_UnmanagedCallers(System.Byte* __ret, System.IntPtr* exception)
        {
            // The answer comes back as a bool byte in __ret.
            var __result0 = default(bool);
            try
            {
                // The byte written below is the bool's raw storage, with 0 meaning false.
                __result0 = UnityEngine.Application.UnityEngine_Application_Internal_ApplicationWantsToQuit_UnmanagedCallers();
                *__ret = *((System.Byte*)&__result0);
            }
            catch (System.Exception e)
            {
                // If the managed quit query throws, the caller's byte is left as it was, so the
                // exception slot has to be checked before the byte is trusted.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'Internal_InitializeExitCancellationToken'
        /// from type 'UnityEngine.Application'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Application_Internal_InitializeExitCancellationToken_UnmanagedCallers(System.IntPtr* exception)
        {
            // Parameterless, with no result; only failure is reported.
            try
            {
                // Called with no arguments; the wrapper adds nothing but the exception guard.
                UnityEngine.Application.UnityEngine_Application_Internal_InitializeExitCancellationToken_UnmanagedCallers();
            }
            catch (System.Exception e)
            {
                // Errors from setting up the exit token go back through this slot.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'Internal_RaiseExitCancellationToken'
        /// from type 'UnityEngine.Application'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Application_Internal_RaiseExitCancellationToken_UnmanagedCallers(System.IntPtr* exception)
        {
            // Another parameterless application entry point.
            try
            {
                // Forwarded directly; nothing is marshalled.
                UnityEngine.Application.UnityEngine_Application_Internal_RaiseExitCancellationToken_UnmanagedCallers();
            }
            catch (System.Exception e)
            {
                // If the managed side throws while raising the token, that exception is passed to
                // native code.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'Internal_ApplicationQuit'
        /// from type 'UnityEngine.Application'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Application_Internal_ApplicationQuit_UnmanagedCallers(System.IntPtr* exception)
        {
            // The quit notification carries no data across the boundary.
            try
            {
                // A direct call; no result is expected.
                UnityEngine.Application.UnityEngine_Application_Internal_ApplicationQuit_UnmanagedCallers();
            }
            catch (System.Exception e)
            {
                // Exceptions raised during quit are converted to a handle just as they are at any
                // other time.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'Internal_ApplicationUnload'
        /// from type 'UnityEngine.Application'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Application_Internal_ApplicationUnload_UnmanagedCallers(System.IntPtr* exception)
        {
            // Unload notifications follow the same no-argument shape.
            try
            {
                // The call is guarded so that a throwing handler cannot escape into native code.
                UnityEngine.Application.UnityEngine_Application_Internal_ApplicationUnload_UnmanagedCallers();
            }
            catch (System.Exception e)
            {
                // With a null slot, unload errors are dropped.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'Internal_EnterPlayModeLifecycleScope'
        /// from type 'UnityEngine.Application'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Application_Internal_EnterPlayModeLifecycleScope_UnmanagedCallers(System.IntPtr* exception)
        {
            // Entering the lifecycle scope takes no arguments.
            try
            {
                // This target is called by its plain name rather than through a prefixed proxy
                // method; the wrapper handles both kinds alike.
                UnityEngine.Application.Internal_EnterPlayModeLifecycleScope();
            }
            catch (System.Exception e)
            {
                // Errors here and in the matching exit entry point are reported the same way.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'Internal_ExitPlayModeLifecycleScope'
        /// from type 'UnityEngine.Application'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Application_Internal_ExitPlayModeLifecycleScope_UnmanagedCallers(System.IntPtr* exception)
        {
            // The counterpart of the enter entry point; whether the two are paired is up to the
            // native caller.
            try
            {
                // Called directly with no arguments.
                UnityEngine.Application.Internal_ExitPlayModeLifecycleScope();
            }
            catch (System.Exception e)
            {
                // A failed exit call is reported; no state in this class records that it happened.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InvokeOnBeforeRender'
        /// from type 'UnityEngine.Application'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Application_InvokeOnBeforeRender_UnmanagedCallers(System.IntPtr* exception)
        {
            // A per-frame style notification with no arguments.
            try
            {
                // Forwarded directly; any subscriber exception is caught below.
                UnityEngine.Application.InvokeOnBeforeRender();
            }
            catch (System.Exception e)
            {
                // The exception reaches native code as a handle, and the frame's other work is not
                // affected by this wrapper.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InvokeFocusChanged'
        /// from type 'UnityEngine.Application'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Application_InvokeFocusChanged_UnmanagedCallers(System.Byte value, System.IntPtr* exception)
        {
            // The focus state crosses the boundary as one byte.
            try
            {
                // value is decoded with Convert.ToBoolean, so 0 gives false and, for example, 1 or
                // 2 gives true.
                UnityEngine.Application.InvokeFocusChanged(System.Convert.ToBoolean(value));
            }
            catch (System.Exception e)
            {
                // Focus handlers that throw are reported here.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InvokeDeepLinkActivated'
        /// from type 'UnityEngine.Application'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Application_InvokeDeepLinkActivated_UnmanagedCallers(UnityEngine.Bindings.ManagedSpanWrapper* url, System.IntPtr* exception)
        {
            // The url arrives as a span wrapper and is decoded into a managed string.
            var __url = default(string); // Scripting Backend Proxy type is: System.String
            var __marshaller__url = new UnityEngine.Bindings.ProxyStringMarshaller();
            try
            {
                // Decoding happens before the call, so a malformed wrapper is reported without
                // invoking the deep-link handlers.
                __url = __marshaller__url.GetString(url);
                // The decoded string is passed unchanged; this wrapper does not parse or validate
                // it.
                UnityEngine.Application.InvokeDeepLinkActivated(__url);
            }
            catch (System.Exception e)
            {
                // The error contract is the same as for every other entry point.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'WrapBootConfigData'
        /// from type 'UnityEngine.BootConfigData'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_BootConfigData_WrapBootConfigData_UnmanagedCallers(System.IntPtr bootConfigData, System.IntPtr* __ret, System.IntPtr* exception)
        {
            // The result is a managed BootConfigData, returned as an object handle.
            var __result0 = default(UnityEngine.BootConfigData);
            try
            {
                // bootConfigData is a raw native pointer forwarded as is; this wrapper never
                // dereferences it.
                __result0 = UnityEngine.BootConfigData.UnityEngine_BootConfigData_WrapBootConfigData_UnmanagedCallers(bootConfigData);
                *__ret = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__result0);
            }
            catch (System.Exception e)
            {
                // On failure no wrapper handle is produced, because __ret is written only after a
                // successful call.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'CreateBatchRendererGroupRuntimeAnalytic'
        /// from type 'UnityEngine.BatchRendererGroupRuntimeAnalytic'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_BatchRendererGroupRuntimeAnalytic_CreateBatchRendererGroupRuntimeAnalytic_UnmanagedCallers(System.IntPtr* __ret, System.IntPtr* exception)
        {
            // A factory entry point with no inputs and a managed object as its output.
            var __result0 = default(UnityEngine.BatchRendererGroupRuntimeAnalytic);
            try
            {
                // The created analytic object is converted to a handle on the next line, while
                // still inside the try.
                __result0 = UnityEngine.BatchRendererGroupRuntimeAnalytic.CreateBatchRendererGroupRuntimeAnalytic();
                *__ret = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__result0);
            }
            catch (System.Exception e)
            {
                // A failing factory leaves __ret untouched.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'FireOnPreCull'
        /// from type 'UnityEngine.Camera'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Camera_FireOnPreCull_UnmanagedCallers(System.IntPtr self, System.IntPtr* exception)
        {
            // Camera events share one pattern: convert self, then call the static target.
            try
            {
                // The camera handle becomes a managed Camera inside the try.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Camera>(self);
                // Only the camera is passed; the event carries no other data.
                UnityEngine.Camera.UnityEngine_Camera_FireOnPreCull_UnmanagedCallers(self_);
            }
            catch (System.Exception e)
            {
                // Exceptions from pre-cull handlers are returned to the caller.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'FireOnPreRender'
        /// from type 'UnityEngine.Camera'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Camera_FireOnPreRender_UnmanagedCallers(System.IntPtr self, System.IntPtr* exception)
        {
            // Same shape as the pre-cull entry point, for the pre-render event.
            try
            {
                // The conversion is typed to Camera.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Camera>(self);
                // The converted camera is the target's only argument.
                UnityEngine.Camera.UnityEngine_Camera_FireOnPreRender_UnmanagedCallers(self_);
            }
            catch (System.Exception e)
            {
                // Failures are reported through the slot.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'FireOnPostRender'
        /// from type 'UnityEngine.Camera'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Camera_FireOnPostRender_UnmanagedCallers(System.IntPtr self, System.IntPtr* exception)
        {
            // Post-render follows the same camera pattern.
            try
            {
                // The handle is converted before the event is raised.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Camera>(self);
                // Only the converted camera is forwarded.
                UnityEngine.Camera.UnityEngine_Camera_FireOnPostRender_UnmanagedCallers(self_);
            }
            catch (System.Exception e)
            {
                // Errors from post-render handlers go to native code.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'BumpNonSerializedVersion'
        /// from type 'UnityEngine.Camera'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Camera_BumpNonSerializedVersion_UnmanagedCallers(System.IntPtr self, System.IntPtr* exception)
        {
            // The version-bump call also takes just the camera.
            try
            {
                // The conversion to Camera happens inside the guard.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Camera>(self);
                // No result is returned.
                UnityEngine.Camera.UnityEngine_Camera_BumpNonSerializedVersion_UnmanagedCallers(self_);
            }
            catch (System.Exception e)
            {
                // A throwing target is reported rather than ignored, unless the slot is null.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'SendEvents'
        /// from type 'UnityEngine.CullingGroup'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_CullingGroup_SendEvents_UnmanagedCallers(System.IntPtr self, System.IntPtr cullingEvents, System.Int32 eventCount, System.IntPtr* exception)
        {
            // cullingEvents and eventCount describe a native buffer, which is forwarded without
            // being read here.
            try
            {
                // Only self is converted; the event buffer stays a raw pointer.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.CullingGroup>(self);
                // eventCount is passed as given; this wrapper does no bounds work, so the count
                // must match the buffer.
                UnityEngine.CullingGroup.UnityEngine_CullingGroup_SendEvents_UnmanagedCallers(self_, cullingEvents, eventCount);
            }
            catch (System.Exception e)
            {
                // Exceptions from culling callbacks come back through the slot.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'CallReflectionProbeEvent'
        /// from type 'UnityEngine.ReflectionProbe'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_ReflectionProbe_CallReflectionProbeEvent_UnmanagedCallers(System.IntPtr probe, System.Int32 probeEvent, System.IntPtr* exception)
        {
            // The probe and an int event code cross the boundary.
            try
            {
                // The probe handle becomes a managed ReflectionProbe.
                var probe_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.ReflectionProbe>(probe);
                // probeEvent is cast to the nested ReflectionProbeEvent enum without validation,
                // so any int is accepted.
                UnityEngine.ReflectionProbe.UnityEngine_ReflectionProbe_CallReflectionProbeEvent_UnmanagedCallers(probe_, (UnityEngine.ReflectionProbe.ReflectionProbeEvent)probeEvent);
            }
            catch (System.Exception e)
            {
                // Failures in probe event handlers are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'CallSetDefaultReflection'
        /// from type 'UnityEngine.ReflectionProbe'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_ReflectionProbe_CallSetDefaultReflection_UnmanagedCallers(System.IntPtr rd, System.IntPtr* exception)
        {
            // This is a static-style call: the only handle is a texture, not the probe itself.
            try
            {
                // The handle is converted as a Texture; a handle to an object of another type
                // cannot be forwarded here.
                var rd_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Texture>(rd);
                // The converted texture is passed to the ReflectionProbe target.
                UnityEngine.ReflectionProbe.UnityEngine_ReflectionProbe_CallSetDefaultReflection_UnmanagedCallers(rd_);
            }
            catch (System.Exception e)
            {
                // Errors are reported back to native code.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'CallOverridenDebugHandler'
        /// from type 'UnityEngine.Debug'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Debug_CallOverridenDebugHandler_UnmanagedCallers(System.IntPtr exception, System.IntPtr context, System.Byte* __ret, System.IntPtr* exception1)
        {
            // In this method, `exception` is the input exception being handled, and the out-slot
            // is renamed `exception1` to avoid a clash.
            var __result0 = default(bool);
            try
            {
                // The incoming exception handle is converted to a managed System.Exception. This
                // conversion is separate from the error reporting at the bottom.
                var exception_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<System.Exception>(exception);
                // context is converted to UnityEngine.Object.
                var context_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Object>(context);
                // Both converted values go to the debug handler, which returns a bool.
                __result0 = UnityEngine.Debug.CallOverridenDebugHandler(exception_, context_);
                *__ret = *((System.Byte*)&__result0);
            }
            catch (System.Exception e)
            {
                // The reporting slot is exception1, not the input parameter; a handler that throws
                // is reported here without affecting the input exception handle.
                if (exception1 != null)
                    *exception1 = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'IsLoggingEnabled'
        /// from type 'UnityEngine.Debug'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Debug_IsLoggingEnabled_UnmanagedCallers(System.Byte* __ret, System.IntPtr* exception)
        {
            // The logging flag comes back as one byte.
            var __result0 = default(bool);
            try
            {
                // The bool result is later copied byte for byte into *__ret.
                __result0 = UnityEngine.Debug.IsLoggingEnabled();
                *__ret = *((System.Byte*)&__result0);
            }
            catch (System.Exception e)
            {
                // If the query throws, the byte slot keeps its prior value.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'LightingSettingsDontStripMe'
        /// from type 'UnityEngine.LightingSettings'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_LightingSettings_LightingSettingsDontStripMe_UnmanagedCallers(System.IntPtr settings, System.IntPtr* exception)
        {
            // A single-handle entry point that passes on a converted LightingSettings.
            try
            {
                // The conversion is typed to LightingSettings.
                var settings_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.LightingSettings>(settings);
                // The static target receives the converted object; nothing is returned.
                UnityEngine.LightingSettings.UnityEngine_LightingSettings_LightingSettingsDontStripMe_UnmanagedCallers(settings_);
            }
            catch (System.Exception e)
            {
                // Any exception is reported through the slot.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InvokeOnTextureLoaded_Internal'
        /// from type 'UnityEngine.CustomRenderTextureManager'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_CustomRenderTextureManager_InvokeOnTextureLoaded_Internal_UnmanagedCallers(System.IntPtr crt, System.IntPtr* exception)
        {
            // The texture-loaded event carries one handle.
            try
            {
                // crt is converted to CustomRenderTexture before the manager is called.
                var crt_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.CustomRenderTexture>(crt);
                // The manager target gets the converted texture.
                UnityEngine.CustomRenderTextureManager.UnityEngine_CustomRenderTextureManager_InvokeOnTextureLoaded_Internal_UnmanagedCallers(crt_);
            }
            catch (System.Exception e)
            {
                // Exceptions raised by load handlers are passed back.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InvokeOnTextureUnloaded_Internal'
        /// from type 'UnityEngine.CustomRenderTextureManager'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_CustomRenderTextureManager_InvokeOnTextureUnloaded_Internal_UnmanagedCallers(System.IntPtr crt, System.IntPtr* exception)
        {
            // This entry point mirrors the loaded one, for the unloaded event.
            try
            {
                // The same CustomRenderTexture conversion is applied.
                var crt_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.CustomRenderTexture>(crt);
                // The unloaded target is called with the converted texture.
                UnityEngine.CustomRenderTextureManager.UnityEngine_CustomRenderTextureManager_InvokeOnTextureUnloaded_Internal_UnmanagedCallers(crt_);
            }
            catch (System.Exception e)
            {
                // The error contract is the same as the loaded case.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'RecreateDisplayList'
        /// from type 'UnityEngine.Display'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Display_RecreateDisplayList_UnmanagedCallers(System.IntPtr nativeDisplay, System.IntPtr* exception)
        {
            // The display list arrives as a single handle to an array.
            try
            {
                // The handle is converted to a managed IntPtr[]; its elements stay native values
                // and are not converted further here.
                var nativeDisplay_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<System.IntPtr[]>(nativeDisplay);
                // The array is forwarded as is.
                UnityEngine.Display.RecreateDisplayList(nativeDisplay_);
            }
            catch (System.Exception e)
            {
                // Failures while rebuilding the list are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'FireDisplaysUpdated'
        /// from type 'UnityEngine.Display'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Display_FireDisplaysUpdated_UnmanagedCallers(System.IntPtr* exception)
        {
            // A parameterless notification.
            try
            {
                // Called directly.
                UnityEngine.Display.FireDisplaysUpdated();
            }
            catch (System.Exception e)
            {
                // Exceptions are returned to native code.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InvokeLayoutChangedCallbacks'
        /// from type 'UnityEngine.DisplayInfo'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_DisplayInfo_InvokeLayoutChangedCallbacks_UnmanagedCallers(System.IntPtr* exception)
        {
            // Another parameterless notification.
            try
            {
                // Called directly with no marshalling.
                UnityEngine.DisplayInfo.InvokeLayoutChangedCallbacks();
            }
            catch (System.Exception e)
            {
                // Same reporting as the other notifications.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'Internal_CallLightProbesUpdatedFunction'
        /// from type 'UnityEngine.LightProbesNative'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_LightProbesNative_Internal_CallLightProbesUpdatedFunction_UnmanagedCallers(System.IntPtr* exception)
        {
            // Light-probe notifications carry no data.
            try
            {
                // Forwarded directly.
                UnityEngine.LightProbesNative.Internal_CallLightProbesUpdatedFunction();
            }
            catch (System.Exception e)
            {
                // A handler that throws is reported through the slot.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'Internal_CallTetrahedralizationCompletedFunction'
        /// from type 'UnityEngine.LightProbesNative'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_LightProbesNative_Internal_CallTetrahedralizationCompletedFunction_UnmanagedCallers(System.IntPtr* exception)
        {
            // A second light-probe notification with the same shape.
            try
            {
                // Called with no arguments.
                UnityEngine.LightProbesNative.Internal_CallTetrahedralizationCompletedFunction();
            }
            catch (System.Exception e)
            {
                // The error contract is unchanged.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'Internal_CallNeedsRetetrahedralizationFunction'
        /// from type 'UnityEngine.LightProbesNative'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_LightProbesNative_Internal_CallNeedsRetetrahedralizationFunction_UnmanagedCallers(System.IntPtr* exception)
        {
            // The third light-probe notification.
            try
            {
                // Called with no arguments.
                UnityEngine.LightProbesNative.Internal_CallNeedsRetetrahedralizationFunction();
            }
            catch (System.Exception e)
            {
                // Exceptions go back to native code as handles.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'OnActiveQualityLevelChanged'
        /// from type 'UnityEngine.QualitySettings'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_QualitySettings_OnActiveQualityLevelChanged_UnmanagedCallers(System.Int32 prevQualityLevel, System.Int32 currentQualityLevel, System.IntPtr* exception)
        {
            // Both quality levels are plain ints, so nothing needs converting.
            try
            {
                // prevQualityLevel and currentQualityLevel are passed in that order, unchecked;
                // for example (2, 5) arrives as prev 2 and current 5.
                UnityEngine.QualitySettings.OnActiveQualityLevelChanged(prevQualityLevel, currentQualityLevel);
            }
            catch (System.Exception e)
            {
                // Errors from quality-change handlers are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'DontStripMeshFilter'
        /// from type 'UnityEngine.MeshFilter'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_MeshFilter_DontStripMeshFilter_UnmanagedCallers(System.IntPtr mf, System.IntPtr* exception)
        {
            // A single-handle entry point for a MeshFilter.
            try
            {
                // The handle is converted to a MeshFilter.
                var mf_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.MeshFilter>(mf);
                // The converted filter is the only argument.
                UnityEngine.MeshFilter.UnityEngine_MeshFilter_DontStripMeshFilter_UnmanagedCallers(mf_);
            }
            catch (System.Exception e)
            {
                // Failures are reported through the slot.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'DontStripMeshRenderer'
        /// from type 'UnityEngine.MeshRenderer'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_MeshRenderer_DontStripMeshRenderer_UnmanagedCallers(System.IntPtr mf, System.IntPtr* exception)
        {
            // The parameter is named mf here too, but it is a MeshRenderer handle.
            try
            {
                // The conversion targets MeshRenderer, matching the target's argument type.
                var mf_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.MeshRenderer>(mf);
                // The static target is called with the renderer.
                UnityEngine.MeshRenderer.UnityEngine_MeshRenderer_DontStripMeshRenderer_UnmanagedCallers(mf_);
            }
            catch (System.Exception e)
            {
                // Same reporting contract.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'GetAdditionalRoots'
        /// from type 'UnityEngine.ResourcesAPIInternal.EntitiesAssetGC'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_ResourcesAPIInternal_EntitiesAssetGC_GetAdditionalRoots_UnmanagedCallers(System.IntPtr managedRoots, System.IntPtr* exception)
        {
            // managedRoots stays a raw pointer throughout.
            try
            {
                // The pointer is forwarded unconverted; whatever the target does with it is
                // outside this wrapper.
                UnityEngine.ResourcesAPIInternal.EntitiesAssetGC.UnityEngine_ResourcesAPIInternal_EntitiesAssetGC_GetAdditionalRoots_UnmanagedCallers(managedRoots);
            }
            catch (System.Exception e)
            {
                // Exceptions are converted and reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'IsCancellationRequested'
        /// from type 'UnityEngine.AsyncInstantiateOperation'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_AsyncInstantiateOperation_IsCancellationRequested_UnmanagedCallers(System.IntPtr self, System.Byte* __ret, System.IntPtr* exception)
        {
            // The cancellation query returns a bool through a byte slot.
            var __result0 = default(bool);
            try
            {
                // The operation handle is converted to AsyncInstantiateOperation first.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.AsyncInstantiateOperation>(self);
                // The bool result is copied into *__ret as its storage byte after the call.
                __result0 = UnityEngine.AsyncInstantiateOperation.UnityEngine_AsyncInstantiateOperation_IsCancellationRequested_UnmanagedCallers(self_);
                *__ret = *((System.Byte*)&__result0);
            }
            catch (System.Exception e)
            {
                // If the query throws, the byte slot is not updated.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'CreateAsyncInstantiateOperationResultArray'
        /// from type 'UnityEngine.AsyncInstantiateOperationHelper'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_AsyncInstantiateOperationHelper_CreateAsyncInstantiateOperationResultArray_UnmanagedCallers(System.IntPtr op, System.Int32 count, System.IntPtr* __ret, System.IntPtr* exception)
        {
            // The helper returns a managed UnityEngine.Object[], which goes back as one handle.
            var __result0 = default(UnityEngine.Object[]);
            try
            {
                // op is converted to AsyncInstantiateOperation before the helper runs.
                var op_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.AsyncInstantiateOperation>(op);
                // count is passed as an unchecked int; a negative or very large value reaches the
                // helper unchanged.
                __result0 = UnityEngine.AsyncInstantiateOperationHelper.CreateAsyncInstantiateOperationResultArray(op_, count);
                *__ret = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__result0);
            }
            catch (System.Exception e)
            {
                // If creating or converting the array fails, __ret is left unwritten.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InvokeCompletionEvent'
        /// from type 'UnityEngine.AsyncOperation'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_AsyncOperation_InvokeCompletionEvent_UnmanagedCallers(System.IntPtr self, System.IntPtr* exception)
        {
            // The completion event needs only the operation.
            try
            {
                // The handle becomes a managed AsyncOperation.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.AsyncOperation>(self);
                // The converted operation is forwarded; nothing is returned.
                UnityEngine.AsyncOperation.UnityEngine_AsyncOperation_InvokeCompletionEvent_UnmanagedCallers(self_);
            }
            catch (System.Exception e)
            {
                // Exceptions from completion handlers come back through the slot.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'GetParentTypeDisallowingMultipleInclusion'
        /// from type 'UnityEngine.AttributeHelperEngine'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_AttributeHelperEngine_GetParentTypeDisallowingMultipleInclusion_UnmanagedCallers(System.IntPtr type, System.IntPtr* __ret, System.IntPtr* exception)
        {
            // Type arguments and results use the reflection marshalling helpers, not the general
            // object conversion.
            var __result0 = default(System.Type);
            try
            {
                // The native type handle is decoded with UnmarshalSystemType, and the resulting
                // System.Type is what the target inspects.
                __result0 = UnityEngine.AttributeHelperEngine.UnityEngine_AttributeHelperEngine_GetParentTypeDisallowingMultipleInclusion_UnmanagedCallers(UnityEngine.Bindings.SystemReflectionMarshalling.UnmarshalSystemType(type));
                *__ret = UnityEngine.Bindings.SystemReflectionMarshalling.MarshalSystemType(__result0);
            }
            catch (System.Exception e)
            {
                // On failure no type is written back.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'GetRequiredComponents'
        /// from type 'UnityEngine.AttributeHelperEngine'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_AttributeHelperEngine_GetRequiredComponents_UnmanagedCallers(System.IntPtr klass, System.IntPtr* __ret, System.IntPtr* exception)
        {
            // A Type[] result is converted with the general ConvertToNativeForProxy, unlike a
            // single Type, which uses MarshalSystemType.
            var __result0 = default(System.Type[]);
            try
            {
                // klass is decoded with UnmarshalSystemType before the call.
                __result0 = UnityEngine.AttributeHelperEngine.UnityEngine_AttributeHelperEngine_GetRequiredComponents_UnmanagedCallers(UnityEngine.Bindings.SystemReflectionMarshalling.UnmarshalSystemType(klass));
                *__ret = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__result0);
            }
            catch (System.Exception e)
            {
                // Errors are reported and __ret is skipped.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'CheckIsEditorScript'
        /// from type 'UnityEngine.AttributeHelperEngine'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_AttributeHelperEngine_CheckIsEditorScript_UnmanagedCallers(System.IntPtr klass, System.Int32* __ret, System.IntPtr* exception)
        {
            // The check's answer comes back as an int.
            var __result0 = default(int);
            try
            {
                // The int result is stored unchanged after the type is decoded.
                __result0 = UnityEngine.AttributeHelperEngine.UnityEngine_AttributeHelperEngine_CheckIsEditorScript_UnmanagedCallers(UnityEngine.Bindings.SystemReflectionMarshalling.UnmarshalSystemType(klass));
                *__ret = __result0;
            }
            catch (System.Exception e)
            {
                // A failed check leaves the int slot untouched.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'GetDefaultExecutionOrderFor'
        /// from type 'UnityEngine.AttributeHelperEngine'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_AttributeHelperEngine_GetDefaultExecutionOrderFor_UnmanagedCallers(System.IntPtr type, System.Int32* __ret, System.IntPtr* exception)
        {
            // The execution order is returned as a plain Int32.
            var __result0 = default(int);
            try
            {
                // The type is decoded first, and the int result is then copied straight into
                // __ret.
                __result0 = UnityEngine.AttributeHelperEngine.UnityEngine_AttributeHelperEngine_GetDefaultExecutionOrderFor_UnmanagedCallers(UnityEngine.Bindings.SystemReflectionMarshalling.UnmarshalSystemType(type));
                *__ret = __result0;
            }
            catch (System.Exception e)
            {
                // Exceptions are reported through the slot.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'SetExceptionFromNative'
        /// from type 'UnityEngine.Awaitable'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Awaitable_SetExceptionFromNative_UnmanagedCallers(System.IntPtr self, System.IntPtr exception, System.IntPtr* exception1)
        {
            // As in the debug handler, `exception` is an input here and the out-slot is
            // `exception1`.
            try
            {
                // The Awaitable handle is converted first.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Awaitable>(self);
                // The exception to attach is converted from its handle to System.Exception.
                var exception_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<System.Exception>(exception);
                // Both converted objects are passed to the Awaitable target.
                UnityEngine.Awaitable.UnityEngine_Awaitable_SetExceptionFromNative_UnmanagedCallers(self_, exception_);
            }
            catch (System.Exception e)
            {
                // An exception raised while setting the exception is reported through exception1,
                // separately from the input.
                if (exception1 != null)
                    *exception1 = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'LogExceptionsFromMessage'
        /// from type 'UnityEngine.Awaitable'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Awaitable_LogExceptionsFromMessage_UnmanagedCallers(System.IntPtr message, System.IntPtr nextTask, System.IntPtr* exception)
        {
            // Both arguments are converted as plain System.Object, so no type check happens at
            // this boundary.
            try
            {
                // message is converted to object.
                var message_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<System.Object>(message);
                // nextTask is converted to object as well.
                var nextTask_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<System.Object>(nextTask);
                // The two objects are forwarded in order.
                UnityEngine.Awaitable.UnityEngine_Awaitable_LogExceptionsFromMessage_UnmanagedCallers(message_, nextTask_);
            }
            catch (System.Exception e)
            {
                // Errors are reported through the slot.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'RunContinuationFromNative'
        /// from type 'UnityEngine.Awaitable'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Awaitable_RunContinuationFromNative_UnmanagedCallers(System.IntPtr self, System.IntPtr* exception)
        {
            // The continuation needs only the Awaitable.
            try
            {
                // The handle is converted to Awaitable.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Awaitable>(self);
                // The continuation runs inside the guard, so a throwing continuation is reported
                // rather than crashing the caller.
                UnityEngine.Awaitable.UnityEngine_Awaitable_RunContinuationFromNative_UnmanagedCallers(self_);
            }
            catch (System.Exception e)
            {
                // The usual reporting contract.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'OnDelayedCallManagerCleared'
        /// from type 'UnityEngine.Awaitable'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Awaitable_OnDelayedCallManagerCleared_UnmanagedCallers(System.IntPtr* exception)
        {
            // A parameterless Awaitable notification.
            try
            {
                // Called with no arguments.
                UnityEngine.Awaitable.UnityEngine_Awaitable_OnDelayedCallManagerCleared_UnmanagedCallers();
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'OnUpdate'
        /// from type 'UnityEngine.Awaitable'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Awaitable_OnUpdate_UnmanagedCallers(System.IntPtr* exception)
        {
            // Parameterless; invoked on the native caller's schedule.
            try
            {
                // Forwarded directly.
                UnityEngine.Awaitable.UnityEngine_Awaitable_OnUpdate_UnmanagedCallers();
            }
            catch (System.Exception e)
            {
                // A throwing update target is reported through the slot.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'OnEndOfFrame'
        /// from type 'UnityEngine.Awaitable'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Awaitable_OnEndOfFrame_UnmanagedCallers(System.IntPtr* exception)
        {
            // The end-of-frame notification has the same shape as the update notification.
            try
            {
                // Called with no arguments.
                UnityEngine.Awaitable.UnityEngine_Awaitable_OnEndOfFrame_UnmanagedCallers();
            }
            catch (System.Exception e)
            {
                // Exceptions are reported back.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'Init'
        /// from type 'UnityEngine.ClassLibraryInitializer'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_ClassLibraryInitializer_Init_UnmanagedCallers(System.IntPtr* exception)
        {
            // Initialization takes no data across the boundary.
            try
            {
                // Called directly.
                UnityEngine.ClassLibraryInitializer.UnityEngine_ClassLibraryInitializer_Init_UnmanagedCallers();
            }
            catch (System.Exception e)
            {
                // If initialization throws, the exception is returned as a handle.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InvokeMoveNext'
        /// from type 'UnityEngine.SetupCoroutine'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_SetupCoroutine_InvokeMoveNext_UnmanagedCallers(System.IntPtr enumerator, System.IntPtr returnValue, System.IntPtr* exception)
        {
            // The enumerator is converted, while returnValue stays a raw pointer.
            try
            {
                // The handle is converted to System.Collections.IEnumerator.
                var enumerator_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<System.Collections.IEnumerator>(enumerator);
                // returnValue is forwarded unconverted, alongside the enumerator.
                UnityEngine.SetupCoroutine.InvokeMoveNext(enumerator_, returnValue);
            }
            catch (System.Exception e)
            {
                // Exceptions thrown by the coroutine's MoveNext are reported here.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InvokeGetCurrent'
        /// from type 'UnityEngine.SetupCoroutine'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_SetupCoroutine_InvokeGetCurrent_UnmanagedCallers(System.IntPtr enumerator, System.IntPtr* __ret, System.IntPtr* exception)
        {
            // The current item is an arbitrary object and goes back as one handle.
            var __result0 = default(object);
            try
            {
                // The enumerator is converted before Current is requested.
                var enumerator_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<System.Collections.IEnumerator>(enumerator);
                // The object returned by the target is converted for native code on the next line.
                __result0 = UnityEngine.SetupCoroutine.InvokeGetCurrent(enumerator_);
                *__ret = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__result0);
            }
            catch (System.Exception e)
            {
                // If the request throws, no handle is written.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InvokeMember'
        /// from type 'UnityEngine.SetupCoroutine'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_SetupCoroutine_InvokeMember_UnmanagedCallers(System.IntPtr behaviour, UnityEngine.Bindings.ManagedSpanWrapper* name, System.IntPtr variable, System.IntPtr* __ret, System.IntPtr* exception)
        {
            // The name marshaller is created up front, but the string itself is decoded inside the
            // try.
            var __result0 = default(object);
            var __marshaller_name_ = new UnityEngine.Bindings.ProxyStringMarshaller();
            try
            {
                // behaviour is converted as a plain object.
                var behaviour_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<System.Object>(behaviour);
                // The member name is decoded from its span wrapper.
                var name_ = __marshaller_name_.GetString(name);
                // variable is converted as a plain object as well.
                var variable_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<System.Object>(variable);
                // The three values are passed in order, and the object result is converted back to
                // a handle.
                __result0 = UnityEngine.SetupCoroutine.InvokeMember(behaviour_, name_, variable_);
                *__ret = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__result0);
            }
            catch (System.Exception e)
            {
                // A failure in any of the three conversions or in the call is reported here.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'CreateEnumInfoFromNativeEnum'
        /// from type 'UnityEngine.EnumInfo'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_EnumInfo_CreateEnumInfoFromNativeEnum_UnmanagedCallers(System.IntPtr names, System.IntPtr values, System.IntPtr flagValues, System.Byte isFlags, System.IntPtr* __ret, System.IntPtr* exception)
        {
            // The enum description is built from three arrays and a flag.
            var __result0 = default(UnityEngine.EnumInfo);
            try
            {
                // names is converted to String[].
                var names_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<System.String[]>(names);
                // values is converted to Int32[].
                var values_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<System.Int32[]>(values);
                // flagValues is converted to String[], not Int32[], matching the target's
                // parameter.
                var flagValues_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<System.String[]>(flagValues);
                // isFlags is true for any nonzero byte. The arrays are forwarded as converted,
                // with no length check between them.
                __result0 = UnityEngine.EnumInfo.CreateEnumInfoFromNativeEnum(names_, values_, flagValues_, System.Convert.ToBoolean(isFlags));
                *__ret = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__result0);
            }
            catch (System.Exception e)
            {
                // If construction fails, __ret is left unwritten.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'ManagedStreamRead'
        /// from type 'UnityEngine.ManagedStreamHelpers'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_ManagedStreamHelpers_ManagedStreamRead_UnmanagedCallers(UnityEngine.Bindings.ManagedSpanWrapper* buffer, System.IntPtr managedStream, System.IntPtr count, System.IntPtr* exception)
        {
            // The read buffer arrives as a span wrapper and becomes a Span<byte> over the native
            // memory.
            try
            {
                // ToSpan<byte> is applied to the dereferenced wrapper, so buffer must point to a
                // valid ManagedSpanWrapper.
                var buffer_ = UnityEngine.Bindings.ManagedSpanWrapper.ToSpan<System.Byte>(*buffer);
                // The stream handle is converted to System.IO.Stream.
                var managedStream_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<System.IO.Stream>(managedStream);
                // count is an IntPtr passed unchanged; the helper receives the span, the stream
                // and the count.
                UnityEngine.ManagedStreamHelpers.ManagedStreamRead(buffer_, managedStream_, count);
            }
            catch (System.Exception e)
            {
                // Stream exceptions, such as read failures, are reported here.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'ManagedStreamSeek'
        /// from type 'UnityEngine.ManagedStreamHelpers'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_ManagedStreamHelpers_ManagedStreamSeek_UnmanagedCallers(System.Int64 offset, System.UInt32 loc, System.IntPtr managedStream, System.IntPtr result, System.IntPtr* exception)
        {
            // The seek arguments pass through; only the stream is converted.
            try
            {
                // The handle is converted to Stream.
                var managedStream_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<System.IO.Stream>(managedStream);
                // offset, loc and the raw result pointer are forwarded unchanged; loc is a uint,
                // not an enum.
                UnityEngine.ManagedStreamHelpers.ManagedStreamSeek(offset, loc, managedStream_, result);
            }
            catch (System.Exception e)
            {
                // A failed seek is reported through the slot.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'ManagedStreamLength'
        /// from type 'UnityEngine.ManagedStreamHelpers'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_ManagedStreamHelpers_ManagedStreamLength_UnmanagedCallers(System.IntPtr managedStream, System.IntPtr result, System.IntPtr* exception)
        {
            // The length result goes back through the raw result pointer, not through __ret.
            try
            {
                // The stream is converted from its handle.
                var managedStream_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<System.IO.Stream>(managedStream);
                // result is forwarded as a raw IntPtr; this wrapper writes nothing to it.
                UnityEngine.ManagedStreamHelpers.ManagedStreamLength(managedStream_, result);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'RaiseCancellation'
        /// from type 'UnityEngine.MonoBehaviour'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_MonoBehaviour_RaiseCancellation_UnmanagedCallers(System.IntPtr self, System.IntPtr* exception)
        {
            // The cancellation request carries just the behaviour.
            try
            {
                // The handle is converted to MonoBehaviour.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.MonoBehaviour>(self);
                // The converted behaviour is passed to the target.
                UnityEngine.MonoBehaviour.UnityEngine_MonoBehaviour_RaiseCancellation_UnmanagedCallers(self_);
            }
            catch (System.Exception e)
            {
                // Exceptions raised by cancellation callbacks are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'IsManagedCodeWorking'
        /// from type 'UnityEngine.ScriptingUtility'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_ScriptingUtility_IsManagedCodeWorking_UnmanagedCallers(System.Byte* __ret, System.IntPtr* exception)
        {
            // A one-byte bool result.
            var __result0 = default(bool);
            try
            {
                // The bool is copied into *__ret as its raw storage byte.
                __result0 = UnityEngine.ScriptingUtility.UnityEngine_ScriptingUtility_IsManagedCodeWorking_UnmanagedCallers();
                *__ret = *((System.Byte*)&__result0);
            }
            catch (System.Exception e)
            {
                // If the check throws, no byte is written.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'ExtractStackTrace'
        /// from type 'UnityEngine.StackTraceUtility'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_StackTraceUtility_ExtractStackTrace_UnmanagedCallers(UnityEngine.Bindings.ManagedSpanWrapper* __ret, System.IntPtr* exception)
        {
            // A string result is written into a caller-provided ManagedSpanWrapper instead of
            // being returned as a handle.
            var __result0 = default(string);
            var __marshaller___result0 = default(UnityEngine.Bindings.ProxyStringMarshaller);
            try
            {
                // The stack trace is captured in managed code first.
                __result0 = UnityEngine.StackTraceUtility.ExtractStackTrace();
                // Unmarshal writes the managed string into the wrapper at __ret, which is how
                // strings leave this boundary.
                __marshaller___result0.Unmarshal(__ret, __result0);
            }
            catch (System.Exception e)
            {
                // If capturing or writing the trace fails, the exception is reported and the
                // wrapper may be left unwritten.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'DestroyTrackedReference'
        /// from type 'UnityEngine.TrackedReference'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_TrackedReference_DestroyTrackedReference_UnmanagedCallers(System.IntPtr trackerRef, System.IntPtr* exception)
        {
            // One handle, converted to TrackedReference.
            try
            {
                // The conversion is typed to TrackedReference.
                var trackerRef_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.TrackedReference>(trackerRef);
                // The converted reference is passed on.
                UnityEngine.TrackedReference.UnityEngine_TrackedReference_DestroyTrackedReference_UnmanagedCallers(trackerRef_);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'RegisterUECatcher'
        /// from type 'UnityEngine.UnhandledExceptionHandler'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_UnhandledExceptionHandler_RegisterUECatcher_UnmanagedCallers(System.IntPtr* exception)
        {
            // A registration call with no arguments.
            try
            {
                // Called directly.
                UnityEngine.UnhandledExceptionHandler.UnityEngine_UnhandledExceptionHandler_RegisterUECatcher_UnmanagedCallers();
            }
            catch (System.Exception e)
            {
                // If registration throws, the exception is reported rather than escaping.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'SetEntityIdFromNative'
        /// from type 'UnityEngine.Object'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Object_SetEntityIdFromNative_UnmanagedCallers(System.IntPtr self, System.UInt64* instanceId, System.IntPtr* exception)
        {
            // The id arrives through a pointer to a 64-bit value.
            try
            {
                // self is converted as a plain System.Object, not as UnityEngine.Object.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<System.Object>(self);
                // *instanceId is read once and turned into an EntityId with FromULong, so
                // instanceId must point to readable memory.
                UnityEngine.Object.UnityEngine_Object_SetEntityIdFromNative_UnmanagedCallers(self_, UnityEngine.EntityId.FromULong(*instanceId));
            }
            catch (System.Exception e)
            {
                // Errors are reported through the slot.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'BindNativeObject'
        /// from type 'UnityEngine.Object'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Object_BindNativeObject_UnmanagedCallers(System.IntPtr self, System.UInt64* instanceId, System.IntPtr* exception)
        {
            // Same argument shape as SetEntityIdFromNative, but it forwards to the bind target.
            try
            {
                // The object handle is converted as System.Object.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<System.Object>(self);
                // The 64-bit id is read through the pointer and wrapped with EntityId.FromULong.
                UnityEngine.Object.UnityEngine_Object_BindNativeObject_UnmanagedCallers(self_, UnityEngine.EntityId.FromULong(*instanceId));
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InitializeSynchronizationContext'
        /// from type 'UnityEngine.UnitySynchronizationContext'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_UnitySynchronizationContext_InitializeSynchronizationContext_UnmanagedCallers(System.IntPtr* exception)
        {
            // Parameterless setup of the synchronization context.
            try
            {
                // Called directly.
                UnityEngine.UnitySynchronizationContext.UnityEngine_UnitySynchronizationContext_InitializeSynchronizationContext_UnmanagedCallers();
            }
            catch (System.Exception e)
            {
                // If setup fails, the exception is reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'ExecuteTasks'
        /// from type 'UnityEngine.UnitySynchronizationContext'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_UnitySynchronizationContext_ExecuteTasks_UnmanagedCallers(System.IntPtr* exception)
        {
            // A parameterless task pump.
            try
            {
                // Called directly; exceptions thrown by the tasks surface below.
                UnityEngine.UnitySynchronizationContext.UnityEngine_UnitySynchronizationContext_ExecuteTasks_UnmanagedCallers();
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'ExecutePendingTasks'
        /// from type 'UnityEngine.UnitySynchronizationContext'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_UnitySynchronizationContext_ExecutePendingTasks_UnmanagedCallers(System.UInt32 maxTimeMilliseconds, System.Byte* __ret, System.IntPtr* exception)
        {
            // A time budget goes in and a bool comes out.
            var __result0 = default(bool);
            try
            {
                // maxTimeMilliseconds is passed as a uint, so the range 0 to 4294967295 is
                // accepted without checks; the bool result is then copied as a byte.
                __result0 = UnityEngine.UnitySynchronizationContext.UnityEngine_UnitySynchronizationContext_ExecutePendingTasks_UnmanagedCallers(maxTimeMilliseconds);
                *__ret = *((System.Byte*)&__result0);
            }
            catch (System.Exception e)
            {
                // The result byte is skipped if the pump throws.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'GetSerializableType'
        /// from type 'UnityEngine.MakeSerializableAttribute'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_MakeSerializableAttribute_GetSerializableType_UnmanagedCallers(System.IntPtr self, System.IntPtr* __ret, System.IntPtr* exception)
        {
            // A single Type result uses MarshalSystemType.
            var __result0 = default(System.Type);
            try
            {
                // The attribute handle is converted to MakeSerializableAttribute.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.MakeSerializableAttribute>(self);
                // The returned System.Type goes through MarshalSystemType, not the general object
                // conversion.
                __result0 = UnityEngine.MakeSerializableAttribute.UnityEngine_MakeSerializableAttribute_GetSerializableType_UnmanagedCallers(self_);
                *__ret = UnityEngine.Bindings.SystemReflectionMarshalling.MarshalSystemType(__result0);
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'FindKernel'
        /// from type 'UnityEngine.ComputeShader'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_ComputeShader_FindKernel_UnmanagedCallers(System.IntPtr self, UnityEngine.Bindings.ManagedSpanWrapper* name, System.Int32* __ret, System.IntPtr* exception)
        {
            // The kernel name is decoded from a span wrapper and an int index is returned.
            var __result0 = default(int);
            var __marshaller_name_ = new UnityEngine.Bindings.ProxyStringMarshaller();
            try
            {
                // The shader handle is converted to ComputeShader.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.ComputeShader>(self);
                // The name is decoded inline with GetString; the Int32 pointer cast below copies
                // the int unchanged.
                __result0 = UnityEngine.ComputeShader.UnityEngine_ComputeShader_FindKernel_UnmanagedCallers(self_, __marshaller_name_.GetString(name));
                *__ret = *((Int32*)&__result0);
            }
            catch (System.Exception e)
            {
                // If the lookup fails, the int slot is left as it was.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'LowerResBlitTextureDontStripMe'
        /// from type 'UnityEngine.LowerResBlitTexture'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_LowerResBlitTexture_LowerResBlitTextureDontStripMe_UnmanagedCallers(System.IntPtr self, System.IntPtr* exception)
        {
            // A single-handle entry point.
            try
            {
                // The handle is converted to LowerResBlitTexture.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.LowerResBlitTexture>(self);
                // The converted object is forwarded.
                UnityEngine.LowerResBlitTexture.UnityEngine_LowerResBlitTexture_LowerResBlitTextureDontStripMe_UnmanagedCallers(self_);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'PreloadDataDontStripMe'
        /// from type 'UnityEngine.PreloadData'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_PreloadData_PreloadDataDontStripMe_UnmanagedCallers(System.IntPtr self, System.IntPtr* exception)
        {
            // A single-handle entry point.
            try
            {
                // The handle is converted to PreloadData.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.PreloadData>(self);
                // The converted object is passed on.
                UnityEngine.PreloadData.UnityEngine_PreloadData_PreloadDataDontStripMe_UnmanagedCallers(self_);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'SetMouse'
        /// from type 'UnityEngine.SendMouseEvents'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_SendMouseEvents_SetMouse_UnmanagedCallers(System.Byte down, System.Byte dragged, System.Single x, System.Single y, System.IntPtr* exception)
        {
            // Two byte flags and two floats describe the mouse state.
            try
            {
                // down and dragged are each true for any nonzero byte; x and y are forwarded as
                // raw floats. For example, (1, 0, 12.5, 40) becomes (true, false, 12.5, 40).
                UnityEngine.SendMouseEvents.SetMouse(System.Convert.ToBoolean(down), System.Convert.ToBoolean(dragged), x, y);
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'SetMouseMoved'
        /// from type 'UnityEngine.SendMouseEvents'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_SendMouseEvents_SetMouseMoved_UnmanagedCallers(System.IntPtr* exception)
        {
            // Parameterless.
            try
            {
                // Called directly.
                UnityEngine.SendMouseEvents.UnityEngine_SendMouseEvents_SetMouseMoved_UnmanagedCallers();
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'DoSendMouseEvents'
        /// from type 'UnityEngine.SendMouseEvents'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_SendMouseEvents_DoSendMouseEvents_UnmanagedCallers(System.Int32 mouseUsed, System.IntPtr* exception)
        {
            // mouseUsed is an int, not a byte flag, and is passed unchanged.
            try
            {
                // Forwarded without decoding.
                UnityEngine.SendMouseEvents.DoSendMouseEvents(mouseUsed);
            }
            catch (System.Exception e)
            {
                // Exceptions thrown by mouse event handlers are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InternGetEntriesTypedDelegate'
        /// from type 'UnityEngine.DictionarySerialization'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_DictionarySerialization_InternGetEntriesTypedDelegate_UnmanagedCallers(System.IntPtr enumrableKeys, System.Int32* __ret, System.IntPtr* exception)
        {
            // Raw pointer in, int out.
            var __result0 = default(int);
            try
            {
                // enumrableKeys is forwarded as an IntPtr, and the int result is copied directly
                // into __ret.
                __result0 = UnityEngine.DictionarySerialization.InternGetEntriesTypedDelegate(enumrableKeys);
                *__ret = __result0;
            }
            catch (System.Exception e)
            {
                // The int slot is skipped on failure.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InternSetEntriesTypedDelegate'
        /// from type 'UnityEngine.DictionarySerialization'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_DictionarySerialization_InternSetEntriesTypedDelegate_UnmanagedCallers(System.IntPtr enumrableValues, System.Int32* __ret, System.IntPtr* exception)
        {
            // Mirrors the get variant for values.
            var __result0 = default(int);
            try
            {
                // enumrableValues passes through unconverted.
                __result0 = UnityEngine.DictionarySerialization.InternSetEntriesTypedDelegate(enumrableValues);
                *__ret = __result0;
            }
            catch (System.Exception e)
            {
                // Errors are reported and the result is not written.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InternDictionaryDefaultAllocateFactory'
        /// from type 'UnityEngine.DictionarySerialization'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_DictionarySerialization_InternDictionaryDefaultAllocateFactory_UnmanagedCallers(System.IntPtr enumrableEntries, System.Int32* __ret, System.IntPtr* exception)
        {
            // A third raw-pointer-to-int entry point.
            var __result0 = default(int);
            try
            {
                // enumrableEntries is forwarded unchanged.
                __result0 = UnityEngine.DictionarySerialization.InternDictionaryDefaultAllocateFactory(enumrableEntries);
                *__ret = __result0;
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'SetEntriesFromSerializedData'
        /// from type 'UnityEngine.DictionarySerialization'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_DictionarySerialization_SetEntriesFromSerializedData_UnmanagedCallers(System.UInt64* instanceId, System.IntPtr target, System.IntPtr targetDictionaryType, UnityEngine.Bindings.ManagedSpanWrapper* serializedData, System.Byte allowOverwrite, System.Byte* __ret, System.IntPtr* exception)
        {
            // The serialized data string is decoded inline during the call.
            var __result0 = default(bool);
            var __marshaller_serializedData_ = new UnityEngine.Bindings.ProxyStringMarshaller();
            try
            {
                // target is converted as a plain object.
                var target_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<System.Object>(target);
                // targetDictionaryType is converted as a plain object, not with
                // UnmarshalSystemType.
                var targetDictionaryType_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<System.Object>(targetDictionaryType);
                // Arguments are prepared in call order: the id read via FromULong, then the two
                // objects, the decoded string and allowOverwrite (true for any nonzero byte). The
                // bool result is then stored as one byte.
                __result0 = UnityEngine.DictionarySerialization.SetEntriesFromSerializedData(UnityEngine.EntityId.FromULong(*instanceId), target_, targetDictionaryType_, __marshaller_serializedData_.GetString(serializedData), System.Convert.ToBoolean(allowOverwrite));
                *__ret = *((Byte*)&__result0);
            }
            catch (System.Exception e)
            {
                // If any argument conversion or the call fails, nothing is written to __ret.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'GetDictionaryEntryTypeForSerialization'
        /// from type 'UnityEngine.DictionarySerialization'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_DictionarySerialization_GetDictionaryEntryTypeForSerialization_UnmanagedCallers(System.IntPtr dictionaryType, System.IntPtr* __ret, System.IntPtr* exception)
        {
            // Type in, Type out, both through the reflection helpers.
            var __result0 = default(System.Type);
            try
            {
                // dictionaryType is decoded with UnmarshalSystemType, and the resulting entry type
                // is sent back with MarshalSystemType.
                __result0 = UnityEngine.DictionarySerialization.GetDictionaryEntryTypeForSerialization(UnityEngine.Bindings.SystemReflectionMarshalling.UnmarshalSystemType(dictionaryType));
                *__ret = UnityEngine.Bindings.SystemReflectionMarshalling.MarshalSystemType(__result0);
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'GetDictionaryEntriesForSerialization'
        /// from type 'UnityEngine.DictionarySerialization'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_DictionarySerialization_GetDictionaryEntriesForSerialization_UnmanagedCallers(System.UInt64* instanceId, System.IntPtr target, System.IntPtr type, System.IntPtr* __ret, System.IntPtr* exception)
        {
            // The result is a System.Array, sent back as one handle.
            var __result0 = default(System.Array);
            try
            {
                // target is converted as object.
                var target_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<System.Object>(target);
                // The id is read through instanceId, while type stays a raw IntPtr, unlike
                // GetDictionaryEntryTypeForSerialization, which unmarshals its type.
                __result0 = UnityEngine.DictionarySerialization.GetDictionaryEntriesForSerialization(UnityEngine.EntityId.FromULong(*instanceId), target_, type);
                *__ret = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__result0);
            }
            catch (System.Exception e)
            {
                // If the call or the array conversion fails, __ret is skipped.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'SendReapplyDrivenProperties'
        /// from type 'UnityEngine.RectTransform'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_RectTransform_SendReapplyDrivenProperties_UnmanagedCallers(System.IntPtr driven, System.IntPtr* exception)
        {
            // One handle, converted to RectTransform.
            try
            {
                // The driven transform is converted before the call.
                var driven_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.RectTransform>(driven);
                // The converted transform is passed on.
                UnityEngine.RectTransform.SendReapplyDrivenProperties(driven_);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'GetObsoleteTypeRedirection'
        /// from type 'UnityEngine._Scripting.APIUpdating.APIUpdaterRuntimeHelpers'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine__Scripting_APIUpdating_APIUpdaterRuntimeHelpers_GetObsoleteTypeRedirection_UnmanagedCallers(System.IntPtr sourceType, UnityEngine.Bindings.ManagedSpanWrapper* className, UnityEngine.Bindings.ManagedSpanWrapper* assemblyName, UnityEngine.Bindings.ManagedSpanWrapper* movedToStaticHostTypeName, System.Byte* __ret, System.IntPtr* exception)
        {
            // The bool result plus three out strings, each with its own local and marshaller.
            var __result0 = default(bool);
            var className_ = default(string); // Scripting Backend Proxy type is: System.String
            var __marshaller_className_ = new UnityEngine.Bindings.ProxyStringMarshaller();
            var assemblyName_ = default(string); // Scripting Backend Proxy type is: System.String
            var __marshaller_assemblyName_ = new UnityEngine.Bindings.ProxyStringMarshaller();
            var movedToStaticHostTypeName_ = default(string); // Scripting Backend Proxy type is: System.String
            var __marshaller_movedToStaticHostTypeName_ = new UnityEngine.Bindings.ProxyStringMarshaller();
            // The type decode, the call and all three string writes run inside one try.
            try
            {
                // sourceType is decoded with UnmarshalSystemType. The three names come back
                // through out parameters, which the target fills before returning.
                __result0 = UnityEngine._Scripting.APIUpdating.APIUpdaterRuntimeHelpers.GetObsoleteTypeRedirection(UnityEngine.Bindings.SystemReflectionMarshalling.UnmarshalSystemType(sourceType), out className_, out assemblyName_, out movedToStaticHostTypeName_);
                *__ret = *((Byte*)&__result0);
                // The out strings are written after the bool. If one Unmarshal throws, __ret is
                // already set and the later string wrappers stay untouched.
                __marshaller_className_.Unmarshal(className, className_);
                // The assembly name is written into its wrapper second.
                __marshaller_assemblyName_.Unmarshal(assemblyName, assemblyName_);
                // The host type name is written last.
                __marshaller_movedToStaticHostTypeName_.Unmarshal(movedToStaticHostTypeName, movedToStaticHostTypeName_);
            }
            catch (System.Exception e)
            {
                // Exceptions from the call or from any of the three writes are reported here.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'PhraseRecognitionSystem_InvokeErrorEvent'
        /// from type 'UnityEngine.Windows.Speech.PhraseRecognitionSystem'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Windows_Speech_PhraseRecognitionSystem_PhraseRecognitionSystem_InvokeErrorEvent_UnmanagedCallers(System.Int32 errorCode, System.IntPtr* exception)
        {
            // The error code crosses the boundary as an int.
            try
            {
                // errorCode is cast to SpeechError without validation.
                UnityEngine.Windows.Speech.PhraseRecognitionSystem.UnityEngine_Windows_Speech_PhraseRecognitionSystem_PhraseRecognitionSystem_InvokeErrorEvent_UnmanagedCallers((UnityEngine.Windows.Speech.SpeechError)errorCode);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'PhraseRecognitionSystem_InvokeStatusChangedEvent'
        /// from type 'UnityEngine.Windows.Speech.PhraseRecognitionSystem'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Windows_Speech_PhraseRecognitionSystem_PhraseRecognitionSystem_InvokeStatusChangedEvent_UnmanagedCallers(System.Int32 status, System.IntPtr* exception)
        {
            // Status values are also int-encoded.
            try
            {
                // status is cast to SpeechSystemStatus; undefined values pass through as they are.
                UnityEngine.Windows.Speech.PhraseRecognitionSystem.UnityEngine_Windows_Speech_PhraseRecognitionSystem_PhraseRecognitionSystem_InvokeStatusChangedEvent_UnmanagedCallers((UnityEngine.Windows.Speech.SpeechSystemStatus)status);
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InvokePhraseRecognizedEvent'
        /// from type 'UnityEngine.Windows.Speech.PhraseRecognizer'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Windows_Speech_PhraseRecognizer_InvokePhraseRecognizedEvent_UnmanagedCallers(System.IntPtr self, System.IntPtr text, System.Int32 confidence, System.Int32 ProxyTag, System.IntPtr semanticMeaning, System.Int64 phraseStartTime, System.Int64 phraseDuration, System.IntPtr* exception)
        {
            // text stays a raw IntPtr here and is not decoded as a string.
            try
            {
                // self is converted to PhraseRecognizer.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Windows.Speech.PhraseRecognizer>(self);
                // semanticMeaning is converted to SemanticMeaning[].
                var semanticMeaning_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Windows.Speech.SemanticMeaning[]>(semanticMeaning);
                // confidence is passed as a plain int, while ProxyTag is cast to ConfidenceLevel.
                // phraseStartTime and phraseDuration are forwarded as 64-bit values.
                UnityEngine.Windows.Speech.PhraseRecognizer.UnityEngine_Windows_Speech_PhraseRecognizer_InvokePhraseRecognizedEvent_UnmanagedCallers(self_, text, confidence, (UnityEngine.Windows.Speech.ConfidenceLevel)ProxyTag, semanticMeaning_, phraseStartTime, phraseDuration);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'MarshalSemanticMeaning'
        /// from type 'UnityEngine.Windows.Speech.PhraseRecognizer'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Windows_Speech_PhraseRecognizer_MarshalSemanticMeaning_UnmanagedCallers(System.IntPtr keys, System.IntPtr values, System.IntPtr valueSize, System.Int32 semanticMeaningCount, System.IntPtr* __ret, System.IntPtr* exception)
        {
            // The four buffers are forwarded raw, and the managed array comes back as a handle.
            var __result0 = default(UnityEngine.Windows.Speech.SemanticMeaning[]);
            try
            {
                // keys, values, valueSize and semanticMeaningCount pass through unchanged; this
                // wrapper reads none of them.
                __result0 = UnityEngine.Windows.Speech.PhraseRecognizer.UnityEngine_Windows_Speech_PhraseRecognizer_MarshalSemanticMeaning_UnmanagedCallers(keys, values, valueSize, semanticMeaningCount);
                *__ret = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__result0);
            }
            catch (System.Exception e)
            {
                // If building or converting the array fails, no handle is written.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'DictationRecognizer_InvokeHypothesisGeneratedEvent'
        /// from type 'UnityEngine.Windows.Speech.DictationRecognizer'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Windows_Speech_DictationRecognizer_DictationRecognizer_InvokeHypothesisGeneratedEvent_UnmanagedCallers(System.IntPtr self, System.IntPtr text, System.Int32 confidence, System.IntPtr* exception)
        {
            // text is a raw pointer; only the recognizer is converted.
            try
            {
                // self becomes a DictationRecognizer.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Windows.Speech.DictationRecognizer>(self);
                // text and confidence are forwarded unchanged.
                UnityEngine.Windows.Speech.DictationRecognizer.UnityEngine_Windows_Speech_DictationRecognizer_DictationRecognizer_InvokeHypothesisGeneratedEvent_UnmanagedCallers(self_, text, confidence);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'DictationRecognizer_InvokeResultGeneratedEvent'
        /// from type 'UnityEngine.Windows.Speech.DictationRecognizer'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Windows_Speech_DictationRecognizer_DictationRecognizer_InvokeResultGeneratedEvent_UnmanagedCallers(System.IntPtr self, System.IntPtr text, System.Int32 confidence, System.Int32 ProxyTag, System.IntPtr* exception)
        {
            // Like the hypothesis event, with an extra int-encoded tag.
            try
            {
                // The recognizer handle is converted.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Windows.Speech.DictationRecognizer>(self);
                // ProxyTag is cast to ConfidenceLevel, and confidence stays an int.
                UnityEngine.Windows.Speech.DictationRecognizer.UnityEngine_Windows_Speech_DictationRecognizer_DictationRecognizer_InvokeResultGeneratedEvent_UnmanagedCallers(self_, text, confidence, (UnityEngine.Windows.Speech.ConfidenceLevel)ProxyTag);
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'DictationRecognizer_InvokeCompletedEvent'
        /// from type 'UnityEngine.Windows.Speech.DictationRecognizer'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Windows_Speech_DictationRecognizer_DictationRecognizer_InvokeCompletedEvent_UnmanagedCallers(System.IntPtr self, System.Int32 cause, System.IntPtr* exception)
        {
            // The cause arrives as an int.
            try
            {
                // self becomes a DictationRecognizer.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Windows.Speech.DictationRecognizer>(self);
                // cause is cast to DictationCompletionCause without validation.
                UnityEngine.Windows.Speech.DictationRecognizer.UnityEngine_Windows_Speech_DictationRecognizer_DictationRecognizer_InvokeCompletedEvent_UnmanagedCallers(self_, (UnityEngine.Windows.Speech.DictationCompletionCause)cause);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'DictationRecognizer_InvokeErrorEvent'
        /// from type 'UnityEngine.Windows.Speech.DictationRecognizer'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Windows_Speech_DictationRecognizer_DictationRecognizer_InvokeErrorEvent_UnmanagedCallers(System.IntPtr self, UnityEngine.Bindings.ManagedSpanWrapper* error, System.Int32 hresult, System.IntPtr* exception)
        {
            // This dictation entry point decodes a string: the error text comes as a span wrapper.
            var __marshaller_error_ = new UnityEngine.Bindings.ProxyStringMarshaller();
            try
            {
                // The recognizer is converted before the error text is read.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Windows.Speech.DictationRecognizer>(self);
                // The error text is decoded inline, and hresult is passed as an int.
                UnityEngine.Windows.Speech.DictationRecognizer.UnityEngine_Windows_Speech_DictationRecognizer_DictationRecognizer_InvokeErrorEvent_UnmanagedCallers(self_, __marshaller_error_.GetString(error), hresult);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InvokeOnCreatedResourceDelegate'
        /// from type 'UnityEngine.Windows.WebCam.PhotoCapture'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Windows_WebCam_PhotoCapture_InvokeOnCreatedResourceDelegate_UnmanagedCallers(System.IntPtr action, System.IntPtr captureResult, System.IntPtr* exception)
        {
            // The callback and the created resource pointer cross the boundary.
            try
            {
                // action is converted to the nested OnCaptureResourceCreatedCallback delegate
                // type.
                var action_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Windows.WebCam.PhotoCapture.OnCaptureResourceCreatedCallback>(action);
                // captureResult is forwarded as a raw pointer.
                UnityEngine.Windows.WebCam.PhotoCapture.UnityEngine_Windows_WebCam_PhotoCapture_InvokeOnCreatedResourceDelegate_UnmanagedCallers(action_, captureResult);
            }
            catch (System.Exception e)
            {
                // Exceptions thrown by the callback are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InvokeOnPhotoModeStartedDelegate'
        /// from type 'UnityEngine.Windows.WebCam.PhotoCapture'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Windows_WebCam_PhotoCapture_InvokeOnPhotoModeStartedDelegate_UnmanagedCallers(System.IntPtr action, System.Int64 hResult, System.IntPtr* exception)
        {
            // A delegate plus a 64-bit hResult.
            try
            {
                // action is converted to OnPhotoModeStartedCallback.
                var action_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Windows.WebCam.PhotoCapture.OnPhotoModeStartedCallback>(action);
                // hResult passes through as a long.
                UnityEngine.Windows.WebCam.PhotoCapture.UnityEngine_Windows_WebCam_PhotoCapture_InvokeOnPhotoModeStartedDelegate_UnmanagedCallers(action_, hResult);
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InvokeOnPhotoModeStoppedDelegate'
        /// from type 'UnityEngine.Windows.WebCam.PhotoCapture'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Windows_WebCam_PhotoCapture_InvokeOnPhotoModeStoppedDelegate_UnmanagedCallers(System.IntPtr action, System.Int64 hResult, System.IntPtr* exception)
        {
            // The same shape as the photo-mode-started entry point.
            try
            {
                // The conversion is typed to OnPhotoModeStoppedCallback.
                var action_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Windows.WebCam.PhotoCapture.OnPhotoModeStoppedCallback>(action);
                // The delegate and hResult are forwarded.
                UnityEngine.Windows.WebCam.PhotoCapture.UnityEngine_Windows_WebCam_PhotoCapture_InvokeOnPhotoModeStoppedDelegate_UnmanagedCallers(action_, hResult);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InvokeOnCapturedPhotoToDiskDelegate'
        /// from type 'UnityEngine.Windows.WebCam.PhotoCapture'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Windows_WebCam_PhotoCapture_InvokeOnCapturedPhotoToDiskDelegate_UnmanagedCallers(System.IntPtr action, System.Int64 hResult, System.IntPtr* exception)
        {
            // The disk-capture completion has the same shape.
            try
            {
                // action is converted to OnCapturedToDiskCallback.
                var action_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Windows.WebCam.PhotoCapture.OnCapturedToDiskCallback>(action);
                // hResult is forwarded unchanged.
                UnityEngine.Windows.WebCam.PhotoCapture.UnityEngine_Windows_WebCam_PhotoCapture_InvokeOnCapturedPhotoToDiskDelegate_UnmanagedCallers(action_, hResult);
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InvokeOnCapturedPhotoToMemoryDelegate'
        /// from type 'UnityEngine.Windows.WebCam.PhotoCapture'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Windows_WebCam_PhotoCapture_InvokeOnCapturedPhotoToMemoryDelegate_UnmanagedCallers(System.IntPtr action, System.Int64 hResult, System.IntPtr photoCaptureFrame, System.IntPtr* exception)
        {
            // The memory-capture completion adds a raw frame pointer.
            try
            {
                // action is converted to OnCapturedToMemoryCallback.
                var action_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Windows.WebCam.PhotoCapture.OnCapturedToMemoryCallback>(action);
                // photoCaptureFrame stays an IntPtr; this wrapper does not dereference it.
                UnityEngine.Windows.WebCam.PhotoCapture.UnityEngine_Windows_WebCam_PhotoCapture_InvokeOnCapturedPhotoToMemoryDelegate_UnmanagedCallers(action_, hResult, photoCaptureFrame);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InvokeOnCreatedVideoCaptureResourceDelegate'
        /// from type 'UnityEngine.Windows.WebCam.VideoCapture'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Windows_WebCam_VideoCapture_InvokeOnCreatedVideoCaptureResourceDelegate_UnmanagedCallers(System.IntPtr action, System.IntPtr captureResult, System.IntPtr* exception)
        {
            // The video counterpart of the photo resource callback.
            try
            {
                // action is converted to OnVideoCaptureResourceCreatedCallback.
                var action_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Windows.WebCam.VideoCapture.OnVideoCaptureResourceCreatedCallback>(action);
                // captureResult is forwarded as a raw pointer.
                UnityEngine.Windows.WebCam.VideoCapture.UnityEngine_Windows_WebCam_VideoCapture_InvokeOnCreatedVideoCaptureResourceDelegate_UnmanagedCallers(action_, captureResult);
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InvokeOnVideoModeStartedDelegate'
        /// from type 'UnityEngine.Windows.WebCam.VideoCapture'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Windows_WebCam_VideoCapture_InvokeOnVideoModeStartedDelegate_UnmanagedCallers(System.IntPtr action, System.Int64 hResult, System.IntPtr* exception)
        {
            // A delegate plus hResult.
            try
            {
                // action is converted to OnVideoModeStartedCallback.
                var action_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Windows.WebCam.VideoCapture.OnVideoModeStartedCallback>(action);
                // The delegate and hResult are forwarded.
                UnityEngine.Windows.WebCam.VideoCapture.UnityEngine_Windows_WebCam_VideoCapture_InvokeOnVideoModeStartedDelegate_UnmanagedCallers(action_, hResult);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InvokeOnVideoModeStoppedDelegate'
        /// from type 'UnityEngine.Windows.WebCam.VideoCapture'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Windows_WebCam_VideoCapture_InvokeOnVideoModeStoppedDelegate_UnmanagedCallers(System.IntPtr action, System.Int64 hResult, System.IntPtr* exception)
        {
            // Same shape as the video-mode-started entry point.
            try
            {
                // action is converted to OnVideoModeStoppedCallback.
                var action_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Windows.WebCam.VideoCapture.OnVideoModeStoppedCallback>(action);
                // The delegate and hResult are forwarded.
                UnityEngine.Windows.WebCam.VideoCapture.UnityEngine_Windows_WebCam_VideoCapture_InvokeOnVideoModeStoppedDelegate_UnmanagedCallers(action_, hResult);
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InvokeOnStartedRecordingVideoToDiskDelegate'
        /// from type 'UnityEngine.Windows.WebCam.VideoCapture'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Windows_WebCam_VideoCapture_InvokeOnStartedRecordingVideoToDiskDelegate_UnmanagedCallers(System.IntPtr action, System.Int64 hResult, System.IntPtr* exception)
        {
            // A recording-start callback with hResult.
            try
            {
                // action is converted to OnStartedRecordingVideoCallback.
                var action_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Windows.WebCam.VideoCapture.OnStartedRecordingVideoCallback>(action);
                // The delegate and hResult are forwarded.
                UnityEngine.Windows.WebCam.VideoCapture.UnityEngine_Windows_WebCam_VideoCapture_InvokeOnStartedRecordingVideoToDiskDelegate_UnmanagedCallers(action_, hResult);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InvokeOnStoppedRecordingVideoToDiskDelegate'
        /// from type 'UnityEngine.Windows.WebCam.VideoCapture'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Windows_WebCam_VideoCapture_InvokeOnStoppedRecordingVideoToDiskDelegate_UnmanagedCallers(System.IntPtr action, System.Int64 hResult, System.IntPtr* exception)
        {
            // A recording-stop callback with hResult.
            try
            {
                // action is converted to OnStoppedRecordingVideoCallback.
                var action_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Windows.WebCam.VideoCapture.OnStoppedRecordingVideoCallback>(action);
                // The delegate and hResult are forwarded.
                UnityEngine.Windows.WebCam.VideoCapture.UnityEngine_Windows_WebCam_VideoCapture_InvokeOnStoppedRecordingVideoToDiskDelegate_UnmanagedCallers(action_, hResult);
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'ExtractTargetObject'
        /// from type 'UnityEngine.Events.PersistentCall'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Events_PersistentCall_ExtractTargetObject_UnmanagedCallers(System.IntPtr self, System.IntPtr* __ret, System.IntPtr* exception)
        {
            // The target object comes back as a UnityEngine.Object handle.
            var __result0 = default(UnityEngine.Object);
            try
            {
                // self is converted to PersistentCall.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Events.PersistentCall>(self);
                // The returned object is converted for native code on the next line.
                __result0 = UnityEngine.Events.PersistentCall.ExtractTargetObject(self_);
                *__ret = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__result0);
            }
            catch (System.Exception e)
            {
                // On failure no handle is written.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'ExtractTargetAssemblyTypeName'
        /// from type 'UnityEngine.Events.PersistentCall'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Events_PersistentCall_ExtractTargetAssemblyTypeName_UnmanagedCallers(System.IntPtr self, UnityEngine.Bindings.ManagedSpanWrapper* __ret, System.IntPtr* exception)
        {
            // The string result is written into a span wrapper at __ret.
            var __result0 = default(string);
            var __marshaller___result0 = default(UnityEngine.Bindings.ProxyStringMarshaller);
            try
            {
                // The call handle is converted to PersistentCall.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Events.PersistentCall>(self);
                // The type name is fetched as a managed string.
                __result0 = UnityEngine.Events.PersistentCall.ExtractTargetAssemblyTypeName(self_);
                // Unmarshal copies that string into the caller's wrapper.
                __marshaller___result0.Unmarshal(__ret, __result0);
            }
            catch (System.Exception e)
            {
                // Exceptions from the call or the write are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'ExtractMethodName'
        /// from type 'UnityEngine.Events.PersistentCall'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Events_PersistentCall_ExtractMethodName_UnmanagedCallers(System.IntPtr self, UnityEngine.Bindings.ManagedSpanWrapper* __ret, System.IntPtr* exception)
        {
            // Same shape as the type-name entry point, for the method name.
            var __result0 = default(string);
            var __marshaller___result0 = default(UnityEngine.Bindings.ProxyStringMarshaller);
            try
            {
                // self is converted to PersistentCall.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Events.PersistentCall>(self);
                // The method name is fetched.
                __result0 = UnityEngine.Events.PersistentCall.ExtractMethodName(self_);
                // Unmarshal writes it into __ret.
                __marshaller___result0.Unmarshal(__ret, __result0);
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'GetConstructorMethodFunctionPointer'
        /// from type 'UnityEngine.Serialization.SerializationBackendManagedCommands'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Serialization_SerializationBackendManagedCommands_GetConstructorMethodFunctionPointer_UnmanagedCallers(System.IntPtr managedType, System.IntPtr* __ret, System.IntPtr* exception)
        {
            // Pointer in, pointer out, with no object conversion on either side.
            var __result0 = default(System.IntPtr);
            try
            {
                // managedType is forwarded raw, and the returned IntPtr is stored as is on the
                // next line.
                __result0 = UnityEngine.Serialization.SerializationBackendManagedCommands.GetConstructorMethodFunctionPointer(managedType);
                *__ret = __result0;
            }
            catch (System.Exception e)
            {
                // On failure the pointer slot is not written.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'GetMethodFunctionPointer'
        /// from type 'UnityEngine.Serialization.SerializationBackendManagedCommands'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Serialization_SerializationBackendManagedCommands_GetMethodFunctionPointer_UnmanagedCallers(System.IntPtr managedType, System.IntPtr* __ret, System.IntPtr* exception)
        {
            // Same raw pointer contract as the constructor lookup.
            var __result0 = default(System.IntPtr);
            try
            {
                // The IntPtr result is copied directly.
                __result0 = UnityEngine.Serialization.SerializationBackendManagedCommands.GetMethodFunctionPointer(managedType);
                *__ret = __result0;
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'GetInterfaceMethodFunctionPointer'
        /// from type 'UnityEngine.Serialization.SerializationBackendManagedCommands'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Serialization_SerializationBackendManagedCommands_GetInterfaceMethodFunctionPointer_UnmanagedCallers(System.IntPtr managedType, System.Int32 method, System.IntPtr* __ret, System.IntPtr* exception)
        {
            // The method selector is int-encoded.
            var __result0 = default(System.IntPtr);
            try
            {
                // method is cast to the nested SerializationCallbackMethod enum without
                // validation; the result pointer is copied unchanged.
                __result0 = UnityEngine.Serialization.SerializationBackendManagedCommands.GetInterfaceMethodFunctionPointer(managedType, (UnityEngine.Serialization.SerializationBackendManagedCommands.SerializationCallbackMethod)method);
                *__ret = __result0;
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'V2RegisterConstructor'
        /// from type 'UnityEngine.Serialization.SerializationBackendManagedCommands'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Serialization_SerializationBackendManagedCommands_V2RegisterConstructor_UnmanagedCallers(System.IntPtr managedType, System.IntPtr methodPointer, System.Int32* __ret, System.IntPtr* exception)
        {
            // Two raw pointers in, an int out.
            var __result0 = default(int);
            try
            {
                // managedType and methodPointer are forwarded unchanged.
                __result0 = UnityEngine.Serialization.SerializationBackendManagedCommands.V2RegisterConstructor(managedType, methodPointer);
                *__ret = __result0;
            }
            catch (System.Exception e)
            {
                // The int slot is skipped on failure.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'SerializationBufferToObjectsV2'
        /// from type 'UnityEngine.Serialization.SerializationBackendManagedCommands'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Serialization_SerializationBackendManagedCommands_SerializationBufferToObjectsV2_UnmanagedCallers(System.IntPtr thisHandle, System.IntPtr buffer, System.IntPtr rttiBufferRA, System.IntPtr* exception)
        {
            // Only thisHandle is converted; the two buffers stay raw.
            try
            {
                // thisHandle is converted as a plain object.
                var thisHandle_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<System.Object>(thisHandle);
                // buffer and rttiBufferRA pass through as IntPtr.
                UnityEngine.Serialization.SerializationBackendManagedCommands.SerializationBufferToObjectsV2(thisHandle_, buffer, rttiBufferRA);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'SerializationBufferToObjectsV2Unmanaged'
        /// from type 'UnityEngine.Serialization.SerializationBackendManagedCommands'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Serialization_SerializationBackendManagedCommands_SerializationBufferToObjectsV2Unmanaged_UnmanagedCallers(System.IntPtr streamingContext, System.IntPtr buffer, System.IntPtr rttiBufferRA, System.IntPtr* exception)
        {
            // The Unmanaged variant converts nothing: streamingContext stays a raw pointer.
            try
            {
                // All three pointers are forwarded unchanged.
                UnityEngine.Serialization.SerializationBackendManagedCommands.SerializationBufferToObjectsV2Unmanaged(streamingContext, buffer, rttiBufferRA);
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'ObjectsToSerializationBufferV2'
        /// from type 'UnityEngine.Serialization.SerializationBackendManagedCommands'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Serialization_SerializationBackendManagedCommands_ObjectsToSerializationBufferV2_UnmanagedCallers(System.IntPtr thisHandle, System.IntPtr buffer, System.IntPtr rttiBufferRA, System.IntPtr* exception)
        {
            // The write direction, with thisHandle converted as in the read variant.
            try
            {
                // thisHandle becomes an object.
                var thisHandle_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<System.Object>(thisHandle);
                // The buffers stay raw.
                UnityEngine.Serialization.SerializationBackendManagedCommands.ObjectsToSerializationBufferV2(thisHandle_, buffer, rttiBufferRA);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'ObjectsToSerializationBufferV2Unmanaged'
        /// from type 'UnityEngine.Serialization.SerializationBackendManagedCommands'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Serialization_SerializationBackendManagedCommands_ObjectsToSerializationBufferV2Unmanaged_UnmanagedCallers(System.IntPtr thisHandle, System.IntPtr buffer, System.IntPtr rttiBufferRA, System.IntPtr* exception)
        {
            // Here thisHandle is left as a raw IntPtr, unlike the non-Unmanaged variant.
            try
            {
                // All three arguments are forwarded without conversion.
                UnityEngine.Serialization.SerializationBackendManagedCommands.ObjectsToSerializationBufferV2Unmanaged(thisHandle, buffer, rttiBufferRA);
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'GetV2ExtensionTable'
        /// from type 'UnityEngine.Serialization.SerializationBackendManagedCommands'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Serialization_SerializationBackendManagedCommands_GetV2ExtensionTable_UnmanagedCallers(System.IntPtr unsupported, System.Int32 instanceID, System.Int32* __ret, System.IntPtr* exception)
        {
            // Raw pointer plus int id in, int out.
            var __result0 = default(int);
            try
            {
                // unsupported and instanceID are forwarded unchanged, and the int result is
                // copied.
                __result0 = UnityEngine.Serialization.SerializationBackendManagedCommands.GetV2ExtensionTable(unsupported, instanceID);
                *__ret = __result0;
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'LoadFirstScene_Internal'
        /// from type 'UnityEngine.SceneManagement.SceneManager'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_SceneManagement_SceneManager_LoadFirstScene_Internal_UnmanagedCallers(System.Byte isAdditive, System.IntPtr* __ret, System.IntPtr* exception)
        {
            // The scene load returns an AsyncOperation handle.
            var __result0 = default(UnityEngine.AsyncOperation);
            try
            {
                // isAdditive is true for any nonzero byte.
                __result0 = UnityEngine.SceneManagement.SceneManager.LoadFirstScene_Internal(System.Convert.ToBoolean(isAdditive));
                *__ret = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__result0);
            }
            catch (System.Exception e)
            {
                // On failure no operation handle is written.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'PlayerConnection_MessageCallbackInternal'
        /// from type 'UnityEngine.Networking.PlayerConnection.PlayerConnection'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Networking_PlayerConnection_PlayerConnection_MessageCallbackInternal_UnmanagedCallers(System.IntPtr args, System.UInt64 guid, System.UInt64 messageId, UnityEngine.Bindings.ManagedSpanWrapper* message, System.IntPtr* exception)
        {
            // Only the message needs decoding; args stays raw.
            var __marshaller_message_ = new UnityEngine.Bindings.ProxyStringMarshaller();
            try
            {
                // args, guid and messageId pass through unchanged, and the message is decoded
                // inline.
                UnityEngine.Networking.PlayerConnection.PlayerConnection.UnityEngine_Networking_PlayerConnection_PlayerConnection_MessageCallbackInternal_UnmanagedCallers(args, guid, messageId, __marshaller_message_.GetString(message));
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'PlayerConnection_ConnectedCallbackInternal'
        /// from type 'UnityEngine.Networking.PlayerConnection.PlayerConnection'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Networking_PlayerConnection_PlayerConnection_ConnectedCallbackInternal_UnmanagedCallers(System.Int32 playerId, System.IntPtr* exception)
        {
            // The player id is an int.
            try
            {
                // playerId is forwarded unchanged.
                UnityEngine.Networking.PlayerConnection.PlayerConnection.UnityEngine_Networking_PlayerConnection_PlayerConnection_ConnectedCallbackInternal_UnmanagedCallers(playerId);
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'PlayerConnection_DisconnectedCallback'
        /// from type 'UnityEngine.Networking.PlayerConnection.PlayerConnection'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Networking_PlayerConnection_PlayerConnection_DisconnectedCallback_UnmanagedCallers(System.Int32 playerId, System.IntPtr* exception)
        {
            // Same shape as the connected callback.
            try
            {
                // playerId is passed as given.
                UnityEngine.Networking.PlayerConnection.PlayerConnection.UnityEngine_Networking_PlayerConnection_PlayerConnection_DisconnectedCallback_UnmanagedCallers(playerId);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'Internal_GetPlayableAssetDuration'
        /// from type 'UnityEngine.Playables.PlayableAsset'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Playables_PlayableAsset_Internal_GetPlayableAssetDuration_UnmanagedCallers(System.IntPtr self, System.IntPtr value, System.IntPtr* exception)
        {
            // The duration goes out through the raw value pointer, not through __ret.
            try
            {
                // self is converted to PlayableAsset.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Playables.PlayableAsset>(self);
                // value is forwarded as an IntPtr.
                UnityEngine.Playables.PlayableAsset.Internal_GetPlayableAssetDuration(self_, value);
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'SetDelegate'
        /// from type 'UnityEngine.Experimental.GlobalIllumination.Lightmapping'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Experimental_GlobalIllumination_Lightmapping_SetDelegate_UnmanagedCallers(System.IntPtr del, System.IntPtr* exception)
        {
            // A delegate handle comes in.
            try
            {
                // del is converted to RequestLightsDelegate.
                var del_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Experimental.GlobalIllumination.Lightmapping.RequestLightsDelegate>(del);
                // The converted delegate is passed to SetDelegate.
                UnityEngine.Experimental.GlobalIllumination.Lightmapping.SetDelegate(del_);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'GetDelegate'
        /// from type 'UnityEngine.Experimental.GlobalIllumination.Lightmapping'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Experimental_GlobalIllumination_Lightmapping_GetDelegate_UnmanagedCallers(System.IntPtr* __ret, System.IntPtr* exception)
        {
            // The delegate goes back as a handle.
            var __result0 = default(UnityEngine.Experimental.GlobalIllumination.Lightmapping.RequestLightsDelegate);
            try
            {
                // The returned RequestLightsDelegate is converted on the next line.
                __result0 = UnityEngine.Experimental.GlobalIllumination.Lightmapping.GetDelegate();
                *__ret = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__result0);
            }
            catch (System.Exception e)
            {
                // On failure no handle is written.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'ResetDelegate'
        /// from type 'UnityEngine.Experimental.GlobalIllumination.Lightmapping'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Experimental_GlobalIllumination_Lightmapping_ResetDelegate_UnmanagedCallers(System.IntPtr* exception)
        {
            // Parameterless.
            try
            {
                // Called directly.
                UnityEngine.Experimental.GlobalIllumination.Lightmapping.ResetDelegate();
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'RequestLights'
        /// from type 'UnityEngine.Experimental.GlobalIllumination.Lightmapping'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Experimental_GlobalIllumination_Lightmapping_RequestLights_UnmanagedCallers(System.IntPtr lights, System.IntPtr outLightDataRA, System.Int32 count, System.IntPtr* exception)
        {
            // A light array, a raw output pointer and a count.
            try
            {
                // lights is converted to Light[].
                var lights_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Light[]>(lights);
                // outLightDataRA and count are forwarded unchanged.
                UnityEngine.Experimental.GlobalIllumination.Lightmapping.RequestLights(lights_, outLightDataRA, count);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'Internal_BuiltinRuntimeReflectionSystem_New'
        /// from type 'UnityEngine.Experimental.Rendering.BuiltinRuntimeReflectionSystem'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Experimental_Rendering_BuiltinRuntimeReflectionSystem_Internal_BuiltinRuntimeReflectionSystem_New_UnmanagedCallers(System.IntPtr* __ret, System.IntPtr* exception)
        {
            // A factory returning the built-in reflection system as a handle.
            var __result0 = default(UnityEngine.Experimental.Rendering.BuiltinRuntimeReflectionSystem);
            try
            {
                // The new object is converted for native code.
                __result0 = UnityEngine.Experimental.Rendering.BuiltinRuntimeReflectionSystem.UnityEngine_Experimental_Rendering_BuiltinRuntimeReflectionSystem_Internal_BuiltinRuntimeReflectionSystem_New_UnmanagedCallers();
                *__ret = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__result0);
            }
            catch (System.Exception e)
            {
                // On failure no handle is written.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'set_Internal_ScriptableRuntimeReflectionSystemSettings_system'
        /// from type 'UnityEngine.Experimental.Rendering.ScriptableRuntimeReflectionSystemSettings'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Experimental_Rendering_ScriptableRuntimeReflectionSystemSettings_set_Internal_ScriptableRuntimeReflectionSystemSettings_system_UnmanagedCallers(System.IntPtr value, System.IntPtr* exception)
        {
            // A property setter reached through an entry point.
            try
            {
                // value is converted to the IScriptableRuntimeReflectionSystem interface type.
                var value_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Experimental.Rendering.IScriptableRuntimeReflectionSystem>(value);
                // The converted object is passed to the setter target.
                UnityEngine.Experimental.Rendering.ScriptableRuntimeReflectionSystemSettings.UnityEngine_Experimental_Rendering_ScriptableRuntimeReflectionSystemSettings_set_Internal_ScriptableRuntimeReflectionSystemSettings_system_UnmanagedCallers(value_);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'get_Internal_ScriptableRuntimeReflectionSystemSettings_instance'
        /// from type 'UnityEngine.Experimental.Rendering.ScriptableRuntimeReflectionSystemSettings'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Experimental_Rendering_ScriptableRuntimeReflectionSystemSettings_get_Internal_ScriptableRuntimeReflectionSystemSettings_instance_UnmanagedCallers(System.IntPtr* __ret, System.IntPtr* exception)
        {
            // The getter returns a ScriptableRuntimeReflectionSystemWrapper handle.
            var __result0 = default(UnityEngine.Experimental.Rendering.ScriptableRuntimeReflectionSystemWrapper);
            try
            {
                // The wrapper is converted on the next line.
                __result0 = UnityEngine.Experimental.Rendering.ScriptableRuntimeReflectionSystemSettings.UnityEngine_Experimental_Rendering_ScriptableRuntimeReflectionSystemSettings_get_Internal_ScriptableRuntimeReflectionSystemSettings_instance_UnmanagedCallers();
                *__ret = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__result0);
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'CreateBatchRenderGroupUsageAnalytic'
        /// from type 'UnityEngine.Analytics.BatchRenderGroupUsageAnalytic'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Analytics_BatchRenderGroupUsageAnalytic_CreateBatchRenderGroupUsageAnalytic_UnmanagedCallers(System.IntPtr* __ret, System.IntPtr* exception)
        {
            // A no-input factory.
            var __result0 = default(UnityEngine.Analytics.BatchRenderGroupUsageAnalytic);
            try
            {
                // The created analytic object is converted to a handle.
                __result0 = UnityEngine.Analytics.BatchRenderGroupUsageAnalytic.CreateBatchRenderGroupUsageAnalytic();
                *__ret = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__result0);
            }
            catch (System.Exception e)
            {
                // On failure no handle is written.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'CreateUaaLApplicationLaunchAnalytic'
        /// from type 'UnityEngine.Analytics.UaaLApplicationLaunchAnalytic'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Analytics_UaaLApplicationLaunchAnalytic_CreateUaaLApplicationLaunchAnalytic_UnmanagedCallers(System.IntPtr* __ret, System.IntPtr* exception)
        {
            // A no-input factory.
            var __result0 = default(UnityEngine.Analytics.UaaLApplicationLaunchAnalytic);
            try
            {
                // The created object is converted for native code.
                __result0 = UnityEngine.Analytics.UaaLApplicationLaunchAnalytic.CreateUaaLApplicationLaunchAnalytic();
                *__ret = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__result0);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'CreateShaderRuntimeInfoAnalytic'
        /// from type 'UnityEngine.Analytics.ShaderRuntimeInfoAnalytic'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Analytics_ShaderRuntimeInfoAnalytic_CreateShaderRuntimeInfoAnalytic_UnmanagedCallers(System.IntPtr* __ret, System.IntPtr* exception)
        {
            // A no-input factory.
            var __result0 = default(UnityEngine.Analytics.ShaderRuntimeInfoAnalytic);
            try
            {
                // The created analytic object is converted to a handle.
                __result0 = UnityEngine.Analytics.ShaderRuntimeInfoAnalytic.CreateShaderRuntimeInfoAnalytic();
                *__ret = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(__result0);
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'OnActiveRenderPipelineAssetChanged'
        /// from type 'UnityEngine.Rendering.RenderPipelineManager'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Rendering_RenderPipelineManager_OnActiveRenderPipelineAssetChanged_UnmanagedCallers(System.IntPtr prevPipelineAsset, System.IntPtr newPipelineAsset, System.Byte ProxyMode, System.IntPtr* exception)
        {
            // Two pipeline assets and a byte flag.
            try
            {
                // prevPipelineAsset is converted to ScriptableObject.
                var prevPipelineAsset_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.ScriptableObject>(prevPipelineAsset);
                // newPipelineAsset is converted to ScriptableObject as well.
                var newPipelineAsset_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.ScriptableObject>(newPipelineAsset);
                // ProxyMode is decoded as a bool, true for any nonzero byte.
                UnityEngine.Rendering.RenderPipelineManager.UnityEngine_Rendering_RenderPipelineManager_OnActiveRenderPipelineAssetChanged_UnmanagedCallers(prevPipelineAsset_, newPipelineAsset_, System.Convert.ToBoolean(ProxyMode));
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'HandleRenderPipelineChange'
        /// from type 'UnityEngine.Rendering.RenderPipelineManager'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Rendering_RenderPipelineManager_HandleRenderPipelineChange_UnmanagedCallers(System.IntPtr newAsset, System.IntPtr* exception)
        {
            // One asset handle comes in.
            try
            {
                // newAsset is converted to RenderPipelineAsset.
                var newAsset_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Rendering.RenderPipelineAsset>(newAsset);
                // The converted asset is forwarded.
                UnityEngine.Rendering.RenderPipelineManager.HandleRenderPipelineChange(newAsset_);
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'RecreateCurrentPipeline'
        /// from type 'UnityEngine.Rendering.RenderPipelineManager'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Rendering_RenderPipelineManager_RecreateCurrentPipeline_UnmanagedCallers(System.IntPtr currentPipelineAsset, System.IntPtr* exception)
        {
            // One asset handle comes in.
            try
            {
                // currentPipelineAsset is converted to RenderPipelineAsset.
                var currentPipelineAsset_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Rendering.RenderPipelineAsset>(currentPipelineAsset);
                // The converted asset is passed on.
                UnityEngine.Rendering.RenderPipelineManager.RecreateCurrentPipeline(currentPipelineAsset_);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'CleanupRenderPipeline'
        /// from type 'UnityEngine.Rendering.RenderPipelineManager'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Rendering_RenderPipelineManager_CleanupRenderPipeline_UnmanagedCallers(System.IntPtr* exception)
        {
            // Parameterless.
            try
            {
                // Called directly.
                UnityEngine.Rendering.RenderPipelineManager.CleanupRenderPipeline();
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'DoRenderLoop_Internal'
        /// from type 'UnityEngine.Rendering.RenderPipelineManager'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Rendering_RenderPipelineManager_DoRenderLoop_Internal_UnmanagedCallers(System.IntPtr currentPipelineAsset, System.IntPtr loopDescriptorPtr, System.IntPtr contextPtr, System.IntPtr* exception)
        {
            // The asset and the context are converted; the loop descriptor stays raw.
            try
            {
                // currentPipelineAsset becomes a RenderPipelineAsset.
                var currentPipelineAsset_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Rendering.RenderPipelineAsset>(currentPipelineAsset);
                // contextPtr is converted as a plain object.
                var contextPtr_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<System.Object>(contextPtr);
                // loopDescriptorPtr is forwarded as an IntPtr.
                UnityEngine.Rendering.RenderPipelineManager.UnityEngine_Rendering_RenderPipelineManager_DoRenderLoop_Internal_UnmanagedCallers(currentPipelineAsset_, loopDescriptorPtr, contextPtr_);
            }
            catch (System.Exception e)
            {
                // Exceptions thrown by the render loop are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InitializeGlobalRenderPipelineTag'
        /// from type 'UnityEngine.Rendering.RenderPipelineManager'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Rendering_RenderPipelineManager_InitializeGlobalRenderPipelineTag_UnmanagedCallers(System.IntPtr* exception)
        {
            // Parameterless.
            try
            {
                // Called directly.
                UnityEngine.Rendering.RenderPipelineManager.UnityEngine_Rendering_RenderPipelineManager_InitializeGlobalRenderPipelineTag_UnmanagedCallers();
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'IsCurrentRenderPipelineValid'
        /// from type 'UnityEngine.Rendering.RenderPipelineManager'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Rendering_RenderPipelineManager_IsCurrentRenderPipelineValid_UnmanagedCallers(System.Byte* __ret, System.IntPtr* exception)
        {
            // A one-byte bool result.
            var __result0 = default(bool);
            try
            {
                // The bool is copied into *__ret as its storage byte.
                __result0 = UnityEngine.Rendering.RenderPipelineManager.IsCurrentRenderPipelineValid();
                *__ret = *((System.Byte*)&__result0);
            }
            catch (System.Exception e)
            {
                // On failure the byte slot is left as it was.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'FallbackMixedLightingModeByRef'
        /// from type 'UnityEngine.Rendering.SupportedRenderingFeatures'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Rendering_SupportedRenderingFeatures_FallbackMixedLightingModeByRef_UnmanagedCallers(System.IntPtr mode, System.IntPtr* exception)
        {
            // The answer goes out through the mode pointer, not through __ret.
            try
            {
                // mode is forwarded as an IntPtr.
                UnityEngine.Rendering.SupportedRenderingFeatures.FallbackMixedLightingModeByRef(mode);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'IsMixedLightingModeSupportedByRef'
        /// from type 'UnityEngine.Rendering.SupportedRenderingFeatures'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Rendering_SupportedRenderingFeatures_IsMixedLightingModeSupportedByRef_UnmanagedCallers(System.Int32 mode, System.IntPtr supported, System.IntPtr* exception)
        {
            // An int-encoded mode and a raw result pointer.
            try
            {
                // mode is cast to MixedLightingMode, and supported is forwarded raw.
                UnityEngine.Rendering.SupportedRenderingFeatures.IsMixedLightingModeSupportedByRef((UnityEngine.MixedLightingMode)mode, supported);
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'IsLightmapBakeTypeSupportedByRef'
        /// from type 'UnityEngine.Rendering.SupportedRenderingFeatures'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Rendering_SupportedRenderingFeatures_IsLightmapBakeTypeSupportedByRef_UnmanagedCallers(System.Int32 mode, System.IntPtr supported, System.IntPtr* exception)
        {
            // Same shape as the mixed-lighting query.
            try
            {
                // mode is cast to LightmapBakeType.
                UnityEngine.Rendering.SupportedRenderingFeatures.IsLightmapBakeTypeSupportedByRef((UnityEngine.LightmapBakeType)mode, supported);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'IsLightmapsModeSupportedByRef'
        /// from type 'UnityEngine.Rendering.SupportedRenderingFeatures'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Rendering_SupportedRenderingFeatures_IsLightmapsModeSupportedByRef_UnmanagedCallers(System.Int32 mode, System.IntPtr supported, System.IntPtr* exception)
        {
            // Same shape as the bake-type query.
            try
            {
                // mode is cast to LightmapsMode.
                UnityEngine.Rendering.SupportedRenderingFeatures.IsLightmapsModeSupportedByRef((UnityEngine.LightmapsMode)mode, supported);
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'IsLightmapperSupportedByRef'
        /// from type 'UnityEngine.Rendering.SupportedRenderingFeatures'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Rendering_SupportedRenderingFeatures_IsLightmapperSupportedByRef_UnmanagedCallers(System.Int32 mode, System.IntPtr supported, System.IntPtr* exception)
        {
            // Unlike its siblings, this entry point does not cast mode to an enum.
            try
            {
                // mode is passed as a plain int, along with the raw supported pointer.
                UnityEngine.Rendering.SupportedRenderingFeatures.IsLightmapperSupportedByRef(mode, supported);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'IsUIOverlayRenderedBySRP'
        /// from type 'UnityEngine.Rendering.SupportedRenderingFeatures'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Rendering_SupportedRenderingFeatures_IsUIOverlayRenderedBySRP_UnmanagedCallers(System.IntPtr supported, System.IntPtr* exception)
        {
            // Only a result pointer crosses the boundary.
            try
            {
                // supported is forwarded unchanged.
                UnityEngine.Rendering.SupportedRenderingFeatures.IsUIOverlayRenderedBySRP(supported);
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'IsAmbientProbeBakingSupported'
        /// from type 'UnityEngine.Rendering.SupportedRenderingFeatures'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Rendering_SupportedRenderingFeatures_IsAmbientProbeBakingSupported_UnmanagedCallers(System.IntPtr supported, System.IntPtr* exception)
        {
            // Only a result pointer crosses the boundary.
            try
            {
                // supported is forwarded unchanged.
                UnityEngine.Rendering.SupportedRenderingFeatures.IsAmbientProbeBakingSupported(supported);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'IsDefaultReflectionProbeBakingSupported'
        /// from type 'UnityEngine.Rendering.SupportedRenderingFeatures'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Rendering_SupportedRenderingFeatures_IsDefaultReflectionProbeBakingSupported_UnmanagedCallers(System.IntPtr supported, System.IntPtr* exception)
        {
            // Only a result pointer crosses the boundary.
            try
            {
                // supported passes through unchanged.
                UnityEngine.Rendering.SupportedRenderingFeatures.IsDefaultReflectionProbeBakingSupported(supported);
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'IsBakedLightingOutputDividedByPI'
        /// from type 'UnityEngine.Rendering.SupportedRenderingFeatures'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Rendering_SupportedRenderingFeatures_IsBakedLightingOutputDividedByPI_UnmanagedCallers(System.IntPtr supported, System.IntPtr* exception)
        {
            // Only a result pointer crosses the boundary.
            try
            {
                // supported is forwarded unchanged.
                UnityEngine.Rendering.SupportedRenderingFeatures.IsBakedLightingOutputDividedByPI(supported);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'OverridesLightProbeSystem'
        /// from type 'UnityEngine.Rendering.SupportedRenderingFeatures'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Rendering_SupportedRenderingFeatures_OverridesLightProbeSystem_UnmanagedCallers(System.IntPtr supported, System.IntPtr* exception)
        {
            // Only a result pointer crosses the boundary.
            try
            {
                // supported is forwarded unchanged.
                UnityEngine.Rendering.SupportedRenderingFeatures.OverridesLightProbeSystem(supported);
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'FallbackLightmapperByRef'
        /// from type 'UnityEngine.Rendering.SupportedRenderingFeatures'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Rendering_SupportedRenderingFeatures_FallbackLightmapperByRef_UnmanagedCallers(System.IntPtr lightmapper, System.IntPtr* exception)
        {
            // The fallback goes out through the lightmapper pointer.
            try
            {
                // lightmapper is forwarded as an IntPtr.
                UnityEngine.Rendering.SupportedRenderingFeatures.FallbackLightmapperByRef(lightmapper);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'IsRotatingReflectionProbesSupported'
        /// from type 'UnityEngine.Rendering.SupportedRenderingFeatures'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Rendering_SupportedRenderingFeatures_IsRotatingReflectionProbesSupported_UnmanagedCallers(System.IntPtr supported, System.IntPtr* exception)
        {
            // Only a result pointer crosses the boundary.
            try
            {
                // supported is forwarded unchanged.
                UnityEngine.Rendering.SupportedRenderingFeatures.IsRotatingReflectionProbesSupported(supported);
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InvokeOnFinishedCulling'
        /// from type 'UnityEngine.Rendering.BatchRendererGroup'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Rendering_BatchRendererGroup_InvokeOnFinishedCulling_UnmanagedCallers(System.IntPtr self, System.IntPtr cbPointer, System.IntPtr* exception)
        {
            // self is converted, while the callback pointer stays raw.
            try
            {
                // The handle is converted to BatchRendererGroup.
                var self_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Rendering.BatchRendererGroup>(self);
                // cbPointer is forwarded as an IntPtr.
                UnityEngine.Rendering.BatchRendererGroup.UnityEngine_Rendering_BatchRendererGroup_InvokeOnFinishedCulling_UnmanagedCallers(self_, cbPointer);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InvokeGPUDrivenLODGroupDataNativeCallback'
        /// from type 'UnityEngine.Rendering.GPUDrivenCallbacks'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Rendering_GPUDrivenCallbacks_InvokeGPUDrivenLODGroupDataNativeCallback_UnmanagedCallers(System.IntPtr data, System.IntPtr callback, System.IntPtr* exception)
        {
            // data stays raw, and callback is converted to a delegate.
            try
            {
                // callback is converted to GPUDrivenLODGroupDataCallback.
                var callback_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Rendering.GPUDrivenLODGroupDataCallback>(callback);
                // data is forwarded unchanged, followed by the converted delegate.
                UnityEngine.Rendering.GPUDrivenCallbacks.InvokeGPUDrivenLODGroupDataNativeCallback(data, callback_);
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InvokeGPUDrivenRendererDataNativeCallback'
        /// from type 'UnityEngine.Rendering.GPUDrivenCallbacks'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Rendering_GPUDrivenCallbacks_InvokeGPUDrivenRendererDataNativeCallback_UnmanagedCallers(System.IntPtr data, System.IntPtr callback, System.IntPtr* exception)
        {
            // Same shape as the LOD group callback.
            try
            {
                // callback is converted to GPUDrivenRendererDataCallback.
                var callback_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Rendering.GPUDrivenRendererDataCallback>(callback);
                // data passes through unchanged.
                UnityEngine.Rendering.GPUDrivenCallbacks.InvokeGPUDrivenRendererDataNativeCallback(data, callback_);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'InvokeOnFetchMeshesData'
        /// from type 'UnityEngine.Rendering.GPUDrivenCallbacks'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_Rendering_GPUDrivenCallbacks_InvokeOnFetchMeshesData_UnmanagedCallers(System.IntPtr data, System.IntPtr callback, System.IntPtr* exception)
        {
            // Same shape, for the mesh-data fetch.
            try
            {
                // callback is converted to GPUDrivenFetchMeshesDataCallback.
                var callback_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.Rendering.GPUDrivenFetchMeshesDataCallback>(callback);
                // data is forwarded raw.
                UnityEngine.Rendering.GPUDrivenCallbacks.InvokeOnFetchMeshesData(data, callback_);
            }
            catch (System.Exception e)
            {
                // Errors are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'RequestAtlas'
        /// from type 'UnityEngine.U2D.SpriteAtlasManager'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_U2D_SpriteAtlasManager_RequestAtlas_UnmanagedCallers(UnityEngine.Bindings.ManagedSpanWrapper* tag, System.Byte* __ret, System.IntPtr* exception)
        {
            // A tag string goes in and a bool byte comes out.
            var __result0 = default(bool);
            var __marshaller_tag_ = new UnityEngine.Bindings.ProxyStringMarshaller();
            try
            {
                // The tag is decoded inline, and the bool result is then stored as one byte.
                __result0 = UnityEngine.U2D.SpriteAtlasManager.UnityEngine_U2D_SpriteAtlasManager_RequestAtlas_UnmanagedCallers(__marshaller_tag_.GetString(tag));
                *__ret = *((Byte*)&__result0);
            }
            catch (System.Exception e)
            {
                // On failure the byte is not written.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// External method 'PostRegisteredAtlas'
        /// from type 'UnityEngine.U2D.SpriteAtlasManager'
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new []{typeof(CallConvCdecl)})]
        [Unity.Profiling.IgnoredByDeepProfilerAttribute]
        static unsafe void UnityEngine_U2D_SpriteAtlasManager_PostRegisteredAtlas_UnmanagedCallers(System.IntPtr atlas, System.IntPtr* exception)
        {
            // One atlas handle comes in.
            try
            {
                // atlas is converted to SpriteAtlas.
                var atlas_ = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToManagedForProxy<UnityEngine.U2D.SpriteAtlas>(atlas);
                // The converted atlas is passed on.
                UnityEngine.U2D.SpriteAtlasManager.UnityEngine_U2D_SpriteAtlasManager_PostRegisteredAtlas_UnmanagedCallers(atlas_);
            }
            catch (System.Exception e)
            {
                // Exceptions are reported.
                if (exception != null)
                    *exception = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(e);
            }
        }

        /// <summary>
        /// Holds 187 pointer-sized slots named in ordinal order. Because a C# struct uses
        /// sequential layout by default and every field is an IntPtr, each slot's offset is its
        /// index times IntPtr.Size. Inserting, removing or reordering a field therefore shifts the
        /// offset of every slot after it.
        /// </summary>
        struct NativeFunctionPtrs
        {
            /// <summary>
            /// Index 0, at offset 0 on any platform.
            /// </summary>
            public System.IntPtr UnityEngine_Analytics_BatchRenderGroupUsageAnalytic_CreateBatchRenderGroupUsageAnalytic_UnmanagedCallers_Fcn;
            /// <summary>
            /// Index 1, at offset 8 on 64-bit and 4 on 32-bit.
            /// </summary>
            public System.IntPtr UnityEngine_Analytics_ShaderRuntimeInfoAnalytic_CreateShaderRuntimeInfoAnalytic_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Analytics_UaaLApplicationLaunchAnalytic_CreateUaaLApplicationLaunchAnalytic_UnmanagedCallers_Fcn;
            /// <summary>
            /// Index 3, at offset 24 on 64-bit.
            /// </summary>
            public System.IntPtr UnityEngine_AnimatableFloatChannels_FindFloatChannel_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_AnimatableFloatChannels_GetFloatChannelNames_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_AnimatableIntChannels_FindIntChannel_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_AnimatableIntChannels_GetIntChannelNames_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_AnimatableObjectChannels_FindObjectChannel_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_AnimatableObjectChannels_GetObjectChannelNames_UnmanagedCallers_Fcn;
            /// <summary>
            /// CallLogCallback sorts before CallLowMemory because 'g' is lower than 'w' in ordinal
            /// comparison.
            /// </summary>
            public System.IntPtr UnityEngine_Application_CallLogCallback_UnmanagedCallers_Fcn;
            /// <summary>
            /// Index 10, at offset 80 on 64-bit.
            /// </summary>
            public System.IntPtr UnityEngine_Application_CallLowMemory_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Application_HasLogCallback_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Application_Internal_ApplicationQuit_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Application_Internal_ApplicationUnload_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Application_Internal_ApplicationWantsToQuit_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Application_Internal_EnterPlayModeLifecycleScope_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Application_Internal_ExitPlayModeLifecycleScope_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Application_Internal_InitializeExitCancellationToken_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Application_Internal_RaiseExitCancellationToken_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Application_InvokeDeepLinkActivated_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Application_InvokeFocusChanged_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Application_InvokeOnBeforeRender_UnmanagedCallers_Fcn;
            /// <summary>
            /// AsyncInstantiateOperationHelper precedes AsyncInstantiateOperation_ because 'H'
            /// (0x48) is lower than '_' (0x5F).
            /// </summary>
            public System.IntPtr UnityEngine_AsyncInstantiateOperationHelper_CreateAsyncInstantiateOperationResultArray_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_AsyncInstantiateOperation_IsCancellationRequested_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_AsyncOperation_InvokeCompletionEvent_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_AttributeHelperEngine_CheckIsEditorScript_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_AttributeHelperEngine_GetDefaultExecutionOrderFor_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_AttributeHelperEngine_GetParentTypeDisallowingMultipleInclusion_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_AttributeHelperEngine_GetRequiredComponents_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Awaitable_LogExceptionsFromMessage_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Awaitable_OnDelayedCallManagerCleared_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Awaitable_OnEndOfFrame_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Awaitable_OnUpdate_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Awaitable_RunContinuationFromNative_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Awaitable_SetExceptionFromNative_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_BatchRendererGroupRuntimeAnalytic_CreateBatchRendererGroupRuntimeAnalytic_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_BootConfigData_WrapBootConfigData_UnmanagedCallers_Fcn;
            /// <summary>
            /// Index 37, at offset 296 on 64-bit and 148 on 32-bit.
            /// </summary>
            public System.IntPtr UnityEngine_CAHManagedRouter_Exists_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_CAHManagedRouter_OpenFile_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Camera_BumpNonSerializedVersion_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Camera_FireOnPostRender_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Camera_FireOnPreCull_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Camera_FireOnPreRender_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_ClassLibraryInitializer_Init_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_ComputeShader_FindKernel_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_CullingGroup_SendEvents_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_CustomRenderTextureManager_InvokeOnTextureLoaded_Internal_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_CustomRenderTextureManager_InvokeOnTextureUnloaded_Internal_UnmanagedCallers_Fcn;
            /// <summary>
            /// Index 48, at offset 384 on 64-bit.
            /// </summary>
            public System.IntPtr UnityEngine_Debug_CallOverridenDebugHandler_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Debug_IsLoggingEnabled_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_DictionarySerialization_GetDictionaryEntriesForSerialization_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_DictionarySerialization_GetDictionaryEntryTypeForSerialization_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_DictionarySerialization_InternDictionaryDefaultAllocateFactory_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_DictionarySerialization_InternGetEntriesTypedDelegate_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_DictionarySerialization_InternSetEntriesTypedDelegate_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_DictionarySerialization_SetEntriesFromSerializedData_UnmanagedCallers_Fcn;
            /// <summary>
            /// DisplayInfo sorts before Display_ because 'I' is lower than '_'.
            /// </summary>
            public System.IntPtr UnityEngine_DisplayInfo_InvokeLayoutChangedCallbacks_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Display_FireDisplaysUpdated_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Display_RecreateDisplayList_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_EnumInfo_CreateEnumInfoFromNativeEnum_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Events_PersistentCall_ExtractMethodName_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Events_PersistentCall_ExtractTargetAssemblyTypeName_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Events_PersistentCall_ExtractTargetObject_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Experimental_GlobalIllumination_Lightmapping_GetDelegate_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Experimental_GlobalIllumination_Lightmapping_RequestLights_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Experimental_GlobalIllumination_Lightmapping_ResetDelegate_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Experimental_GlobalIllumination_Lightmapping_SetDelegate_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Experimental_Rendering_BuiltinRuntimeReflectionSystem_Internal_BuiltinRuntimeReflectionSystem_New_UnmanagedCallers_Fcn;
            /// <summary>
            /// In the getter/setter pair, get comes before set because 'g' is lower than 's'.
            /// </summary>
            public System.IntPtr UnityEngine_Experimental_Rendering_ScriptableRuntimeReflectionSystemSettings_get_Internal_ScriptableRuntimeReflectionSystemSettings_instance_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Experimental_Rendering_ScriptableRuntimeReflectionSystemSettings_set_Internal_ScriptableRuntimeReflectionSystemSettings_system_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Experimental_Rendering_ScriptableRuntimeReflectionSystemWrapper_Internal_ScriptableRuntimeReflectionSystemWrapper_TickRealtimeProbes_UnmanagedCallers_Fcn;
            /// <summary>
            /// LightProbesNative sorts before LightingSettings because the ordering is byte-wise:
            /// uppercase 'P' (0x50) is lower than lowercase 'i' (0x69).
            /// </summary>
            public System.IntPtr UnityEngine_LightProbesNative_Internal_CallLightProbesUpdatedFunction_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_LightProbesNative_Internal_CallNeedsRetetrahedralizationFunction_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_LightProbesNative_Internal_CallTetrahedralizationCompletedFunction_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_LightingSettings_LightingSettingsDontStripMe_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_LowerResBlitTexture_LowerResBlitTextureDontStripMe_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_MakeSerializableAttribute_GetSerializableType_UnmanagedCallers_Fcn;
            /// <summary>
            /// Within ManagedStreamHelpers, the names run Length, Read, Seek.
            /// </summary>
            public System.IntPtr UnityEngine_ManagedStreamHelpers_ManagedStreamLength_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_ManagedStreamHelpers_ManagedStreamRead_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_ManagedStreamHelpers_ManagedStreamSeek_UnmanagedCallers_Fcn;
            /// <summary>
            /// Index 80, at offset 640 on 64-bit; ManagedVFSRouter follows ManagedStreamHelpers
            /// because 'V' is higher than 'S'.
            /// </summary>
            public System.IntPtr UnityEngine_ManagedVFSRouter_CloseFile_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_ManagedVFSRouter_GetSize_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_ManagedVFSRouter_ReadBytesAsync_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_MeshFilter_DontStripMeshFilter_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_MeshRenderer_DontStripMeshRenderer_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_MonoBehaviour_RaiseCancellation_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Networking_PlayerConnection_PlayerConnection_ConnectedCallbackInternal_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Networking_PlayerConnection_PlayerConnection_DisconnectedCallback_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Networking_PlayerConnection_PlayerConnection_MessageCallbackInternal_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Object_BindNativeObject_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Object_GetEntityIdFromNative_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Object_SetEntityIdFromNative_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Playables_PlayableAsset_Internal_CreatePlayable_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Playables_PlayableAsset_Internal_GetPlayableAssetDuration_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_PreloadData_PreloadDataDontStripMe_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_QualitySettings_OnActiveQualityLevelChanged_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_RectTransform_SendReapplyDrivenProperties_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_ReflectionProbe_CallReflectionProbeEvent_UnmanagedCallers_Fcn;
            /// <summary>
            /// Index 98, at offset 784 on 64-bit.
            /// </summary>
            public System.IntPtr UnityEngine_ReflectionProbe_CallSetDefaultReflection_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Rendering_AsyncGPUReadbackRequest_InvokeCallback_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Rendering_BatchRendererGroup_InvokeOnFinishedCulling_UnmanagedCallers_Fcn;
            /// <summary>
            /// InvokeOnFinishedCulling comes before InvokeOnPerformCulling because 'F' is lower
            /// than 'P'.
            /// </summary>
            public System.IntPtr UnityEngine_Rendering_BatchRendererGroup_InvokeOnPerformCulling_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Rendering_GPUDrivenCallbacks_InvokeGPUDrivenLODGroupDataNativeCallback_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Rendering_GPUDrivenCallbacks_InvokeGPUDrivenRendererDataNativeCallback_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Rendering_GPUDrivenCallbacks_InvokeOnFetchMeshesData_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Rendering_GraphicsSettings_GetDefaultMaterialEntityId_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Rendering_GraphicsSettings_GetDefaultShaderEntityId_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Rendering_OnDemandRendering_GetRenderFrameInterval_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Rendering_RenderPipelineManager_CleanupRenderPipeline_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Rendering_RenderPipelineManager_DoRenderLoop_Internal_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Rendering_RenderPipelineManager_HandleRenderPipelineChange_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Rendering_RenderPipelineManager_InitializeGlobalRenderPipelineTag_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Rendering_RenderPipelineManager_IsCurrentRenderPipelineValid_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Rendering_RenderPipelineManager_OnActiveRenderPipelineAssetChanged_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Rendering_RenderPipelineManager_RecreateCurrentPipeline_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Rendering_SupportedRenderingFeatures_FallbackLightmapperByRef_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Rendering_SupportedRenderingFeatures_FallbackMixedLightingModeByRef_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Rendering_SupportedRenderingFeatures_IsAmbientProbeBakingSupported_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Rendering_SupportedRenderingFeatures_IsBakedLightingOutputDividedByPI_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Rendering_SupportedRenderingFeatures_IsDefaultReflectionProbeBakingSupported_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Rendering_SupportedRenderingFeatures_IsLightmapBakeTypeSupportedByRef_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Rendering_SupportedRenderingFeatures_IsLightmapperSupportedByRef_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Rendering_SupportedRenderingFeatures_IsLightmapsModeSupportedByRef_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Rendering_SupportedRenderingFeatures_IsMixedLightingModeSupportedByRef_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Rendering_SupportedRenderingFeatures_IsRotatingReflectionProbesSupported_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Rendering_SupportedRenderingFeatures_IsUIOverlayRenderedBySRP_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Rendering_SupportedRenderingFeatures_OverridesLightProbeSystem_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_ResourcesAPIInternal_EntitiesAssetGC_GetAdditionalRoots_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_SceneManagement_SceneManager_Internal_ActiveSceneChanged_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_SceneManagement_SceneManager_Internal_SceneLoaded_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_SceneManagement_SceneManager_Internal_SceneUnloaded_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_SceneManagement_SceneManager_LoadFirstScene_Internal_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_ScriptingUtility_GetValueAtOffsetObjectInstanceID_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_ScriptingUtility_IsManagedCodeWorking_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_SendMouseEvents_DoSendMouseEvents_UnmanagedCallers_Fcn;
            /// <summary>
            /// SetMouseMoved sorts before SetMouse_ because 'M' is lower than '_'.
            /// </summary>
            public System.IntPtr UnityEngine_SendMouseEvents_SetMouseMoved_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_SendMouseEvents_SetMouse_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Serialization_SerializationBackendManagedCommands_GetConstructorMethodFunctionPointer_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Serialization_SerializationBackendManagedCommands_GetInterfaceMethodFunctionPointer_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Serialization_SerializationBackendManagedCommands_GetMethodFunctionPointer_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Serialization_SerializationBackendManagedCommands_GetV2ExtensionTable_UnmanagedCallers_Fcn;
            /// <summary>
            /// The Unmanaged variant precedes ObjectsToSerializationBufferV2_ because 'U' (0x55) is
            /// lower than '_' (0x5F).
            /// </summary>
            public System.IntPtr UnityEngine_Serialization_SerializationBackendManagedCommands_ObjectsToSerializationBufferV2Unmanaged_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Serialization_SerializationBackendManagedCommands_ObjectsToSerializationBufferV2_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Serialization_SerializationBackendManagedCommands_SerializationBufferToObjectsV2Unmanaged_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Serialization_SerializationBackendManagedCommands_SerializationBufferToObjectsV2_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Serialization_SerializationBackendManagedCommands_V2RegisterConstructor_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_SetupCoroutine_InvokeGetCurrent_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_SetupCoroutine_InvokeMember_UnmanagedCallers_Fcn;
            /// <summary>
            /// Index 148, at offset 1184 on 64-bit.
            /// </summary>
            public System.IntPtr UnityEngine_SetupCoroutine_InvokeMoveNext_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_SpriteRenderer_InvokeSpriteBonesModified_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_SpriteRenderer_InvokeSpriteChanged_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_SpriteRenderer_InvokeSpriteModified_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_StackTraceUtility_ExtractStackTrace_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_TrackedReference_DestroyTrackedReference_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_U2D_SpriteAtlasManager_PostRegisteredAtlas_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_U2D_SpriteAtlasManager_RequestAtlas_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_UnhandledExceptionHandler_RegisterUECatcher_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_UnitySynchronizationContext_ExecutePendingTasks_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_UnitySynchronizationContext_ExecuteTasks_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_UnitySynchronizationContext_InitializeSynchronizationContext_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Windows_Speech_DictationRecognizer_DictationRecognizer_InvokeCompletedEvent_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Windows_Speech_DictationRecognizer_DictationRecognizer_InvokeErrorEvent_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Windows_Speech_DictationRecognizer_DictationRecognizer_InvokeHypothesisGeneratedEvent_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Windows_Speech_DictationRecognizer_DictationRecognizer_InvokeResultGeneratedEvent_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Windows_Speech_PhraseRecognitionSystem_PhraseRecognitionSystem_InvokeErrorEvent_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Windows_Speech_PhraseRecognitionSystem_PhraseRecognitionSystem_InvokeStatusChangedEvent_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Windows_Speech_PhraseRecognizer_InvokePhraseRecognizedEvent_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Windows_Speech_PhraseRecognizer_MarshalSemanticMeaning_UnmanagedCallers_Fcn;
            /// <summary>
            /// Under PhotoCapture, ToDisk precedes ToMemory by ordinal order.
            /// </summary>
            public System.IntPtr UnityEngine_Windows_WebCam_PhotoCapture_InvokeOnCapturedPhotoToDiskDelegate_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Windows_WebCam_PhotoCapture_InvokeOnCapturedPhotoToMemoryDelegate_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Windows_WebCam_PhotoCapture_InvokeOnCreatedResourceDelegate_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Windows_WebCam_PhotoCapture_InvokeOnPhotoModeStartedDelegate_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Windows_WebCam_PhotoCapture_InvokeOnPhotoModeStoppedDelegate_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Windows_WebCam_VideoCapture_InvokeOnCreatedVideoCaptureResourceDelegate_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Windows_WebCam_VideoCapture_InvokeOnStartedRecordingVideoToDiskDelegate_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Windows_WebCam_VideoCapture_InvokeOnStoppedRecordingVideoToDiskDelegate_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Windows_WebCam_VideoCapture_InvokeOnVideoModeStartedDelegate_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine_Windows_WebCam_VideoCapture_InvokeOnVideoModeStoppedDelegate_UnmanagedCallers_Fcn;
            /// <summary>
            /// The double underscore sorts after every UnityEngine_W name because '_' (0x5F) is
            /// higher than any uppercase letter.
            /// </summary>
            public System.IntPtr UnityEngine__Scripting_APIUpdating_APIUpdaterRuntimeHelpers_GetMovedFromAttributeDataForType_UnmanagedCallers_Fcn;
            public System.IntPtr UnityEngine__Scripting_APIUpdating_APIUpdaterRuntimeHelpers_GetObsoleteTypeRedirection_UnmanagedCallers_Fcn;
            /// <summary>
            /// Names beginning Unity_ come after every UnityEngine name because, at the sixth
            /// character, '_' is higher than 'E'.
            /// </summary>
            public System.IntPtr Unity_Entities_DefaultWorldInitialization_CreateEditorWorld_UnmanagedCallers_Fcn;
            public System.IntPtr Unity_Entities_DefaultWorldInitialization_DestroyAllWorldsBeforeExitingPlaymode_UnmanagedCallers_Fcn;
            public System.IntPtr Unity_Entities_DefaultWorldInitialization_PrepareBaseWorldForPlaymode_UnmanagedCallers_Fcn;
            public System.IntPtr Unity_Entities_DefaultWorldInitialization_SwapInBaseWorldAndAddSystems_UnmanagedCallers_Fcn;
            public System.IntPtr Unity_Profiling_Memory_MemoryProfiler_FinalizeSnapshot_UnmanagedCallers_Fcn;
            public System.IntPtr Unity_Profiling_Memory_MemoryProfiler_PrepareMetadata_UnmanagedCallers_Fcn;
            /// <summary>
            /// Index 186, the last slot, at offset 1488 on 64-bit and 744 on 32-bit; the struct is
            /// 1496 and 748 bytes respectively.
            /// </summary>
            public System.IntPtr Unity_Profiling_Memory_MemoryProfiler_SaveScreenshotToDisk_UnmanagedCallers_Fcn;
        }
    }
}
