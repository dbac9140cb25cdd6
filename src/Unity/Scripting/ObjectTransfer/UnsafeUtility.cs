using System;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;

namespace Unity.Scripting.ObjectTransfer
{
    /// <summary>
    /// Field access by byte offset. An offset is relative to the start of an object's data (just
    /// after its header) for a class field, and to the start of the struct for a struct field, so a
    /// boxed struct is read with the same offsets as the struct itself.
    /// </summary>
    internal static class UnsafeUtility
    {
        /// <summary>
        /// Lets any object be viewed as its first data byte.
        /// </summary>
        sealed class RawData
        {
            public byte Data;
        }

        static readonly ConditionalWeakTable<FieldInfo, object> s_Offsets = new();

        /// <summary>
        /// The offsets are measured inside this buffer, so the measuring addresses stay within one
        /// live object.
        /// </summary>
        static readonly byte[] s_MeasuringBuffer = new byte[1 << 16];

        public static ref T GetFieldValueByOffsetAsRef<T>(object instance, uint offset)
        {
            return ref GetFieldValueByOffsetAsRef<T>(ref Unsafe.As<RawData>(instance).Data, offset);
        }

        public static ref T GetFieldValueByOffsetAsRef<T>(ref byte instance, uint offset)
        {
            return ref Unsafe.As<byte, T>(ref Unsafe.Add(ref instance, (nint)offset));
        }

        /// <summary>
        /// .NET has no public field-offset query, so a small dynamic method takes the field's
        /// address (ldflda) and subtracts the address of the data start.
        /// </summary>
        public static uint GetFieldOffset(FieldInfo field)
        {
            return (uint)s_Offsets.GetValue(field, static f => MeasureFieldOffset(f));
        }

        static object MeasureFieldOffset(FieldInfo field)
        {
            var isStructField = field.DeclaringType!.IsValueType;
            var method = new DynamicMethod("FieldOffset_" + field.Name, typeof(nint),
                new[] { isStructField ? typeof(byte).MakeByRefType() : typeof(object) }, typeof(UnsafeUtility).Module, skipVisibility: true);
            var il = method.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldflda, field);
            il.Emit(OpCodes.Ldarg_0);
            if (!isStructField)
                il.Emit(OpCodes.Ldflda, typeof(RawData).GetField(nameof(RawData.Data))!);
            il.Emit(OpCodes.Sub);
            il.Emit(OpCodes.Ret);

            nint offset;
            if (isStructField)
                offset = method.CreateDelegate<MeasureStructField>()(ref s_MeasuringBuffer[0]);
            else
                offset = method.CreateDelegate<Func<object, nint>>()(s_MeasuringBuffer);
            return (uint)offset;
        }

        delegate nint MeasureStructField(ref byte instance);
    }
}
