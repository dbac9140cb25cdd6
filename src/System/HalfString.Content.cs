/*
 * Holds text as one signed byte per character, stored inline from m_first onward. Reads go through
 * the bounds-checked indexer. Concatenation and substring copy raw bytes into a fresh instance
 * from FastAllocateHalfString. Every ordinal equality, comparison and search goes through
 * CompareCore, which takes its second operand as either a HalfString or a string. The separator
 * scanners record split positions, and separator lengths, into arrays the caller supplies.
 */
using System.Runtime.CompilerServices;

namespace System
{
    public sealed partial class HalfString
    {
        /// <summary>
        /// The characters sit inline from m_first on, one byte each, as the engine allocates them.
        /// </summary>
        public sbyte this[int index]
        {
            get
            {
                // The unsigned cast folds the negative case into one test: index -1 becomes
                // 0xFFFFFFFF, which is never below Length.
                if ((uint)index >= (uint)Length)
                    throw new IndexOutOfRangeException();
                // There is no further check here, so the test above is all that keeps the read
                // inside the inline bytes.
                return Unsafe.Add(ref m_first, index);
            }
        }

        public override string ToString()
        {
            // Each sbyte is widened to char in the default unchecked context, so a negative byte
            // such as -1 becomes U+FFFF rather than a character in 128..255.
            return string.Create(Length, this, (chars, hs) =>
            {
                for (int i = 0; i < chars.Length; i++)
                    chars[i] = (char)hs[i];
            });
        }

        /// <summary>
        /// Like string concatenation, a null or empty side gives the other side itself.
        /// </summary>
        public static HalfString operator +(HalfString left, HalfString right)
        {
            // When both sides are null or empty this returns Empty, so the operator never returns
            // null.
            if (IsNullOrEmpty(left))
                return IsNullOrEmpty(right) ? Empty : right;
            if (IsNullOrEmpty(right))
                return left;

            // The left bytes go at offset 0 and the right bytes at offset left.Length. For "ab" +
            // "cde" the result has length 5, and 'c' lands at index 2.
            HalfString result = FastAllocateHalfString(left.Length + right.Length);
            Unsafe.CopyBlockUnaligned(ref Unsafe.As<sbyte, byte>(ref result.m_first), ref Unsafe.As<sbyte, byte>(ref left.m_first), (uint)left.Length);
            Unsafe.CopyBlockUnaligned(ref Unsafe.As<sbyte, byte>(ref Unsafe.Add(ref result.m_first, left.Length)), ref Unsafe.As<sbyte, byte>(ref right.m_first), (uint)right.Length);
            return result;
        }

        private static bool EqualsHelper(HalfString a, HalfString b)
        {
            // Only a.Length characters are compared. A longer b whose first a.Length characters
            // match therefore also gives 0.
            return nativeCompareOrdinalEx(a, 0, b, 0, a.Length) == 0;
        }

        private static bool EqualsHelper_Str(HalfString a, string b)
        {
            return nativeCompareOrdinalEx_Str(a, 0, b, 0, a.Length) == 0;
        }

        private static int CompareOrdinalHelper(HalfString strA, HalfString strB)
        {
            // The count is the longer of the two lengths, and CompareCore clips each span to its
            // own string. For "ab" against "abc" the spans are 2 and 3, the common part matches,
            // and the result is -1.
            return nativeCompareOrdinalEx(strA, 0, strB, 0, Math.Max(strA.Length, strB.Length));
        }

        private static int nativeCompareOrdinalEx(HalfString strA, int indexA, HalfString strB, int indexB, int count)
        {
            // The four wrappers differ only in which of halfB and strB is non-null and in the
            // ignoreCase flag.
            return CompareCore(strA, indexA, strB, null, indexB, count, false);
        }

        private static int nativeCompareOrdinalEx_Str(HalfString strA, int indexA, string strB, int indexB, int count)
        {
            return CompareCore(strA, indexA, null, strB, indexB, count, false);
        }

        private static int nativeCompareOrdinalIgnoreCaseEx(HalfString strA, int indexA, HalfString strB, int indexB, int count)
        {
            return CompareCore(strA, indexA, strB, null, indexB, count, true);
        }

        private static int nativeCompareOrdinalIgnoreCaseEx_Str(HalfString strA, int indexA, string strB, int indexB, int count)
        {
            return CompareCore(strA, indexA, null, strB, indexB, count, true);
        }

