// Stands in for Il2CppSystem, the proxy classes of the native build's core library (mscorlib) that
// the IL2CPP proxies derive from and pass around. Plain: each wraps a native object pointer; the
// few members the proxies call answer through the plain runtime in Il2CppInterop.Runtime.
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        public Object(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Compares native pointers only, whereas the generated proxy calls the native Equals, so
        /// two objects that a type's override treats as equal, such as two strings with the same
        /// text, are unequal here.
        /// </summary>
        public virtual bool Equals(Object obj)
        {
            return obj != null && obj.Pointer == Pointer;
        }
    }

    public class ValueType : Object
    {
        public ValueType(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Attribute : Object
    {
        public Attribute(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Exception : Object
    {
        public Exception(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Delegate : Object
    {
        public Delegate(IntPtr pointer) : base(pointer)
        {
        }

        // No native invocation list: a combination keeps the first delegate that is set.
        public static Delegate Combine(Delegate a, Delegate b)
        {
            return a ?? b;
        }

        public static Delegate Remove(Delegate source, Delegate value)
        {
            return source == null || value != null && source.Pointer == value.Pointer ? null : source;
        }
    }

    public class MulticastDelegate : Delegate
    {
        public MulticastDelegate(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class AsyncCallback : MulticastDelegate
    {
        public AsyncCallback(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Action<T1, T2, T3> : MulticastDelegate
    {
        public Action(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Func<TResult> : MulticastDelegate
    {
        public Func(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Func<T, TResult> : MulticastDelegate
    {
        public Func(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Predicate<T> : MulticastDelegate
    {
        public Predicate(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class IAsyncResult : Il2CppObjectBase
    {
        public IAsyncResult(IntPtr pointer) : base(pointer)
        {
        }
    }

    public struct RuntimeTypeHandle
    {
        public IntPtr value;
    }

    public struct DateTime
    {
        public ulong _dateData;
    }

    public class Type : Object
    {
        public Type(IntPtr pointer) : base(pointer)
        {
        }

        public RuntimeTypeHandle TypeHandle => new RuntimeTypeHandle { value = IL2CPP.TypeHandleOf(Pointer) };

        public static Type internal_from_handle(IntPtr handle)
        {
            return handle == IntPtr.Zero ? null : new Type(IL2CPP.TypeObject(handle));
        }

        public Type MakeGenericType(Il2CppReferenceArray<Type> typeArguments)
        {
            IntPtr[] arguments = Array.ConvertAll(typeArguments.ElementPointers(), IL2CPP.TypeHandleOf);
            IntPtr klass = IL2CPP.MakeGenericClass(IL2CPP.il2cpp_class_from_type(TypeHandle.value), arguments);
            return new Type(IL2CPP.TypeObject(IL2CPP.il2cpp_class_get_type(klass)));
        }
    }
}

namespace Il2CppSystem.Reflection
{
    public class MethodInfo : Object
    {
        public MethodInfo(IntPtr pointer) : base(pointer)
        {
        }

        public MethodInfo MakeGenericMethod(Il2CppReferenceArray<Type> typeArguments)
        {
            IntPtr[] arguments = Array.ConvertAll(typeArguments.ElementPointers(), IL2CPP.TypeHandleOf);
            IntPtr method = IL2CPP.MakeGenericMethod(IL2CPP.il2cpp_method_get_from_reflection(Pointer), arguments);
            return new MethodInfo(IL2CPP.il2cpp_method_get_object(method, IntPtr.Zero));
        }
    }
}

namespace Il2CppSystem.Text
{
    public class StringBuilder : Object
    {
        public StringBuilder(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace Il2CppSystem.Collections
{
    public class IEnumerator : Il2CppObjectBase
    {
        public IEnumerator(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace Il2CppSystem.Collections.Generic
{
    public class IEnumerable<T> : Il2CppObjectBase
    {
        public IEnumerable(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class IEnumerator<T> : Il2CppObjectBase
    {
        public IEnumerator(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class IList<T> : Il2CppObjectBase
    {
        public IList(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class List<T> : Object
    {
        public List(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class HashSet<T> : Object
    {
        public HashSet(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace Il2CppSystem.Runtime.InteropServices
{
}
