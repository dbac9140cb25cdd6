/*
 * MemoryBlock gives out byte arrays with a recorded length and shares one instance for every
 * zero-length request. MemoryUtil copies, moves and fills raw byte ranges through pointers. Each
 * public MemoryUtil method returns at once when the length is zero or negative. Most short ranges
 * of up to 16 bytes run a byte loop inline, and longer ranges go to a private helper that uses the
 * same kind of loop.
 */
using System;
namespace System
{
    [UnityEngine.Scripting.Preserve]
    public class MemoryBlock
    {
        /// <summary>
        /// Every Allocate(0) returns this one instance, so a write into its array is seen by all
        /// holders of it.
        /// </summary>
        public static readonly MemoryBlock Empty = new MemoryBlock();
        private readonly int m_Length;
        public byte[] first;

        private MemoryBlock() { m_Length = 0; first = new byte[1]; }
        /// <summary>
        /// The array is one byte longer than Length: Allocate(4) gives Length 4 and a 5-byte array,
        /// and Empty has Length 0 with a 1-byte array.
        /// </summary>
        private MemoryBlock(int length) { m_Length = length; first = new byte[Length + 1]; }

        public int Length { get { return m_Length; } }

        public static MemoryBlock Allocate(int length)
        {
            // Zero gives the shared Empty instead of a new block, and a negative length throws
            // with the bad value in the message.
            if (length == 0) { return Empty; }
            else if (length < 0) { throw new ArgumentOutOfRangeException("length", "length=" + length); }
            else { return new MemoryBlock(length); }
        }
    }
}

[UnityEngine.Scripting.Preserve]
public class MemoryUtil
{
    unsafe private static void MemCpy(void* dst, void* src, int length)
    {
        byte* s = (byte*)src;
        byte* d = (byte*)dst;
        while (length-- > 0)
            *d++ = *s++;
    }
    unsafe public static void MemoryCopy(void* dst, void* src, int length)
    {
        if (length <= 0) return;
        if (length <= 16)
        {
            byte* s = (byte*)src;
            byte* d = (byte*)dst;
            while (length-- > 0)
                *d++ = *s++;
        }
        else
            MemCpy(dst, src, length);
    }

    unsafe private static void MemMove(void* dst, void* src, int length)
    {
        byte* s = (byte*)src;
        byte* d = (byte*)dst;
        // If dst starts inside [src, src+length), a forward copy would overwrite source bytes
        // before reading them. With src=100, dst=102 and length=5, byte 100 would land on 102
        // before 102 is read, so this copy runs from the end backwards.
        if (d > s && d < s + length)
        {
            s += length;
            d += length;
            while (length-- > 0)
                *--d = *--s;
            return;
        }
        while (length-- > 0)
            *d++ = *s++;
    }
    unsafe public static void MemoryMove(void* dst, void* src, int length)
    {
        if (length <= 0) return;
        // The inline forward loop is taken only when dst is at or before src, where copying
        // forward is correct even if the ranges overlap; any other case goes to MemMove, which
        // picks the direction.
        if (length <= 16 && (byte*)dst <= (byte*)src)
        {
            byte* s = (byte*)src;
            byte* d = (byte*)dst;
            while (length-- > 0)
                *d++ = *s++;
        }
        else
            MemMove(dst, src, length);
    }

    unsafe private static void MemSet(void* dst, int c, int length)
    {
        byte* d = (byte*)dst;
        // Only the low 8 bits of c are written, so 0x1FF fills with 0xFF; MemorySet does the same.
        byte v = (byte)c;
        while (length-- > 0)
            *d++ = v;
    }
    unsafe public static void MemorySet(void* dst, int c, int length)
    {
        if (length <= 0) return;
        if (length <= 16)
        {
            byte* d = (byte*)dst;
            byte v = (byte)c;
            while (length-- > 0)
                *d++ = v;
        }
        else
            MemSet(dst, c, length);
    }
}