        /// <summary>
        /// Compares up to count characters from each start; the first difference decides, then the
        /// shorter span sorts first. Ignoring case folds ASCII letters only.
        /// </summary>
        private static int CompareCore(HalfString strA, int indexA, HalfString halfB, string strB, int indexB, int count, bool ignoreCase)
        {
            // Exactly one of halfB and strB is used, and halfB wins when it is non-null.
            int lengthB = halfB != null ? halfB.Length : strB.Length;
            // An index equal to its string's length passes this check and gives an empty span.
            if (count < 0 || indexA < 0 || indexB < 0 || indexA > strA.Length || indexB > lengthB)
                throw new ArgumentOutOfRangeException();

            // For strA of length 5, indexA 3 and count 4, spanA = min(4, 2) = 2.
            int spanA = Math.Min(count, strA.Length - indexA);
            int spanB = Math.Min(count, lengthB - indexB);
            for (int i = 0; i < Math.Min(spanA, spanB); i++)
            {
                // A byte is sign-extended, so byte values 128..255 compare as negative numbers.
                // They sort below every ASCII byte and below every char of a string operand.
                int a = strA[indexA + i];
                int b = halfB != null ? halfB[indexB + i] : strB[indexB + i];
                if (ignoreCase)
                {
                    // Subtracting 32 maps 'a'..'z' onto 'A'..'Z'; every other value passes through
                    // unchanged.
                    a = a >= 'a' && a <= 'z' ? a - 32 : a;
                    b = b >= 'a' && b <= 'z' ? b - 32 : b;
                }
                if (a != b)
                    return a - b;
            }
            // Once the common part matches, the shorter span sorts first. For "ab" against "abc"
            // this gives 2 - 3 = -1.
            return spanA - spanB;
        }

        /// <summary>
        /// Records where the separators start. No separators means whitespace; with strings, the
        /// first one that matches at a position wins and the search goes on after it.
        /// </summary>
        private int MakeSeparatorList(char[] separator, ref int[] sepList)
        {
            int found = 0;
            // The scan stops once sepList is full, so at most sepList.Length positions are
            // recorded and found is never larger.
            for (int i = 0; i < Length && found < sepList.Length; i++)
            {
                // Each byte is widened to char before the lookup. A negative byte then becomes a
                // value from U+FF80 up, and it matches only a separator in that range.
                bool isSeparator = separator == null || separator.Length == 0
                    ? IsWhiteSpace(this[i])
                    : Array.IndexOf(separator, (char)this[i]) >= 0;
                if (isSeparator)
                    sepList[found++] = i;
            }
            return found;
        }

        private int MakeSeparatorList(string[] separators, ref int[] sepList, ref int[] lengthList)
        {
            int found = 0;
            for (int i = 0; i < Length && found < sepList.Length; i++)
            {
                foreach (string separator in separators)
                {
                    // Null or empty separators are skipped, as are those longer than the text
                    // still left from i.
                    if (string.IsNullOrEmpty(separator) || separator.Length > Length - i || !MatchesAt(i, separator))
                        continue;
                    sepList[found] = i;
                    lengthList[found++] = separator.Length;
                    // i jumps to the last character of the match, and the loop's i++ moves past
                    // it, so matches never overlap. With "--" in "---", a match is recorded at 0
                    // and the search resumes at 2. Array order decides which of two separators
                    // sharing a prefix is taken.
                    i += separator.Length - 1;
                    break;
                }
            }
            return found;
        }

        private HalfString InternalSubString(int startIndex, int length)
        {
            // Writing the test as startIndex > Length - length keeps it from overflowing, which
            // startIndex + length could do.
            if (startIndex < 0 || length < 0 || startIndex > Length - length)
                throw new ArgumentOutOfRangeException("startIndex", "startIndex=" + startIndex + ", length=" + length);

            HalfString result = FastAllocateHalfString(length);
            // Exactly length bytes are copied, starting at startIndex of this instance.
            Unsafe.CopyBlockUnaligned(ref Unsafe.As<sbyte, byte>(ref result.m_first), ref Unsafe.As<sbyte, byte>(ref Unsafe.Add(ref m_first, startIndex)), (uint)length);
            return result;
        }

