/*
 * Packs the constructor arguments of custom attributes into fixed 8-byte slots that native code
 * allocates and then reads. IsDefined answers a presence query, and Write walks the attribute
 * list, asks allocateFunc for one Header per matching attribute, and fills its slots with Pack.
 * Native type handles go in as nint and are turned back into Type objects with
 * TypeFromHandleIntPtr.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Unity.Private.Scripting;

namespace Unity.Private.Scripting
{
    internal static class AttributeArgs
    {
        /// <summary>
        /// All four fields start at offset 0, so each slot holds one 8-byte value whose meaning
        /// depends on the argument's type. A float writes only the first 4 bytes, and the rest stay
        /// zero from new Arg().
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        internal struct Arg
        {
            [FieldOffset(0)] public long I;
            [FieldOffset(0)] public float F;
            [FieldOffset(0)] public double D;
            [FieldOffset(0)] public nint P; 
        }
        
        internal struct Header
        {
            public int ArgCount;
            public unsafe Arg* Args;
            public nint Class;
        }
        
        
        
        /// <summary>
        /// Passing false for inherit means only attributes declared directly on the provider count.
        /// </summary>
        public static bool IsDefined(ICustomAttributeProvider provider, nint attributeKlass)
        {
            return provider.IsDefined(attributeKlass.TypeFromHandleIntPtr(), false);
        }

        /// <summary>
        /// One header per applied attribute of attributeKlass or a type derived from it, in
        /// metadata order: allocateFunc(context, index, argument count) returns it, and the
        /// constructor arguments are packed into its Args.
        /// </summary>
        public static unsafe void Write(IList<CustomAttributeData> attributes, nint attributeKlass, IntPtr context, delegate* unmanaged[Cdecl]<IntPtr, int, int, Header*> allocateFunc)
        {
            var attributeType = attributeKlass.TypeFromHandleIntPtr();
            // Counts only the matching attributes, so the indices passed to allocateFunc run from
            // 0 with no gaps even when other attributes are skipped.
            var index = 0;
            foreach (var attribute in attributes)
            {
                if (!attributeType.IsAssignableFrom(attribute.AttributeType))
                    continue;

                var arguments = attribute.ConstructorArguments;
                // The returned Args must have room for arguments.Count slots, because the loop
                // below writes exactly that many.
                var header = allocateFunc(context, index++, arguments.Count);
                header->ArgCount = arguments.Count;
                header->Class = attribute.AttributeType.TypeHandleIntPtr();
                for (var i = 0; i < arguments.Count; i++)
                    header->Args[i] = Pack(arguments[i].Value);
            }
        }

        private static Arg Pack(object value)
        {
            var arg = new Arg();
            switch (value)
            {
                case bool b: arg.I = b ? 1 : 0; break;
                case char c: arg.I = c; break;
                case sbyte sb: arg.I = sb; break;
                case byte by: arg.I = by; break;
                case short sh: arg.I = sh; break;
                case ushort us: arg.I = us; break;
                case int i: arg.I = i; break;
                // A uint is zero-extended, so 4294967295 stays positive in the long.
                case uint ui: arg.I = ui; break;
                case long l: arg.I = l; break;
                // An unchecked cast keeps the bits, so ulong.MaxValue is stored as -1.
                case ulong ul: arg.I = (long)ul; break;
                case float f: arg.F = f; break;
                case double d: arg.D = d; break;
                // A Type is sent as its type handle. Values matching no case, such as strings or
                // arrays, leave the slot zeroed.
                case Type t: arg.P = t.TypeHandleIntPtr(); break;
            }
            return arg;
        }
    }
}
