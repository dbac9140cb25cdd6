// Stands in for the Il2CppInterop.Runtime library: the interop runtime that lets managed proxy
// classes drive a native IL2CPP build, which is a host not rebuilt here. Plain: a look-up hands out
// a handle this file answers for, an invoke returns the default of its return type (no result, no
// exception), a new object is zeroed memory of its class size, and field reads and writes go to
// that memory. UnhollowerBaseLib (the older generation) derives from these classes.
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppInterop.Runtime
{
    public unsafe class IL2CPP
    {
        // An object starts with its class handle and a monitor word; its fields follow in 16-byte
        // slots. A class reserves at least 64 slots, so that a base class's fields, numbered apart
        // from the derived class's, still fall inside the object.
        private const int HeaderSize = 16;
        private const int FieldSlot = 16;
        private const int MinimumSlots = 64;
        private const int StringLengthOffset = HeaderSize;
        private const int StringCharsOffset = HeaderSize + 4;
        private const int ArrayLengthOffset = HeaderSize + 8;
        private const int ArrayDataOffset = HeaderSize + 16;

        private sealed class ClassRecord
        {
            public string Name;
            public readonly Dictionary<string, IntPtr> Fields = new();
            public readonly Dictionary<string, IntPtr> Methods = new();
            public readonly Dictionary<string, IntPtr> Nested = new();
            public int Size => HeaderSize + FieldSlot * Math.Max(Fields.Count, MinimumSlots);
        }

        private sealed class FieldRecord
        {
            public uint Offset;
            public IntPtr StaticValue;
            public bool StaticSet;
        }

        private sealed class MethodRecord
        {
            public readonly Dictionary<string, IntPtr> Instances = new();
        }

        // Handles are 16 apart; a class's type handle is its class handle + 8.
        private static readonly List<object> s_Records = new();
        private static readonly Dictionary<string, IntPtr> s_Classes = new();
        private static readonly object s_Lock = new();
        [ThreadStatic] private static byte* t_DefaultValue;

        protected IL2CPP()
        {
        }

        private static IntPtr AddRecord(object record)
        {
            s_Records.Add(record);
            return (IntPtr)(s_Records.Count * 16);
        }

        private static T Record<T>(IntPtr handle) where T : class
        {
            lock (s_Lock)
            {
                long index = (long)handle / 16 - 1;
                return handle % 16 == 0 && index >= 0 && index < s_Records.Count ? s_Records[(int)index] as T : null;
            }
        }

        private static IntPtr ClassNamed(string key)
        {
            lock (s_Lock)
            {
                if (!s_Classes.TryGetValue(key, out IntPtr handle))
                    s_Classes[key] = handle = AddRecord(new ClassRecord { Name = key });
                return handle;
            }
        }

        private static IntPtr Member(Dictionary<string, IntPtr> members, string key, Func<object> create)
        {
            lock (s_Lock)
            {
                if (!members.TryGetValue(key, out IntPtr handle))
                    members[key] = handle = AddRecord(create());
                return handle;
            }
        }

        /// <summary>
        /// Any name gives a class handle in this stub, made on first use, unlike Il2CppInterop,
        /// where a class the native build does not have gives IntPtr.Zero.
        /// </summary>
        public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className)
        {
            return ClassNamed(assemblyName + ":" + namespaze + "." + className);
        }

        public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName)
        {
            ClassRecord owner = Record<ClassRecord>(enclosingType);
            if (owner == null)
                return IntPtr.Zero;
            return Member(owner.Nested, nestedTypeName, () => new ClassRecord { Name = owner.Name + "/" + nestedTypeName });
        }

        /// <summary>
        /// A field of any name is created on first look-up and gets the next 16-byte slot, unlike
        /// IL2CPP, where the field and its offset come from the native class and an unknown name
        /// gives IntPtr.Zero.
        /// </summary>
        public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName)
        {
            ClassRecord owner = Record<ClassRecord>(clazz);
            if (owner == null)
                return IntPtr.Zero;
            return Member(owner.Fields, fieldName, () => new FieldRecord { Offset = (uint)(HeaderSize + FieldSlot * owner.Fields.Count) });
        }

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, long token)
        {
            return GetMethod(clazz, "#" + token);
        }

        // Looks a method up by name and signature instead of by token.
        public static IntPtr GetIl2CppMethod(IntPtr clazz, bool isGeneric, string methodName, string returnTypeName, params string[] argTypes)
        {
            // isGeneric is ignored, and a method of any name and signature is created on first
            // look-up, unlike Il2CppInterop, which looks for a matching native method and gives
            // IntPtr.Zero when there is none.
            return GetMethod(clazz, methodName + "(" + string.Join(",", argTypes) + ")" + returnTypeName);
        }

        protected static IntPtr GetMethod(IntPtr clazz, string key)
        {
            ClassRecord owner = Record<ClassRecord>(clazz);
            if (owner == null)
                return IntPtr.Zero;
            return Member(owner.Methods, key, () => new MethodRecord());
        }

        /// <summary>
        /// Does nothing in this stub, unlike IL2CPP, which runs the class's static constructor.
        /// </summary>
        public static void il2cpp_runtime_class_init(IntPtr klass)
        {
        }

        public static IntPtr il2cpp_class_get_type(IntPtr klass)
        {
            return Record<ClassRecord>(klass) == null ? IntPtr.Zero : klass + 8;
        }

        public static IntPtr il2cpp_class_from_type(IntPtr type)
        {
            return type == IntPtr.Zero ? IntPtr.Zero : type - 8;
        }

        // Closes a generic class over its arguments' type handles; the same arguments give the same class.
        internal static IntPtr MakeGenericClass(IntPtr definition, IntPtr[] typeArguments)
        {
            ClassRecord record = Record<ClassRecord>(definition);
            if (record == null)
                return IntPtr.Zero;
            return ClassNamed(record.Name + "[" + string.Join(",", typeArguments) + "]");
        }

        internal static IntPtr MakeGenericMethod(IntPtr definition, IntPtr[] typeArguments)
        {
            MethodRecord record = Record<MethodRecord>(definition);
            if (record == null)
                return IntPtr.Zero;
            return Member(record.Instances, string.Join(",", typeArguments), () => new MethodRecord());
        }

        /// <summary>
        /// Every invoke returns zero and no exception, whatever the method, unlike IL2CPP, which
        /// runs the native method and returns its result or the exception it throws.
        /// </summary>
        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, out IntPtr exc)
        {
            exc = IntPtr.Zero;
            return IntPtr.Zero;
        }

        /// <summary>
        /// Returns the method as given, unlike IL2CPP, which resolves the override on the object's
        /// class.
        /// </summary>
        public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method)
        {
            return method;
        }

        /// <summary>
        /// The memory comes from NativeMemory and is never freed or collected, unlike IL2CPP, which
        /// allocates the object on its garbage-collected heap.
        /// </summary>
        public static IntPtr il2cpp_object_new(IntPtr klass)
        {
            ClassRecord record = Record<ClassRecord>(klass);
            IntPtr obj = (IntPtr)NativeMemory.AllocZeroed((nuint)(record?.Size ?? HeaderSize + FieldSlot * MinimumSlots));
            *(IntPtr*)obj = klass;
            return obj;
        }

        // A null object is the result of an invoke, so its value reads as zero.
        public static IntPtr il2cpp_object_unbox(IntPtr obj)
        {
            if (obj != IntPtr.Zero)
                return obj + HeaderSize;
            if (t_DefaultValue == null)
                t_DefaultValue = (byte*)NativeMemory.Alloc(FieldSlot * MinimumSlots);
            NativeMemory.Clear(t_DefaultValue, FieldSlot * MinimumSlots);
            return (IntPtr)t_DefaultValue;
        }

        public static IntPtr il2cpp_value_box(IntPtr klass, IntPtr data)
        {
            IntPtr obj = il2cpp_object_new(klass);
            ClassRecord record = Record<ClassRecord>(klass);
            if (record != null && data != IntPtr.Zero)
                Buffer.MemoryCopy((void*)data, (void*)(obj + HeaderSize), FieldSlot * record.Fields.Count, FieldSlot * record.Fields.Count);
            return obj;
        }

        public static uint il2cpp_field_get_offset(IntPtr field)
        {
            return Record<FieldRecord>(field)?.Offset ?? HeaderSize;
        }

        // A static field holds one pointer-sized value; one never set leaves the caller's value as it is.
        public static void il2cpp_field_static_get_value(IntPtr field, void* value)
        {
            FieldRecord record = Record<FieldRecord>(field);
            if (record != null && record.StaticSet)
                *(IntPtr*)value = record.StaticValue;
        }

        /// <summary>
        /// Keeps the pointer passed in, not the bytes it points to, unlike IL2CPP, which copies the
        /// field's value from that address.
        /// </summary>
        public static void il2cpp_field_static_set_value(IntPtr field, void* value)
        {
            FieldRecord record = Record<FieldRecord>(field);
            if (record == null)
                return;
            record.StaticValue = (IntPtr)value;
            record.StaticSet = true;
        }

        public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr gcObj)
        {
            *(IntPtr*)targetAddress = gcObj;
        }

        // A method's reflection object holds the method handle in its first field.
        public static IntPtr il2cpp_method_get_object(IntPtr method, IntPtr refclass)
        {
            IntPtr obj = il2cpp_object_new(GetIl2CppClass("mscorlib.dll", "System.Reflection", "MonoMethod"));
            *(IntPtr*)(obj + HeaderSize) = method;
            return obj;
        }

        public static IntPtr il2cpp_method_get_from_reflection(IntPtr method)
        {
            return method == IntPtr.Zero ? IntPtr.Zero : *(IntPtr*)(method + HeaderSize);
        }

        // A type's reflection object holds the type handle in its first field.
        internal static IntPtr TypeObject(IntPtr type)
        {
            IntPtr obj = il2cpp_object_new(GetIl2CppClass("mscorlib.dll", "System", "RuntimeType"));
            *(IntPtr*)(obj + HeaderSize) = type;
            return obj;
        }

        internal static IntPtr TypeHandleOf(IntPtr typeObject)
        {
            return typeObject == IntPtr.Zero ? IntPtr.Zero : *(IntPtr*)(typeObject + HeaderSize);
        }

        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj)
        {
            return obj?.Pointer ?? IntPtr.Zero;
        }

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
        {
            if (obj == null)
                throw new NullReferenceException();
            return obj.Pointer;
        }

        public static IntPtr ManagedStringToIl2Cpp(string str)
        {
            if (str == null)
                return IntPtr.Zero;
            IntPtr obj = (IntPtr)NativeMemory.AllocZeroed((nuint)(StringCharsOffset + 2 * str.Length + 2));
            *(IntPtr*)obj = GetIl2CppClass("mscorlib.dll", "System", "String");
            *(int*)(obj + StringLengthOffset) = str.Length;
            fixed (char* chars = str)
                Buffer.MemoryCopy(chars, (void*)(obj + StringCharsOffset), 2 * str.Length, 2 * str.Length);
            return obj;
        }

        public static string Il2CppStringToManaged(IntPtr il2CppString)
        {
            if (il2CppString == IntPtr.Zero)
                return null;
            return new string((char*)(il2CppString + StringCharsOffset), 0, *(int*)(il2CppString + StringLengthOffset));
        }

        internal static IntPtr NewArray(long length, int elementSize)
        {
            IntPtr obj = (IntPtr)NativeMemory.AllocZeroed((nuint)(ArrayDataOffset + length * elementSize));
            *(IntPtr*)obj = GetIl2CppClass("mscorlib.dll", "System", "Array");
            *(long*)(obj + ArrayLengthOffset) = length;
            return obj;
        }

        internal static long ArrayLength(IntPtr array)
        {
            return *(long*)(array + ArrayLengthOffset);
        }

        internal static IntPtr ArrayData(IntPtr array)
        {
            return array + ArrayDataOffset;
        }

        // Reads a value of T at a field address (isFieldPointer) or from an object pointer.
        public static T PointerToValueGeneric<T>(IntPtr objectPointer, bool isFieldPointer, bool valueTypeWouldBeBoxed)
        {
            if (isFieldPointer && !typeof(T).IsValueType)
                objectPointer = *(IntPtr*)objectPointer;
            if (typeof(T) == typeof(string))
                return (T)(object)Il2CppStringToManaged(objectPointer);
            if (!typeof(T).IsValueType)
                return Runtime.Il2CppObjectPool.Get<T>(objectPointer);
            if (valueTypeWouldBeBoxed)
                objectPointer = il2cpp_object_unbox(objectPointer);
            return objectPointer == IntPtr.Zero ? default : Unsafe.Read<T>((void*)objectPointer);
        }
    }

    // First use runs T's static constructor, where a proxy stores its class; a core-library type
    // (int, string, ...) gets its class from the corlib.
    public class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;

        static Il2CppClassPointerStore()
        {
            RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
            if (NativeClassPtr == IntPtr.Zero && (typeof(T).IsPrimitive || typeof(T) == typeof(string)))
                NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", typeof(T).Namespace, typeof(T).Name);
        }

        protected Il2CppClassPointerStore()
        {
        }
    }

    public class Il2CppException : Exception
    {
        public Il2CppException(IntPtr exception) : base("IL2CPP exception at 0x" + exception.ToString("x"))
        {
        }

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero)
                throw new Il2CppException(returnedException);
        }
    }

    public static class DelegateSupport
    {
        // The native delegate is an object of the proxy's class; nothing native calls it back.
        public static TIl2Cpp ConvertDelegate<TIl2Cpp>(Delegate @delegate) where TIl2Cpp : Il2CppObjectBase
        {
            return @delegate == null ? null : Runtime.Il2CppObjectPool.Get<TIl2Cpp>(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TIl2Cpp>.NativeClassPtr));
        }
    }
}

