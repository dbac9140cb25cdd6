/*
 * Converts a value between enums, their underlying integer types and strings. TransferFields
 * describes both sides with EnumObjectInfo and tries a string conversion when either side is a
 * string. If that fails, it falls back to a byte-level copy between integer-like types. The raw
 * copy writes the source into a buffer sized to its type, copies the overlapping bytes so the
 * low-order end is kept, and reads the target back from its own buffer.
 */
using System;

namespace Unity.Scripting.ObjectTransfer
{
    internal class EnumTransfer
    {
        public static void TransferFields(SourceValue source, TargetValue target, Type targetType)
        {
            var sourceEnumType = new EnumObjectInfo(source.ValueType);
            var targetEnumType = new EnumObjectInfo(targetType);

            bool success = false;
            // If neither path succeeds, the target is left unwritten. A string side never passes
            // CanRawCopy, so a failed parse ends the conversion.
            if (sourceEnumType.IsString || targetEnumType.IsString)
                success = DoStringTransfer(source, sourceEnumType, target, targetEnumType);
            if (!success && CanRawCopy(sourceEnumType, targetEnumType))
                success = RawCopy(source, sourceEnumType, target, targetEnumType);
        }

        private static bool DoStringTransfer(SourceValue src, EnumObjectInfo source, TargetValue trg, EnumObjectInfo target)
        {
            var srcType = source.ObjectType;
            // A string target turns the source enum into its name. A string source is parsed into
            // the target enum. A string target is checked first.
            var makeString = target.ObjectType == typeof(string);
            var parseEnum = srcType == typeof(string);

            if (makeString)
            {
                // The cast expects the source to hold an enum. ToString gives the member name, or
                // the number when no member matches.
                trg.Set(((Enum)src.GetObject()).ToString());
                return true;
            }

            if (parseEnum)
            {
                // Parsing ignores case and uses OriginalType, which is the enum itself rather than
                // its underlying type, so the parsed result is a value of that enum.
                if (src.GetObject() is string srcString && target.OriginalType != null &&
                    Enum.TryParse(target.OriginalType, srcString, true, out var enumValue))
                {
                    trg.Set(enumValue);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Since ObjectType is the underlying type for enums, an enum is judged here by its integer
        /// type. Non-primitive types such as string or decimal are turned away.
        /// </summary>
        private static bool CanRawCopy(EnumObjectInfo source, EnumObjectInfo target)
        {
            // float and double are not supported
            if (source.ObjectType == typeof(float) || source.ObjectType == typeof(double) ||
                target.ObjectType == typeof(float) || target.ObjectType == typeof(double))
                return false;

            // must be a numeric primitive
            if (!source.ObjectType.IsPrimitive && !source.ObjectType.IsEnum)
                return false;
            if (!target.ObjectType.IsPrimitive && !target.ObjectType.IsEnum)
                return false;

            return true;
        }

        /// <summary>
        /// The buffer sizes come from each side's TypeSize, and only the smaller of the two widths
        /// is copied.
        /// </summary>
        private static bool RawCopy(SourceValue sourceValue, EnumObjectInfo sourceEnum, TargetValue targetValue, EnumObjectInfo targetEnum)
        {
            int sourceSize = sourceEnum.TypeSize;
            int targetSize = targetEnum.TypeSize;

            Span<byte> srcBuffer = stackalloc byte[sourceSize];
            Span<byte> trgBuffer = stackalloc byte[targetSize];

            // write source as bytes
            var workingSourceValue = sourceValue.GetEnumValue(sourceEnum.ObjectType);
            // The source value arrives at WriteValueToBytes as a ulong, which narrows it back to
            // the source type's own width.
            WriteValueToBytes(workingSourceValue, sourceEnum.ObjectType, srcBuffer);

            // copy relevant parts into target
            int copySize = Math.Min(sourceSize, targetSize);

            // Worked example on a little-endian machine: an int 0x12345678 copied into a byte
            // moves one byte, 0x78, which is the low-order byte. On a big-endian machine the
            // low-order byte sits at the end, so the end-aligned copy keeps the same byte. A
            // narrower source fills only the low-order bytes of the wider target buffer.
            if (BitConverter.IsLittleEndian)
            {
                // target reader start-aligned, copy from the start
                srcBuffer.Slice(0, copySize).CopyTo(trgBuffer.Slice(0, copySize));
            }
            else
            {
                // target reader end-aligned, copy from the end
                srcBuffer.Slice(sourceSize - copySize, copySize).CopyTo(trgBuffer.Slice(targetSize - copySize, copySize));
            }

            // read target as bytes; returns false if this can not be performed
            return ReadValueFromBytes(trgBuffer, targetEnum.ObjectType, targetValue);
        }

        /// <summary>
        /// Casts the ulong to the type's own width before writing, so exactly that many bytes are
        /// produced, in machine byte order. For example, (short) keeps the low 16 bits. Type codes
        /// other than the eight integer ones write nothing and return false.
        /// </summary>
        private static bool WriteValueToBytes(ulong value, Type type, Span<byte> bytes)
        {
            // target.ObjectType is the underlying type, already cleaned up
            switch (Type.GetTypeCode(type.IsEnum ? type.GetEnumUnderlyingType() : type))
            {
                case TypeCode.Byte:
                    bytes[0] = (byte)value;
                    break;
                case TypeCode.SByte:
                    bytes[0] = (byte)(sbyte)value;
                    break;
                case TypeCode.Int16:
                    BitConverter.TryWriteBytes(bytes, (short)value);
                    break;
                case TypeCode.UInt16:
                    BitConverter.TryWriteBytes(bytes, (ushort)value);
                    break;
                case TypeCode.Int32:
                    BitConverter.TryWriteBytes(bytes, (int)value);
                    break;
                case TypeCode.UInt32:
                    BitConverter.TryWriteBytes(bytes, (uint)value);
                    break;
                case TypeCode.Int64:
                    BitConverter.TryWriteBytes(bytes, (long)value);
                    break;
                case TypeCode.UInt64:
                    BitConverter.TryWriteBytes(bytes, value);
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// If no direct reference is available, the bytes are read back with BitConverter from the
        /// start of the buffer. This uses the same machine byte order they were written in, and the
        /// result is stored through Set. Non-integer type codes leave the target unwritten and
        /// return false.
        /// </summary>
        private static bool ReadValueFromBytes(Span<byte> bytes, Type type, TargetValue trg)
        {
            // can get a cast reference, we can just write in it. Do it and exit.
            if (trg.CanGetTargetReference)
            {
                bytes.CopyTo(trg.UnsafeGetUnderlyingValueSpan());
                return true;
            }

            // target.ObjectType is the underlying type, already cleaned up
            switch (Type.GetTypeCode(type.IsEnum ? type.GetEnumUnderlyingType() : type))
            {
                case TypeCode.Byte:
                    trg.Set(bytes[0]);
                    break;
                case TypeCode.SByte:
                    trg.Set((sbyte)bytes[0]);
                    break;
                case TypeCode.Int16:
                    trg.Set(BitConverter.ToInt16(bytes));
                    break;
                case TypeCode.UInt16:
                    trg.Set(BitConverter.ToUInt16(bytes));
                    break;
                case TypeCode.Int32:
                    trg.Set(BitConverter.ToInt32(bytes));
                    break;
                case TypeCode.UInt32:
                    trg.Set(BitConverter.ToUInt32(bytes));
                    break;
                case TypeCode.Int64:
                    trg.Set(BitConverter.ToInt64(bytes));
                    break;
                case TypeCode.UInt64:
                    trg.Set(BitConverter.ToUInt64(bytes));
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Gathers, for one type, the facts the conversion needs. For an enum, UnderlyingType is
        /// its integer type and ObjectType equals it. For any other type, UnderlyingType is null
        /// and ObjectType is the type itself. An enum's underlying type is never string, so
        /// IsString is true only for string itself.
        /// </summary>
        private ref struct EnumObjectInfo
        {
            public System.Type OriginalType
            {
                readonly get => originalType;
                private set => originalType = value;
            }

            public System.Type UnderlyingType
            {
                readonly get => underlyingType;
                private set => underlyingType = value;
            }

            public bool HasUnderlyingType => UnderlyingType != null;

            public System.Type ObjectType
            {
                readonly get => objectType;
                private set => objectType = value;
            }

            public bool IsPrimitive
            {
                readonly get => isPrimitive;
                private set => isPrimitive = value;
            }

            public bool IsString
            {
                readonly get => isString;
                private set => isString = value;
            }

            public int TypeSize
            {
                readonly get => typeSize;
                private set => typeSize = value;
            }

            private ValueTypeInfoRegistry.ValueTypeInfo? _typeInfo;
            private System.Type originalType;
            private System.Type underlyingType;
            private System.Type objectType;
            private bool isPrimitive;
            private bool isString;
            private int typeSize;

            public EnumObjectInfo(System.Type type)
            {
                this.objectType = null;
                this.isPrimitive = false;
                this.isString = false;
                this.typeSize = 0;

                _typeInfo = ValueTypeInfoRegistry.GetValueTypeInfo(type);
                OriginalType = type;
                if (type.IsEnum)
                    UnderlyingType = type.GetEnumUnderlyingType();
                else
                    UnderlyingType = null;

                ObjectType = HasUnderlyingType ? this.UnderlyingType : this.OriginalType;
                IsPrimitive = HasUnderlyingType ? UnderlyingType.IsPrimitive : OriginalType.IsPrimitive;
                IsString = HasUnderlyingType ? UnderlyingType == typeof(string) : OriginalType == typeof(string);
                // TypeSize comes from ValueTypeInfoRegistry and is 0 when the registry has no
                // entry for the type.
                TypeSize = _typeInfo.HasValue ? _typeInfo.Value.Size : 0;
            }
        }
    }
}
