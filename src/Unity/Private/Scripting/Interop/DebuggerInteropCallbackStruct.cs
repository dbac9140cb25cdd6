/*
 * Two cdecl function pointers for the debugger; is_debugger_attached answers as a byte.
 */
using System.Runtime.InteropServices;

namespace Unity.Private.Scripting.Interop
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct DebuggerInteropCallbackStruct
    {
        public unsafe delegate* unmanaged[Cdecl]<void> debugger_launch;
        public unsafe delegate* unmanaged[Cdecl]<byte> is_debugger_attached;
    }
}