namespace Il2CppInterop.Runtime.Runtime
{
    public static class Il2CppObjectPool
    {
        private static readonly ConcurrentDictionary<Type, ConstructorInfo> s_Constructors = new();

        // Wraps a native object in a new proxy of T through T's pointer constructor.
        public static T Get<T>(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
                return default;
            // Builds a new proxy on every call, unlike Il2CppInterop's pool, which can hand back a
            // proxy it already made for the same pointer.
            ConstructorInfo constructor = s_Constructors.GetOrAdd(typeof(T), type => type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, new[] { typeof(IntPtr) }));
            return (T)constructor.Invoke(new object[] { ptr });
        }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    public class Il2CppObjectBase
    {
        public Il2CppObjectBase(IntPtr pointer)
        {
            Pointer = pointer;
        }

        public IntPtr Pointer { get; }

        /// <summary>
        /// Wraps the pointer as T without checking the native class, unlike Il2CppInterop, which
        /// throws InvalidCastException when the object is not of T's class.
        /// </summary>
        public T Cast<T>() where T : Il2CppObjectBase
        {
            return this as T ?? Runtime.Il2CppObjectPool.Get<T>(Pointer);
        }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    public abstract class Il2CppArrayBase<T> : Il2CppObjectBase
    {
        protected Il2CppArrayBase(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Il2CppReferenceArray<T> : Il2CppArrayBase<T> where T : Il2CppObjectBase
    {
        public Il2CppReferenceArray(IntPtr pointer) : base(pointer)
        {
        }

        public unsafe Il2CppReferenceArray(T[] arr) : base(IL2CPP.NewArray(arr.Length, IntPtr.Size))
        {
            IntPtr* data = (IntPtr*)IL2CPP.ArrayData(Pointer);
            for (int i = 0; i < arr.Length; i++)
                data[i] = IL2CPP.Il2CppObjectBaseToPtr(arr[i]);
        }

        internal unsafe IntPtr[] ElementPointers()
        {
            var elements = new IntPtr[IL2CPP.ArrayLength(Pointer)];
            for (int i = 0; i < elements.Length; i++)
                elements[i] = ((IntPtr*)IL2CPP.ArrayData(Pointer))[i];
            return elements;
        }
    }

    public class Il2CppStructArray<T> : Il2CppArrayBase<T> where T : unmanaged
    {
        public Il2CppStructArray(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Il2CppStringArray : Il2CppArrayBase<string>
    {
        public Il2CppStringArray(IntPtr pointer) : base(pointer)
        {
        }

        public unsafe Il2CppStringArray(string[] arr) : base(IL2CPP.NewArray(arr.Length, IntPtr.Size))
        {
            for (int i = 0; i < arr.Length; i++)
                ((IntPtr*)IL2CPP.ArrayData(Pointer))[i] = IL2CPP.ManagedStringToIl2Cpp(arr[i]);
        }
    }
}

namespace Il2CppInterop.Runtime.Attributes
{
}

namespace Il2CppInterop.Runtime.InteropTypes.Fields
{
}

namespace Il2CppInterop.Runtime.Injection
{
}

namespace Il2CppInterop.Runtime.Arrays
{
}

namespace Il2CppInterop.Runtime.Runtime.VersionSpecific.FieldInfo
{
}
