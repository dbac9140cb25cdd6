/*
 * Builds managed networking wrappers for native objects. Each factory derives from
 * NativeInstanceFactory and overrides its two creation hooks to construct one wrapper type around
 * the pointer it receives. CreateInstance passes only the pointer, while
 * CreateInstanceAndInvokeDefaultConstructor also forwards argument1 to a two-argument constructor
 * where the code calls one. The accessor class works through GC handles instead: it turns a handle
 * into an object, reads one multipart-section property and returns a new handle for the result. No
 * state is kept between calls, so each method builds its answer from its arguments alone.
 */
using WinRTBridge;
using System;
using System.Runtime.CompilerServices;

namespace UnityEngine.Internal.Types
{
/// <summary>
/// This factory declares no overrides, so creation for this type relies entirely on what
/// NativeInstanceFactory itself supplies. The same holds for the other empty factories in this
/// namespace.
/// </summary>
public sealed class FlagObjectType : UnityEngine.Internal.NativeInstanceFactory{}
public sealed class GroupObjectType : UnityEngine.Internal.NativeInstanceFactory{}
public sealed class UnityWebRequestType : UnityEngine.Internal.NativeInstanceFactory{
/// <summary>
/// Wraps the native pointer in a new UnityWebRequest. Every call allocates a separate managed
/// object, so two calls with the same pointer yield two distinct wrappers.
/// </summary>
public override unsafe object CreateInstance(nuint argument0)
{
return new global::UnityEngine.Networking.UnityWebRequest(argument0);
}
/// <summary>
/// Passes both the pointer and argument1 to the two-argument constructor. Neither pointer is
/// checked here, so a null argument1 reaches the constructor unchanged.
/// </summary>
public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
return new global::UnityEngine.Networking.UnityWebRequest(argument0, argument1);
}}
public sealed class UnityWebRequestAsyncOperationType : UnityEngine.Internal.NativeInstanceFactory{
public override unsafe object CreateInstance(nuint argument0)
{
return new global::UnityEngine.Networking.UnityWebRequestAsyncOperation(argument0);
}
/// <summary>
/// Follows the same two-argument pattern as UnityWebRequestType, here for the async operation
/// wrapper.
/// </summary>
public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
return new global::UnityEngine.Networking.UnityWebRequestAsyncOperation(argument0, argument1);
}}
public sealed class UploadHandlerType : UnityEngine.Internal.NativeInstanceFactory{
public override unsafe object CreateInstance(nuint argument0)
{
return new global::UnityEngine.Networking.UploadHandler(argument0);
}
public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
return new global::UnityEngine.Networking.UploadHandler(argument0, argument1);
}}
public sealed class UploadHandlerRawType : UnityEngine.Internal.NativeInstanceFactory{
public override unsafe object CreateInstance(nuint argument0)
{
return new global::UnityEngine.Networking.UploadHandlerRaw(argument0);
}
public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
// Only argument0 is forwarded, so argument1 is never read and the result is built the same way
// CreateInstance builds it for that pointer.
return new global::UnityEngine.Networking.UploadHandlerRaw(argument0);
}}
public sealed class DownloadHandlerType : UnityEngine.Internal.NativeInstanceFactory{
public override unsafe object CreateInstance(nuint argument0)
{
return new global::UnityEngine.Networking.DownloadHandler(argument0);
}
public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
return new global::UnityEngine.Networking.DownloadHandler(argument0, argument1);
}}
public sealed class DownloadHandlerAssetBundleType : UnityEngine.Internal.NativeInstanceFactory{
public override unsafe object CreateInstance(nuint argument0)
{
return new global::UnityEngine.Networking.DownloadHandlerAssetBundle(argument0);
}
public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
// As with UploadHandlerRaw, argument1 is not passed on and only the pointer reaches the
// constructor.
return new global::UnityEngine.Networking.DownloadHandlerAssetBundle(argument0);
}}
public sealed class DownloadHandlerBufferType : UnityEngine.Internal.NativeInstanceFactory{
public override unsafe object CreateInstance(nuint argument0)
{
return new global::UnityEngine.Networking.DownloadHandlerBuffer(argument0);
}
public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
return new global::UnityEngine.Networking.DownloadHandlerBuffer(argument0, argument1);
}}
public sealed class DownloadHandlerFileType : UnityEngine.Internal.NativeInstanceFactory{
public override unsafe object CreateInstance(nuint argument0)
{
return new global::UnityEngine.Networking.DownloadHandlerFile(argument0);
}
public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
// Forwards only argument0, matching CreateInstance for the same pointer.
return new global::UnityEngine.Networking.DownloadHandlerFile(argument0);
}}
public sealed class DownloadHandlerScriptType : UnityEngine.Internal.NativeInstanceFactory{
public override unsafe object CreateInstance(nuint argument0)
{
return new global::UnityEngine.Networking.DownloadHandlerScript(argument0);
}
public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
return new global::UnityEngine.Networking.DownloadHandlerScript(argument0, argument1);
}}
public sealed class MultipartFormSectionAccessorType : UnityEngine.Internal.NativeInstanceFactory{
/// <summary>
/// Resolves the instance handle to its object, reads contentType through the interface and returns
/// a fresh GC handle for that value; args is never read. Because of the cast, a handle whose object
/// does not implement IMultipartFormSection throws InvalidCastException instead of returning a
/// value.
/// </summary>
public static unsafe System.Int64 GetContentType(System.Int64 instance, System.Int64* args )
{
return GCHandledObjects.ObjectToGCHandle(((global::UnityEngine.Networking.IMultipartFormSection)GCHandledObjects.GCHandleToObject(instance)).contentType);
}
/// <summary>
/// Uses the same round trip as GetContentType, but reads fileName: a handle comes in, the property
/// is read and a new handle goes out.
/// </summary>
public static unsafe System.Int64 GetFileName(System.Int64 instance, System.Int64* args )
{
return GCHandledObjects.ObjectToGCHandle(((global::UnityEngine.Networking.IMultipartFormSection)GCHandledObjects.GCHandleToObject(instance)).fileName);
}
/// <summary>
/// The caller receives a handle to whatever sectionData yields, not the value itself, and must
/// resolve that handle to reach the data.
/// </summary>
public static unsafe System.Int64 GetSectionData(System.Int64 instance, System.Int64* args )
{
return GCHandledObjects.ObjectToGCHandle(((global::UnityEngine.Networking.IMultipartFormSection)GCHandledObjects.GCHandleToObject(instance)).sectionData);
}
/// <summary>
/// Completes the set of interface reads; each call produces another handle, even when the same
/// property is requested again.
/// </summary>
public static unsafe System.Int64 GetSectionName(System.Int64 instance, System.Int64* args )
{
return GCHandledObjects.ObjectToGCHandle(((global::UnityEngine.Networking.IMultipartFormSection)GCHandledObjects.GCHandleToObject(instance)).sectionName);
}}
public sealed class MultipartFormDataSectionType : UnityEngine.Internal.NativeInstanceFactory{
public override unsafe object CreateInstance(nuint argument0)
{
return new global::UnityEngine.Networking.MultipartFormDataSection(argument0);
}
public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
// Like the file-section factory below, this one drops argument1 and builds the section from the
// pointer alone.
return new global::UnityEngine.Networking.MultipartFormDataSection(argument0);
}}
public sealed class MultipartFormFileSectionType : UnityEngine.Internal.NativeInstanceFactory{
public override unsafe object CreateInstance(nuint argument0)
{
return new global::UnityEngine.Networking.MultipartFormFileSection(argument0);
}
public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
return new global::UnityEngine.Networking.MultipartFormFileSection(argument0);
}}
public sealed class ReservedObjectType : UnityEngine.Internal.NativeInstanceFactory{}
public sealed class WWWFormType : UnityEngine.Internal.NativeInstanceFactory{
public override unsafe object CreateInstance(nuint argument0)
{
// Wraps the pointer in a new WWWForm; the two-argument path below also passes argument1 on.
return new global::UnityEngine.WWWForm(argument0);
}
public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
return new global::UnityEngine.WWWForm(argument0, argument1);
}}
public sealed class PlainObjectType : UnityEngine.Internal.NativeInstanceFactory{}
public sealed class WWWTranscoderType : UnityEngine.Internal.NativeInstanceFactory{
public override unsafe object CreateInstance(nuint argument0)
{
// Builds a WWWTranscoder around the pointer, following the same one-argument and two-argument
// split as the request factories.
return new global::UnityEngine.WWWTranscoder(argument0);
}
public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
return new global::UnityEngine.WWWTranscoder(argument0, argument1);
}}
public sealed class HandleObjectType : UnityEngine.Internal.NativeInstanceFactory{}

}
