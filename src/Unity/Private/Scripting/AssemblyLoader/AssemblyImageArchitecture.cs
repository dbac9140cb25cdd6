using System;
using System.Buffers.Binary;
using System.IO;
using System.Reflection.Metadata.Ecma335;
using System.Reflection.PortableExecutable;

namespace Unity.Private.Scripting.AssemblyLoader
{
    /// <summary>
    /// Finds managed PE32 images marked as requiring 32-bit and clears that mark in place.
    /// </summary>
    internal static class AssemblyImageArchitecture
    {
        /// <summary>
        /// Location of the <see cref="CorFlags"/> field inside the CLR header
        /// (<c>IMAGE_COR20_HEADER</c>).
        /// </summary>
        const int CorFlagsOffsetInCorHeader = 16;

        /// <summary>
        /// Determines whether <paramref name="assemblyStream"/> is a PE32 managed image whose
        /// CLR flags are exactly <c>ILOnly | Requires32Bit</c> (without <c>Prefers32Bit</c>).
        /// Callers can use the returned offset to clear the flag via <see cref="ClearRequires32Bit"/>.
        /// </summary>
        public static bool IsILOnlyRequiring32Bit(Stream assemblyStream, out int corFlagsOffset)
        {
            // Stays -1 whenever the method returns false.
            corFlagsOffset = -1;
            // Save the position so the stream is handed back at the same offset.
            var savedPosition = assemblyStream.Position;
            try
            {
                var headers = new PEHeaders(assemblyStream);

                // Images without a CLR header, and PE32+ images, are left alone.
                bool isManaged = headers.CorHeader is { } && headers.PEHeader is { Magic: PEMagic.PE32 };
                if (!isManaged)
                    return false;

                const CorFlags bit32Mask = CorFlags.ILOnly | CorFlags.Requires32Bit;
                // Only these three bits are tested and other flags are ignored. ILOnly with both
                // 32-bit bits set fails the test.
                if ( (headers.CorHeader.Flags & (CorFlags.ILOnly | CorFlags.Requires32Bit | CorFlags.Prefers32Bit)) != bit32Mask )
                    return false;

                // CorHeaderStartOffset is the file offset of the COR20 header.
                corFlagsOffset = headers.CorHeaderStartOffset + CorFlagsOffsetInCorHeader;
                return true;
            }
            catch (BadImageFormatException)
            {
                // Not a PE/COFF image (or a malformed one): leave it alone so it can fail
                // its own way downstream rather than blow up here.
                return false;
            }
            finally
            {
                // Runs on every path, including a malformed image.
                assemblyStream.Seek(savedPosition, SeekOrigin.Begin);
            }
        }

        /// <summary>
        /// Clears the <see cref="CorFlags.Requires32Bit"/> bit in place at
        /// <paramref name="corFlagsOffset"/> in <paramref name="image"/>.
        /// </summary>
        public static void ClearRequires32Bit(Span<byte> image, int corFlagsOffset)
        {
            // The flags are a 4-byte little-endian field. A CLR header at 0x208 puts them at bytes
            // 0x218 to 0x21B.
            var corFlagsSpan = image.Slice(corFlagsOffset, sizeof(uint));
            var corFlags = BinaryPrimitives.ReadUInt32LittleEndian(corFlagsSpan);
            // Only Requires32Bit is cleared, so flags 0x3 become 0x1 and ILOnly is kept.
            const uint clearMask = ~(uint)CorFlags.Requires32Bit;
            BinaryPrimitives.WriteUInt32LittleEndian(corFlagsSpan, corFlags & clearMask);
        }
    }
}
