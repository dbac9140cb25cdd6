/*
 * Builds managed strings from native text and returns them through ToNativeRepresentation. The
 * text can be a null-terminated UTF-16 buffer, a UTF-8 byte run of given length, or a UTF-16 run
 * of given length. Each builder has a cdecl UnmanagedCallersOnly wrapper that logs exceptions as
 * fatal and rethrows them.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using Unity.Scripting;
using Unity.Scripting.GeneratorApi;

namespace Unity.Private.Scripting.Interop;

[NativeCallbacks(GeneratorTypeSystem.ScriptingCoreTypes, "coreclr", "EmbeddingInterop")]
internal static partial class StringInterop
{
    [return: NativeType("ScriptingCoreString*")]
    public static unsafe nint string_from_utf16(
        [NativeType("const wchar_t*")] ushort* text)
    {
        // A null pointer and a buffer whose first char is the terminator both yield the empty
        // string. Otherwise the text is read up to the first zero char.
        if (text == null || *text == 0)
            return String.Empty.ToNativeRepresentation();

        var str = new string((char*)text);
        return str.ToNativeRepresentation();
    }

    [return: NativeType("ScriptingCoreString*")]
    public static unsafe nint string_new_len(
        [NativeType("const char*")] sbyte* text,
        uint length)
    {
        // length counts bytes, not chars: the 3-byte UTF-8 run for "hé" decodes to 2 chars. Values
        // above int.MaxValue turn negative in the cast, and the constructor then throws
        // ArgumentOutOfRangeException.
        var str = new string(text, 0, (int)length, Encoding.UTF8);
        return str.ToNativeRepresentation();
    }

    [return: NativeType("ScriptingCoreString*")]
    public static unsafe nint string_new_len_utf16(
        [NativeType("const UInt16*")] ushort* text,
        [NativeType("gint32")] int length)
    {
        // Here length counts UTF-16 code units, so 2 reads 4 bytes, and the buffer need not be
        // terminated.
        var str = new string((char*)text, 0, length);
        return str.ToNativeRepresentation();
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    private static unsafe nint string_from_utf16_native(ushort* text)
    {
        try
        {
            return string_from_utf16(text);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    private static unsafe nint string_new_len_native(sbyte* text, uint length)
    {
        try
        {
            return string_new_len(text, length);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    private static unsafe nint string_new_len_utf16_native(ushort* text, int length)
    {
        try
        {
            return string_new_len_utf16(text, length);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }
}
