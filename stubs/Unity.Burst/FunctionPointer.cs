// Stand-in for the engine's Burst compiler package: Unity.Burst.FunctionPointer<T> (a native function
// address typed by its delegate).
using System;

namespace Unity.Burst
{
    public readonly struct FunctionPointer<T>
    {
        readonly IntPtr _ptr;

        public FunctionPointer(IntPtr ptr) { _ptr = ptr; }

        public IntPtr Value => _ptr;
    }
}
