/*
 * Gives both audio extension classes a constructor that passes the native pointer and argument
 * block unchanged to the base class and adds nothing of its own.
 */
using System;

namespace UnityEngine
{
    public partial class AudioListenerExtension
    {
        protected internal unsafe AudioListenerExtension(UIntPtr nativePointer, long* args) : base(nativePointer, args)
        {
        }
    }

    public partial class AudioSourceExtension
    {
        protected internal unsafe AudioSourceExtension(UIntPtr nativePointer, long* args) : base(nativePointer, args)
        {
        }
    }
}
