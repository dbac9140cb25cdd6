using System;

namespace UnityEngine
{
    // Enums of each width the invoke tests pass through native code.
    internal enum SomeEnum
    {
        A,
        B,
    }

    internal enum SomeEnum16 : ushort
    {
        A,
        B,
    }

    internal enum SomeEnum8 : byte
    {
        A,
        B,
    }

    // Types that cross to native code through custom marshallers: native code sees an int or a
    // string, managed code the class.
    internal static class CustomMarshallingTests
    {
        // Holds a number as text; native code holds the number.
        internal class CustomMarshalledClass
        {
            public string Value;

            internal static class BindingsMarshaller
            {
                public static CustomMarshalledClass ConvertToManaged(int value) => new CustomMarshalledClass { Value = value.ToString() };
                public static int ConvertToUnmanaged(CustomMarshalledClass value) => int.Parse(value.Value);
            }
        }

        // Marshalled in two steps: the outer class to its inner one, the inner one to its int.
        internal class ChainedOuter
        {
            public ChainedInner inner;

            internal static class BindingsMarshaller
            {
                public static ChainedOuter ConvertToManaged(ChainedInner inner) => new ChainedOuter { inner = inner };
                public static ChainedInner ConvertToUnmanaged(ChainedOuter outer) => outer.inner;
            }
        }

        internal class ChainedInner
        {
            public int value;

            internal static class BindingsMarshaller
            {
                public static ChainedInner ConvertToManaged(int value) => new ChainedInner { value = value };
                public static int ConvertToUnmanaged(ChainedInner inner) => inner.value;
            }
        }

        // A Guid that native code holds as its 32 hex digits.
        internal static class GuidStringMarshaller
        {
            public static Guid ConvertToManaged(string value) => Guid.Parse(value);
            public static string ConvertToUnmanaged(Guid value) => value.ToString("N");
        }

        // The marshaller a parameter names in UnityMarshalAs, in place of the class's own.
        internal static class CustomMarshaller
        {
            public static CustomMarshalledClass ConvertToManaged(int value) => new CustomMarshalledClass { Value = value.ToString() };
            public static int ConvertToUnmanaged(CustomMarshalledClass value) => int.Parse(value.Value);
        }

        // The same conversion with in parameters.
        internal static class CustomMarshallerUsingInParameters
        {
            public static CustomMarshalledClass ConvertToManaged(in int value) => new CustomMarshalledClass { Value = value.ToString() };
            public static int ConvertToUnmanaged(in CustomMarshalledClass value) => int.Parse(value.Value);
        }
    }
}
