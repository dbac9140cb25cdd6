/*
 * Provides a string type whose characters are signed bytes and whose length is a 16-bit count,
 * with the usual comparison, search, split, trim and interning operations. Instances are allocated
 * natively through FastAllocateHalfString or obtained by interning, and are filled from .NET
 * strings or raw byte pointers. Equality and ordering first settle reference identity, null and
 * length, then hand the per-character work to helpers such as EqualsHelper and
 * nativeCompareOrdinalEx. Split records separator positions with MakeSeparatorList and then cuts
 * substrings in one pass, while Trim scans inward from both ends and cuts once. Substring and the
 * trim methods return the same instance or Empty when nothing needs cutting, so callers must not
 * expect a new object.
 */
using UnityEngine.Scripting;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace System
{
    [UnityEngine.Scripting.Preserve]
    public sealed partial class HalfString : IComparable, IEquatable<HalfString>, IComparable<HalfString>
    {
        /// <summary>
        /// Held as a ushort, so the allocation paths reject any length of ushort.MaxValue or more,
        /// which makes the largest accepted length 65534.
        /// </summary>
        private readonly ushort m_Length;

        /// <summary>
        /// CompareOrdinal compares this field before anything else, and only falls back to the full
        /// helper when the two values are equal; the private constructor sets it to zero for Empty.
        /// </summary>
        private sbyte m_first;

        /// <summary>
        /// The constant (sbyte)0x80 is -128, which widens to 0xFFFFFF80 as an int, so ANDing it
        /// with a char is nonzero for any code unit of 0x80 or above. For example, 'A' (0x41) gives
        /// 0 and is kept, while 0xE9 gives 0x80 and 0x100 gives 0x100, so both become '?'.
        /// </summary>
        private const int m_ValueMask = unchecked((sbyte)0x80);

        /// <summary>
        /// Created by the private constructor with length zero and interned during type
        /// initialization. The length-zero paths in FastAllocateHalfString, Substring,
        /// CreateTrimmedString and ToIntern all hand back this same instance.
        /// </summary>
        public static readonly HalfString Empty = Intern(new HalfString());

        private HalfString()
        {
            this.m_Length = 0;
            this.m_first = 0;
        }

        public int Length {
            get { return (int)m_Length; }
        }

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        static extern private HalfString InternalFastAllocateHalfString(int length);

        /// <summary>
        /// Checks the requested length before the native allocation. Zero returns the shared Empty
        /// instead of allocating, and negative lengths and lengths of ushort.MaxValue or more
        /// throw, so the native call only sees 1..65534.
        /// </summary>
        static private HalfString FastAllocateHalfString(int length)
        {
            if (length == 0)
                return Empty;
            if (length < 0)
                throw new ArgumentOutOfRangeException("length", "length=" + length);
            if (length >= ushort.MaxValue) //ushort
                throw new ArgumentOutOfRangeException("length", "length=" + length);

            return InternalFastAllocateHalfString(length);
        }

        /// <summary>
        /// Narrows length UTF-16 code units into signed bytes, four per iteration and then one at a
        /// time for the remainder. For length 7, the first loop runs once (i goes from 7 to 3) and
        /// the second loop runs three times. Both buffers must hold at least length elements,
        /// because nothing here checks bounds.
        /// </summary>
        private unsafe static void CopyContentFromString_Ptr(sbyte* hsPtr, char* strPtr, int length)
        {
            int i = length;
            while (i >= 4)
            {
                *hsPtr = (*strPtr & m_ValueMask) != 0 ? (sbyte)('?') : (sbyte)(*strPtr);
                *(hsPtr + 1) = (*(strPtr + 1) & m_ValueMask) != 0 ? (sbyte)('?') : (sbyte)(*(strPtr + 1));
                *(hsPtr + 2) = (*(strPtr + 2) & m_ValueMask) != 0 ? (sbyte)('?') : (sbyte)(*(strPtr + 2));
                *(hsPtr + 3) = (*(strPtr + 3) & m_ValueMask) != 0 ? (sbyte)('?') : (sbyte)(*(strPtr + 3));

                i -= 4;
                strPtr += 4;
                hsPtr += 4;
            }
            while (i > 0)
            {
                *hsPtr = (*strPtr & m_ValueMask) != 0 ? (sbyte)('?') : (sbyte)(*strPtr);

                i--;
                strPtr++;
                hsPtr++;
            }
        }

        /// <summary>
        /// A null input gives null rather than throwing. Otherwise it allocates through
        /// FastAllocateHalfString, so an empty string yields Empty and strings of 65535 or more
        /// characters throw, and it then copies the content starting at index 0 of both sides.
        /// </summary>
        public static HalfString CreateWithString(string str)
        {
            if (str == null)
                return null;

            int length = str.Length;
            HalfString hs = FastAllocateHalfString(length);
            CopyContentFromString(hs, 0, str, 0, length);
            return hs;
        }

        /// <summary>
        /// Null maps to null both ways; a non-null value is converted through ToString.
        /// </summary>
        public static explicit operator string (HalfString hs)
        {
            if ((object)hs == null)
                return null;
            return hs.ToString();
        }

        public static explicit operator HalfString (string str)
        {
            if (str == null)
                return null;

            return CreateWithString(str); ;
        }

        public static HalfString Concat(HalfString left, HalfString right)
        {
            return left + right;
        }

        /// <summary>
        /// The checks run from cheapest to most expensive: same reference (which also covers both
        /// being null), then one side null, then a length mismatch, and only then the content
        /// comparison in EqualsHelper.
        /// </summary>
        public static bool Equals(HalfString a, HalfString b)
        {
            if ((object)a == (object)b)
                return true;

            if ((object)a == null || (object)b == null)
                return false;

            if (a.Length != b.Length)
                return false;

            return EqualsHelper(a, b);
        }

        public static bool operator == (HalfString a, HalfString b)
        {
            return Equals(a, b);
        }

        public static bool operator != (HalfString a, HalfString b)
        {
            return !Equals(a, b);
        }

        /// <summary>
        /// A null argument or any object that is not a HalfString, including a System.String, gives
        /// false; use Equals_Str to compare against a string.
        /// </summary>
        public override bool Equals(object obj)
        {
            HalfString value = obj as HalfString;
            if ((object)value == null)
                return false;

            if (object.ReferenceEquals(this, obj))
                return true;

            if (this.Length != value.Length)
                return false;

            return EqualsHelper(this, value);
        }

        public bool Equals(HalfString value)
        {
            if ((object)value == null)
                return false;

            if (object.ReferenceEquals(this, value))
                return true;

            if (this.Length != value.Length)
                return false;

            return EqualsHelper(this, value);
        }

        /// <summary>
        /// Compares content against a .NET string. A null string gives false, and differing lengths
        /// give false before EqualsHelper_Str is called.
        /// </summary>
        public bool Equals_Str(string value)
        {
            if (value == null)
                return false;

            if (this.Length != value.Length)
                return false;

            return EqualsHelper_Str(this, value);
        }

        /// <summary>
        /// Unlike the instance overload, two nulls are considered equal here, while exactly one
        /// null gives false.
        /// </summary>
        public static bool Equals_Str(HalfString halfString, string value)
        {
            if ((object)halfString == null && value == null)
                return true;
            if ((object)halfString == null || value == null)
                return false;

            if (halfString.Length != value.Length)
                return false;

            return EqualsHelper_Str(halfString, value);
        }

        public static bool Equals_Str(string value, HalfString halfString)
        {
            return Equals_Str(halfString, value);
        }

        public static bool IsNullOrEmpty(HalfString value)
        {
            // The == here is the overloaded operator, which goes through Equals(a, b) and returns
            // true for a null value without dereferencing it.
            return value == null || value.Length == 0;
        }

        /// <summary>
        /// Both null and Empty give true, because the loop has nothing to reject. Only the ASCII
        /// whitespace accepted by IsWhiteSpace counts.
        /// </summary>
        public static bool IsNullOrWhiteSpace(HalfString value)
        {
            if ((object)value == null)
                return true;

            for (int i = 0; i < value.Length; i++)
            {
                if (!IsWhiteSpace(value[i]))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Accepts space (0x20) and the control range 0x09..0x0D, that is tab, line feed, vertical
        /// tab, form feed and carriage return; no other byte value counts as whitespace.
        /// </summary>
        public static bool IsWhiteSpace(sbyte c)
        {
            return (c == 0x0020 || (c >= 0x0009 && c <= 0x000D));
        }

        public HalfString[] Split(params char[] separator)
        {
            return Split(separator, int.MaxValue, StringSplitOptions.None);
        }

        public HalfString[] Split(char[] separator, int count)
        {
            return Split(separator, count, StringSplitOptions.None);
        }

        public HalfString[] Split(char[] separator, StringSplitOptions options)
        {
            return Split(separator, int.MaxValue, options);
        }

        /// <summary>
        /// Validates count and options first; a count of zero, or RemoveEmptyEntries on an empty
        /// value, returns a zero-length array before any scanning.
        /// </summary>
        public HalfString[] Split(char[] separator, int count, StringSplitOptions options)
        {
            if (count < 0)
                throw new ArgumentOutOfRangeException("count", "ArgumentOutOfRange_NegativeCount");

            if (options < StringSplitOptions.None || options > StringSplitOptions.RemoveEmptyEntries)
                throw new ArgumentException("Arg_EnumIllegalVal" + (int)options);

            bool omitEmptyEntries = (options == StringSplitOptions.RemoveEmptyEntries);
            if (count == 0 || (omitEmptyEntries && this.Length == (int)0))
                return (new HalfString[0]);

            // Sized to Length because each character position can hold at most one
            // single-character separator; MakeSeparatorList fills it in ascending order and
            // returns how many entries it used.
            int[] sepList = new int[this.Length];
            int numReplaces = MakeSeparatorList(separator, ref sepList);

            // With no separator found, or a count of one, the result is a one-element array
            // holding this same instance, not a copy.
            if (numReplaces == 0 || count == 1)
            {
                HalfString[] stringArray = { this };
                return stringArray;
            }
            else if (omitEmptyEntries)
            {
                return InternalSplitOmitEmptyEntries(sepList, null, numReplaces, count);
            }
            else
            {
                return InternalSplitKeepEmptyEntries(sepList, null, numReplaces, count);
            }
        }

        // This function will provide the string array using the seperator string provided.
        public HalfString[] Split(string[] separator, StringSplitOptions options)
        {
            return Split(separator, int.MaxValue, options);
        }

        /// <summary>
        /// Validates its arguments in the same order as the char[] overload, except that a null or
        /// empty separator array is passed on to that overload with a null char array, so that
        /// overload's rules apply.
        /// </summary>
        public HalfString[] Split(string[] separator, int count, StringSplitOptions options)
        {
            if (count < 0)
                throw new ArgumentOutOfRangeException("count", "ArgumentOutOfRange_NegativeCount");

            if (options < StringSplitOptions.None || options > StringSplitOptions.RemoveEmptyEntries)
            {
                throw new ArgumentException("Arg_EnumIllegalVal" + (int)options);
            }

            bool omitEmptyEntries = (options == StringSplitOptions.RemoveEmptyEntries);

            if (separator == null || separator.Length == 0)
            {
                return Split((char[])null, count, options);
            }

            if ((count == 0) || (omitEmptyEntries && this.Length == (int)0))
                return (new HalfString[0]);

            int[] sepList = new int[this.Length];
            // Records, for each entry in sepList, how many characters the matched separator spans,
            // so that the split helpers can step past separators of different lengths.
            int[] lengthList = new int[this.Length];

            int numReplaces = MakeSeparatorList(separator, ref sepList, ref lengthList);

            if (numReplaces == 0 || count == 1)
            {
                HalfString[] stringArray = { this };
                return stringArray;
            }
            else if (omitEmptyEntries)
            {
                return InternalSplitOmitEmptyEntries(sepList, lengthList, numReplaces, count);
            }
            else
            {
                return InternalSplitKeepEmptyEntries(sepList, lengthList, numReplaces, count);
            }
        }

        //
        // This function will return an array of strings that are separated
        // by the passed in separator.  The original string is truncated at
        // count-1 (if necessary), and the first count-1 items in the string
        // are put into the return array, followed by the remainder of the
        // original string.
        //
        private HalfString[] InternalSplitKeepEmptyEntries(int[] sepList, int[] lengthList, int numReplaces, int count)
        {
            // For example, "a,b,,c" split on ',' gives sepList {1,3,4}; the loop yields "a", "b"
            // and an empty piece, and the tail "c" follows, giving {"a","b","","c"}.
            int currIndex = 0, arrIndex = 0;

            // Reserves the last slot of the result for the unsplit remainder, so at most count-1
            // separators are consumed. With count 2 on "a,b,c", only the first comma is used and
            // the result is {"a","b,c"}.
            count--;
            int numActualReplaces = (numReplaces < (int)count) ? numReplaces : (int)count;

            //Allocate space for the new array.
            //+1 for the string from the end of the last replace to the end of the String.   
            HalfString[] splitStrings = new HalfString[numActualReplaces + 1];

            for (int i = 0; i < numActualReplaces && currIndex < this.Length; i++)
            {
                splitStrings[arrIndex++] = Substring(currIndex, sepList[i] - currIndex);
                // Steps past the separator: one character when lengthList is null (the char[]
                // path), otherwise the matched separator's own length.
                currIndex = (sepList[i] + ((lengthList == null) ? 1 : lengthList[i]));
            }

            //
            // Handle the last string at the end of the array if there is one.
            //
            if (currIndex < this.Length && numActualReplaces >= 0)
            {
                splitStrings[arrIndex] = Substring(currIndex);
            }
            else if (arrIndex == numActualReplaces)
            {
                //
                //We had a separator character at the end of a string.  Rather than just allowing
                //a null character, we'll replace the last element in the array with an empty string.
                //
                splitStrings[arrIndex] = Empty;
            }
            return splitStrings;
        }

        //
        // This function will return an array of strings that are separated
        // by the passed in separator.  The original string is truncated at
        // count-1 (if necessary), and the first count-1 items in the string
        // are put into the return array, followed by the remainder of the
        // original string.
        //
        private HalfString[] InternalSplitOmitEmptyEntries(int[] sepList, int[] lengthList, int numReplaces, int count)
        {
            // Allocate array to hold items. This array may not be
            // filled completely in this function, we will create a
            // new array and copy string references to that new array.

            int maxItems = (numReplaces < count) ? (numReplaces + 1) : count;

            HalfString[] splitStrings = new HalfString[maxItems];
            int currIndex = 0;
            int arrIndex = 0;

            for (int i = 0; i < numReplaces && currIndex < this.Length; i++)
            {
                if (sepList[i] - currIndex > 0)
                {
                    splitStrings[arrIndex++] = Substring(currIndex, sepList[i] - currIndex);
                }
                currIndex = (sepList[i] + ((lengthList == null) ? 1 : lengthList[i]));
                // Once count-1 non-empty pieces exist, any separators directly following are
                // skipped so the remainder starts at real content. For "a,,b,c" with count 2, this
                // skips the second comma and the tail becomes "b,c".
                if (arrIndex == count - 1)
                {
                    // If all the remaining entries at the end are empty, skip them
                    while (i < numReplaces - 1 && currIndex == sepList[++i])
                    {
                        currIndex += (lengthList == null) ? 1 : lengthList[i];
                    }
                    break;
                }
            }

            if (currIndex < this.Length)
            {
                splitStrings[arrIndex++] = Substring(currIndex);
            }

            HalfString[] stringArray = splitStrings;
            // The slot array is only copied into a shorter one when empty pieces were dropped;
            // otherwise it is returned as is.
            if (arrIndex != maxItems)
            {
                stringArray = new HalfString[arrIndex];
                for (int j = 0; j < arrIndex; j++)
                {
                    stringArray[j] = splitStrings[j];
                }
            }
            return stringArray;
        }

        public HalfString Substring(int startIndex)
        {
            return this.Substring(startIndex, this.Length - startIndex);
        }

        /// <summary>
        /// Arguments are not validated here: a length of zero gives Empty and the full range gives
        /// this same instance, while all other ranges go to InternalSubString.
        /// </summary>
        public HalfString Substring(int startIndex, int length)
        {
            if (length == 0)
                return HalfString.Empty;

            if (startIndex == 0 && length == this.Length)
                return this;

            return InternalSubString(startIndex, length);
        }

        // This function will provide the original string with out the leading and trailing string provided as trimChars.
        public HalfString Trim(params char[] trimChars)
        {
            // A null or empty trim set falls back to WhitespaceChars; the same fallback is used by
            // TrimStart and TrimEnd.
            if (trimChars == null || trimChars.Length == 0)
            {
                trimChars = WhitespaceChars;
            }

            return TrimHelper(trimChars, TrimBoth);
        }

        // This function will provide the original string with out the leading string provided as WhiteSpaceChars.
        public HalfString TrimStart(params char[] trimChars)
        {
            if (trimChars == null || trimChars.Length == 0)
            {
                trimChars = WhitespaceChars;
            }

            return TrimHelper(trimChars, TrimHead);
        }

        // This function will provide the original string with out the trailing string provided as WhiteSpaceChars.
        public HalfString TrimEnd(params char[] trimChars)
        {
            if (trimChars == null || trimChars.Length == 0)
            {
                trimChars = WhitespaceChars;
            }

            return TrimHelper(trimChars, TrimTail);
        }

        //
        // Finally, we return the string between start and end.
        //
        private HalfString TrimHelper(char[] trimChars, int trimType)
        {
            //end should point to the last character that should be displayed, and start should point to the first
            //character that should appear in the new string.  In order to have a valid string, start <= end.

            //Step 1. Find the first and last position in the current string that contains a non-trim character.
            int end = Length - 1;
            // Each trim character is compared against the sbyte at a position after both are
            // widened to int. The forward scan stops at the first byte not in trimChars, and the
            // backward scan stops at the last one but never goes below start. For "  ab " with
            // whitespace, start becomes 2, end becomes 3, and the result is "ab".
            int start = 0;

            //Step 1a.  Find the first non-trim character
            if (trimType != TrimTail)   //so if trimType = trimHead, this block will be excuted.
            {
                for (start = 0; start < this.Length; start++)
                {
                    int i = 0;
                    sbyte ch = this[start];
                    for (i = 0; i < (int)trimChars.Length; i++)
                    {
                        if (trimChars[i] == ch)
                        {
                            break;
                        }
                    }
                    if (i == (int)trimChars.Length)
                    {
                        //the character is not white space, therefore, we've found the first non-white space character
                        break;
                    }
                }
            }
            //Step 1b. Find the last non-trim character, not going below start.
            if (trimType != TrimHead)   //So if trimType==TrimTail, this block will be executed.
            {
                // When every character is trimmable, start reaches Length and this loop never
                // runs, so end stays at Length-1. CreateTrimmedString then sees a length of zero
                // and returns Empty.
                for (end = Length - 1; end >= start; end--)
                {
                    int i = 0;
                    sbyte ch = this[end];

                    for (i = 0; i < trimChars.Length; i++)
                    {
                        if (trimChars[i] == ch)
                        {
                            break;
                        }
                    }
                    if (i == (int)trimChars.Length)
                    {
                        //the character is not white space, therefore, we found the last character.
                        break;
                    }
                }
            }
            //Step 2. if all characters are trimable, the trimmed string is empty
            HalfString trimmedString = this.CreateTrimmedString(start, end);
            return trimmedString;
        }

        /// <summary>
        /// Returns this same instance when nothing was trimmed, Empty when everything was, and
        /// otherwise a new substring from start to end inclusive.
        /// </summary>
        private HalfString CreateTrimmedString(int start, int end)
        {
            int length = end - start + 1;
            if (length == Length)
                return this;

            if (length == 0)
                return HalfString.Empty;

            return InternalSubString(start, length);
        }

        /// <summary>
        /// These select which ends TrimHelper scans: TrimHead skips the backward scan, TrimTail
        /// skips the forward scan, and TrimBoth runs both.
        /// </summary>
        private const int TrimHead = 0;
        private const int TrimTail = 1;
        private const int TrimBoth = 2;

        /// <summary>
        /// The default trim set, used by Trim, TrimStart and TrimEnd when they receive no
        /// characters.
        /// </summary>
        static private readonly char[] WhitespaceChars = new char[]
        {
            '\x0009', // CHARACTER TABULATION
            '\x000A', // LINE FEED (LF)
            '\x000B', // LINE TABULATION
            '\x000C', // FORM FEED (FF)
            '\x000D', // CARRIAGE RETURN (CR)
            '\x0020', // SPACE
            '\x0085', // NEXT LINE (NEL)
            '\x00A0', // NO-BREAK SPACE
            '\u1680', // OGHAM SPACE MARK
            '\u2000', // EN QUAD
            '\u2001', // EM QUAD
            '\u2002', // EN SPACE
            '\u2003', // EM SPACE
            '\u2004', // THREE-PER-EM SPACE
            '\u2005', // FOUR-PER-EM SPACE
            '\u2006', // SIX-PER-EM SPACE
            '\u2007', // FIGURE SPACE
            '\u2008', // PUNCTUATION SPACE
            '\u2009', // THIN SPACE
            '\u200A', // HAIR SPACE
            '\u200B', // ZERO WIDTH SPACE
            '\u2028', // LINE SEPARATOR
            '\u2029', // PARAGRAPH SEPARATOR
            '\u3000', // IDEOGRAPHIC SPACE
            '\uFEFF', // ZERO WIDTH NO-BREAK SPACE
        };

        /// <summary>
        /// A null argument throws. The same instance and an empty prefix both give true, and a
        /// prefix longer than this value gives false without calling the native compare, which then
        /// only checks value.Length characters from index 0.
        /// </summary>
        public bool StartsWith(HalfString value)
        {
            if ((object)value == null)
                throw new ArgumentNullException("value");

            if ((object)this == (object)value)
                return true;

            if (value.Length == 0)
                return true;

            if (Length < value.Length)
                return false;

            return nativeCompareOrdinalEx(this, 0, value, 0, value.Length) == 0;
        }

        public bool StartsWith_Str(string value)
        {
            if (value == null)
                throw new ArgumentNullException("value");

            if (value.Length == 0)
                return true;

            if (Length < value.Length)
                return false;

            return nativeCompareOrdinalEx_Str(this, 0, value, 0, value.Length) == 0;
        }

        public bool StartsWithIgnoreCase(HalfString value)
        {
            if ((object)value == null)
                throw new ArgumentNullException("value");

            if ((object)this == (object)value)
                return true;

            if (value.Length == 0)
                return true;

            if (Length < value.Length)
                return false;

            return nativeCompareOrdinalIgnoreCaseEx(this, 0, value, 0, value.Length) == 0;
        }

        public bool StartsWithIgnoreCase_Str(string value)
        {
            if (value == null)
                throw new ArgumentNullException("value");

            if (value.Length == 0)
                return true;

            if (Length < value.Length)
                return false;

            return nativeCompareOrdinalIgnoreCaseEx_Str(this, 0, value, 0, value.Length) == 0;
        }

        /// <summary>
        /// An empty value gives false; otherwise the last sbyte is compared numerically against the
        /// char.
        /// </summary>
        public bool EndsWith(char value)
        {
            int thisLength = Length;
            if (thisLength != 0)
            {
                if (this[thisLength - 1] == value)
                {
                    return true;
                }
            }

            return false;
        }

        public bool EndsWith(HalfString value)
        {
            if ((object)value == null)
                throw new ArgumentNullException("value");

            if ((object)this == (object)value)
                return true;

            if (value.Length == 0)
                return true;

            if (Length < value.Length)
                return false;

            // Aligns the suffix with the end of this value: with Length 10 and a 3-character
            // value, the comparison starts at index 7.
            return nativeCompareOrdinalEx(this, Length - value.Length, value, 0, value.Length) == 0;
        }

        public bool EndsWith_Str(string value)
        {
            if (value == null)
                throw new ArgumentNullException("value");

            if (value.Length == 0)
                return true;

            if (Length < value.Length)
                return false;

            return nativeCompareOrdinalEx_Str(this, Length - value.Length, value, 0, value.Length) == 0;
        }

        public bool EndsWithIgnoreCase(HalfString value)
        {
            if ((object)value == null)
                throw new ArgumentNullException("value");

            if ((object)this == (object)value)
                return true;

            if (value.Length == 0)
                return true;

            if (Length < value.Length)
                return false;

            return nativeCompareOrdinalIgnoreCaseEx(this, Length - value.Length, value, 0, value.Length) == 0;
        }

        public bool EndsWithIgnoreCase_Str(string value)
        {
            if (value == null)
                throw new ArgumentNullException("value");

            if (value.Length == 0)
                return true;

            if (Length < value.Length)
                return false;

            return nativeCompareOrdinalIgnoreCaseEx_Str(this, Length - value.Length, value, 0, value.Length) == 0;
        }

        /// <summary>
        /// A null argument sorts before any instance, so the result is 1; an argument that is not a
        /// HalfString throws ArgumentException.
        /// </summary>
        public int CompareTo(object value)
        {
            if (value == null)
                return 1;

            if (!(value is HalfString))
                throw new ArgumentException();

            return CompareOrdinal(this, (HalfString)value);
        }

        public int CompareTo(HalfString strB)
        {
            if ((object)strB == null)
            {
                return 1;
            }

            return CompareOrdinal(this, strB);
        }

        // Search/Query methods
        public static int CompareOrdinal(HalfString strA, int indexA, HalfString strB, int indexB, int length)
        {
            if ((object)strA != null && (object)strB != null)
                return nativeCompareOrdinalEx(strA, indexA, strB, indexB, length);

            if ((object)strA == null && (object)strB == null)
                return 0;

            return ((object)strA != null) ? 1 : -1;
        }

        // Search/Query methods
        public static int CompareOrdinal_Str(HalfString strA, int indexA, string strB, int indexB, int length)
        {
            if ((object)strA != null && strB != null)
                return nativeCompareOrdinalEx_Str(strA, indexA, strB, indexB, length);

            if ((object)strA == null && strB == null)
                return 0;

            return ((object)strA != null) ? 1 : -1;
        }

        /// <summary>
        /// Null sorts first, and the same reference, including two nulls, gives 0. Beyond that, the
        /// result is only guaranteed to be negative, zero or positive, not a fixed magnitude.
        /// </summary>
        public static int CompareOrdinal(HalfString strA, HalfString strB)
        {
            if ((object)strA == (object)strB)
                return 0;

            // They can't both be null.
            if ((object)strA == null)
                return -1;

            if ((object)strB == null)
                return 1;

            // The difference of two sbyte values lies in -255..255, so this subtraction cannot
            // overflow; CompareOrdinalHelper is only reached when the m_first fields match.
            if (strA.m_first - strB.m_first != 0)
                return strA.m_first - strB.m_first;

            return CompareOrdinalHelper(strA, strB);
        }

        public int IndexOf(char value)
        {
            return IndexOf(value, 0, this.Length);
        }

        public int IndexOf(char value, int startIndex)
        {
            return IndexOf(value, startIndex, this.Length - startIndex);
        }

        public int LastIndexOf(char value)
        {
            // Searches backward from the last index across the whole value. LastIndexOf(value,
            // startIndex) uses a count of startIndex+1 so that the search reaches index 0.
            return LastIndexOf(value, this.Length - 1, this.Length);
        }

        public int LastIndexOf(char value, int startIndex)
        {
            return LastIndexOf(value, startIndex, startIndex + 1);
        }

        public int IndexOf(HalfString value)
        {
            return IndexOf(value, 0, this.Length);
        }

        public int IndexOf(HalfString value, int startIndex)
        {
            return IndexOf(value, startIndex, this.Length - startIndex);
        }

        public int IndexOf(HalfString value, int startIndex, int count)
        {
            if ((object)value == null)
                throw new ArgumentNullException("value");

            // Validate the arguments.
            if (startIndex < 0 || startIndex > this.Length)
                throw new ArgumentOutOfRangeException("startIndex", "ArgumentOutOfRange_Index");

            // Requires startIndex+count to be at most Length, written as a subtraction so that a
            // large count cannot overflow. With Length 10, startIndex 4 and count 7, the check 4 >
            // 3 throws.
            if (count < 0 || startIndex > this.Length - count)
                throw new ArgumentOutOfRangeException("count", "ArgumentOutOfRange_Count");

            return IndexOfOrdinalUnchecked(value, startIndex, count);
        }

        public int IndexOf_Str(string value)
        {
            return IndexOf_Str(value, 0, this.Length);
        }

        public int IndexOf_Str(string value, int startIndex)
        {
            return IndexOf_Str(value, startIndex, this.Length - startIndex);
        }

        public int IndexOf_Str(string value, int startIndex, int count)
        {
            if (value == null)
                throw new ArgumentNullException("value");

            // Validate the arguments.
            if (startIndex < 0 || startIndex > this.Length)
                throw new ArgumentOutOfRangeException("startIndex", "ArgumentOutOfRange_Index");

            if (count < 0 || startIndex > this.Length - count)
                throw new ArgumentOutOfRangeException("count", "ArgumentOutOfRange_Count");

            return IndexOfOrdinalUnchecked_Str(value, startIndex, count);
        }

        public int LastIndexOf(HalfString value)
        {
            // An empty value only matches Empty by content: a null argument gives -1 here instead
            // of the ArgumentNullException the three-argument overload throws.
            if (this.Length == 0)
                return value == Empty ? 0 : -1;

            return LastIndexOf(value, this.Length - 1, this.Length);
        }

        public int LastIndexOf(HalfString value, int startIndex)
        {
            return LastIndexOf(value, startIndex, startIndex + 1);
        }

        public int LastIndexOf(HalfString value, int startIndex, int count)
        {
            if ((object)value == null)
                throw new ArgumentNullException("value");

            // Make sure we're not out of range
            if (startIndex < 0 || startIndex > this.Length)
                throw new ArgumentOutOfRangeException("startIndex");

            // The window runs from startIndex-count+1 up to startIndex, so startIndex must be at
            // least count-1. With startIndex 5 and count 7, the check 5 < 6 throws.
            if (count < 0 || startIndex < (count - 1))
                throw new ArgumentOutOfRangeException("count");
            // Call Ordinal version
            return LastIndexOfOrdinalUnchecked(value, startIndex, count);
        }

        public int LastIndexOf_Str(string value)
        {
            // Uses string equality, so when this value is empty, a null argument gives -1 rather
            // than throwing.
            if (this.Length == 0)
                return value == string.Empty ? 0 : -1;

            return LastIndexOf_Str(value, this.Length - 1, this.Length);
        }

        public int LastIndexOf_Str(string value, int startIndex)
        {
            return LastIndexOf_Str(value, startIndex, startIndex + 1);
        }

        public int LastIndexOf_Str(string value, int startIndex, int count)
        {
            if (value == null)
                throw new ArgumentNullException("value");

            // Make sure we're not out of range
            if (startIndex < 0 || startIndex > this.Length)
                throw new ArgumentOutOfRangeException("startIndex");

            if (count < 0 || startIndex < (count - 1))
                throw new ArgumentOutOfRangeException("count");

            return LastIndexOfOrdinalUnchecked_Str(value, startIndex, count);
        }

        /// <summary>
        /// A null value throws ArgumentNullException through IndexOf.
        /// </summary>
        public bool Contains(HalfString value)
        {
            return (IndexOf(value) != -1);
        }

        public bool Contains_Str(string value)
        {
            return (IndexOf_Str(value) != -1);
        }

        public HalfString Replace_Str(string oldValue, string newValue)
        {
            // Converts to a .NET string, replaces there, and converts the result back through the
            // explicit operator. String.Replace therefore applies its own rules, throwing for a
            // null or empty oldValue.
            return (HalfString)this.ToString().Replace(oldValue, newValue);
        }

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        static extern private HalfString InternalIntern(HalfString str);

        // Retrieves the HalfString object associated with the string.
        // Str must not be null.
        public static HalfString Intern(HalfString str)
        {
            // Rejects null before the native interning call, which returns the interned instance
            // for the content.
            if ((object)str == null)
                throw new ArgumentNullException("str");

            return InternalIntern(str);
        }

        /// <summary>
        /// Checks run in this order: a zero pointer throws even when length is 0, a length of 0
        /// then returns Empty, and negative lengths or lengths of ushort.MaxValue or more throw.
        /// </summary>
        public static HalfString ToIntern(System.IntPtr intPtr, int length)
        {
            if (intPtr == System.IntPtr.Zero)
                throw new ArgumentNullException("intPtr");

            if (length == 0)
                return HalfString.Empty;

            if (length < 0)
                throw new ArgumentOutOfRangeException();

            if (length >= ushort.MaxValue) //ushort
                throw new ArgumentOutOfRangeException("length", "length=" + length);

            return InternalToIntern(intPtr, length);
        }

        unsafe static private HalfString InternalToIntern(System.IntPtr intPtr, int length)
        {
            // Builds a new value from length bytes at the pointer, starting at offset 0, then
            // interns it; a null result from CreateWithSBytePtr is passed back as null without
            // interning.
            HalfString halfString = CreateWithSBytePtr((sbyte*)intPtr.ToPointer(), 0, length);

            if (halfString == (HalfString)null)
                return null;

            return HalfString.Intern(halfString);
        }

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        static extern private HalfString InternalIsInterned(HalfString str);

        // Checks to see if the HalfString is interned and returns the interned
        // instance.
        // Str must not be null.
        public static HalfString IsInterned(HalfString str)
        {
            // Rejects null and then asks the native side for the interned instance matching str.
            if ((object)str == null)
                throw new ArgumentNullException("str");
            return InternalIsInterned(str);
        }
    }
}
