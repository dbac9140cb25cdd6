// Stands in for the UnhollowerBaseLib library, the older generation of the IL2CPP interop runtime.
// Each class here derives from its Il2CppInterop.Runtime counterpart, so both generations share one
// Il2CppObjectBase root, one class-pointer store and one plain runtime.
namespace UnhollowerBaseLib
{
    public class IL2CPP : Il2CppInterop.Runtime.IL2CPP
    {
        protected IL2CPP()
        {
        }

        public static string RenderTypeName<T>(bool addRefMarker = false)
        {
            return (typeof(T) == typeof(string) ? "System.String" : typeof(T).FullName) + (addRefMarker ? "&" : "");
        }
    }

    public class Il2CppObjectBase : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
    {
        public Il2CppObjectBase(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Il2CppClassPointerStore<T> : Il2CppInterop.Runtime.Il2CppClassPointerStore<T>
    {
        protected Il2CppClassPointerStore()
        {
        }
    }

    public class Il2CppException : Il2CppInterop.Runtime.Il2CppException
    {
        public Il2CppException(IntPtr exception) : base(exception)
        {
        }
    }

    public class Il2CppReferenceArray<T> : Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<T> where T : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
    {
        public Il2CppReferenceArray(IntPtr pointer) : base(pointer)
        {
        }

        public Il2CppReferenceArray(T[] arr) : base(arr)
        {
        }
    }
}

namespace UnhollowerBaseLib.Attributes
{
    public class ObfuscatedNameAttribute : Il2CppInterop.Common.Attributes.ObfuscatedNameAttribute
    {
        public ObfuscatedNameAttribute(string obfuscatedName) : base(obfuscatedName)
        {
        }
    }
}

namespace UnhollowerBaseLib.Runtime
{
}

namespace UnhollowerBaseLib.Runtime.VersionSpecific.Class
{
}