        private unsafe static void CopyContentFromString(HalfString hs, int hsIndex, string str, int strIndex, int length)
        {
            // Both objects are pinned, so the garbage collector cannot move them while the raw
            // pointers are in use.
            fixed (sbyte* hsPtr = &hs.m_first)
            fixed (char* strPtr = str)
            {
                // The offsets are in element units: hsIndex counts bytes and strIndex counts
                // UTF-16 chars.
                CopyContentFromString_Ptr(hsPtr + hsIndex, strPtr + strIndex, length);
            }
        }

        private unsafe static HalfString CreateWithSBytePtr(sbyte* ptr, int startIndex, int length)
        {
            HalfString hs = FastAllocateHalfString(length);
            fixed (sbyte* hsPtr = &hs.m_first)
            {
                // The copy reads length bytes from ptr + startIndex; nothing here checks that the
                // source holds that many.
                Buffer.MemoryCopy(ptr + startIndex, hsPtr, length, length);
            }
            return hs;
        }

        public int IndexOf(char value, int startIndex, int count)
        {
            // A startIndex equal to Length is accepted. With count 0 the loop does not run and the
            // result is -1.
            if (startIndex < 0 || startIndex > Length)
                throw new ArgumentOutOfRangeException("startIndex", "ArgumentOutOfRange_Index");
            if (count < 0 || startIndex > Length - count)
                throw new ArgumentOutOfRangeException("count", "ArgumentOutOfRange_Count");

            for (int i = startIndex; i < startIndex + count; i++)
            {
                if (this[i] == value)
                    return i;
            }
            return -1;
        }

        public int LastIndexOf(char value, int startIndex, int count)
        {
            // An empty instance returns -1 before any argument check, so any startIndex and count
            // are accepted for it.
            if (Length == 0)
                return -1;
            if (startIndex < 0 || startIndex >= Length)
                throw new ArgumentOutOfRangeException("startIndex", "ArgumentOutOfRange_Index");
            // The test count - 1 > startIndex keeps the window startIndex - count + 1 ..
            // startIndex at or above 0. With startIndex 4 and count 5 the scan covers 4 down to 0.
            if (count < 0 || count - 1 > startIndex)
                throw new ArgumentOutOfRangeException("count", "ArgumentOutOfRange_Count");

            for (int i = startIndex; i > startIndex - count; i--)
            {
                if (this[i] == value)
                    return i;
            }
            return -1;
        }

        private int IndexOfOrdinalUnchecked(HalfString value, int startIndex, int count)
        {
            // The last start tried is startIndex + count - value.Length, so a match fits inside
            // the window. With startIndex 0, count 5 and a value of length 2, i runs from 0 to 3.
            // No arguments are checked here.
            for (int i = startIndex; i <= startIndex + count - value.Length; i++)
            {
                if (nativeCompareOrdinalEx(this, i, value, 0, value.Length) == 0)
                    return i;
            }
            return -1;
        }

        private int IndexOfOrdinalUnchecked_Str(string value, int startIndex, int count)
        {
            for (int i = startIndex; i <= startIndex + count - value.Length; i++)
            {
                if (MatchesAt(i, value))
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// The match must lie wholly inside the count characters that end at startIndex.
        /// </summary>
        private int LastIndexOfOrdinalUnchecked(HalfString value, int startIndex, int count)
        {
            // The first start tried makes the match end at min(startIndex, Length - 1). The last
            // start tried is startIndex - count + 1. With startIndex 9, count 10 and a value of
            // length 3, i runs from 7 down to 0.
            for (int i = Math.Min(startIndex, Length - 1) - value.Length + 1; i >= startIndex - count + 1; i--)
            {
                if (nativeCompareOrdinalEx(this, i, value, 0, value.Length) == 0)
                    return i;
            }
            return -1;
        }

        private int LastIndexOfOrdinalUnchecked_Str(string value, int startIndex, int count)
        {
            for (int i = Math.Min(startIndex, Length - 1) - value.Length + 1; i >= startIndex - count + 1; i--)
            {
                if (MatchesAt(i, value))
                    return i;
            }
            return -1;
        }

        private bool MatchesAt(int index, string value)
        {
            // Near the end of this instance the available span is shorter than value.Length, so
            // the spans differ and the result is nonzero, not a partial match.
            return nativeCompareOrdinalEx_Str(this, index, value, 0, value.Length) == 0;
        }
    }
}
