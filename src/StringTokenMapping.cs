/*
 * Replaces brace-delimited placeholders in strings with stored values, keeping every mapping in
 * one static dictionary keyed by a 64-bit number computed from the token's characters.
 * UpdateToken, RemoveToken and ClearTokens change that dictionary and each reports the change to
 * OnTokenChange subscribers; GetTokenValue only reads it. ResolveString walks a string one
 * character at a time, asks GetTokenInString whether a registered token starts at each '{', and
 * appends either that token's value or the character itself. Storing and scanning both derive keys
 * through StringToKey, which folds each character to a value from 1 to 32 and packs up to twelve
 * of them with a per-length value from TokenLengthUL, so changing that encoding changes storage
 * and lookup together.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

public static partial class StringTokenMapping
{
    /// <summary>
    /// One stored mapping as UpdateToken builds it: the token text as given, its computed key, and
    /// the text that ResolveString writes in its place.
    /// </summary>
    [System.Serializable]
    public class TokenConfig
    {
        public string token;        // "{HDR}"
        /// <summary>
        /// Set by UpdateToken from StringToKey(token), so it equals the dictionary key the entry is
        /// stored under.
        /// </summary>
        public ulong key;           // 自动计算防止类型错误
        public string value;        // "currentArea1"
    }
    
    /// <summary>
    /// Tokens are looked up by a computed key, not by the token string, so two tokens that give the
    /// same key share one entry.
    /// </summary>
    public static Dictionary<ulong, TokenConfig> tokenMappingsDict = new();

    /// <summary>
    /// Reading the static field forces the class's static initialization, so an early call makes
    /// sure the dictionary exists before other members are used.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void EnsureInstance()
    {
        _ = tokenMappingsDict;
    }
    
    // 触发器
    // - Token插入
    // - Token强更
    // - Token清空
    private static System.Action<string> ac;
    
    // 触发器列表
    public static event System.Action<string> OnTokenChange
    {
        // The explicit accessors keep handlers in ac, which UpdateToken, RemoveToken and
        // ClearTokens invoke with the token text.
        [MethodImpl(MethodImplOptions.NoInlining)]
        add => ac += value;
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove => ac -= value;
    }

    /// <summary>
    /// Tests whether a registered token begins at index i; on a hit it returns the stored config
    /// and moves i onto the closing brace, otherwise it returns null with i unchanged. Because j
    /// starts at 2 and the key covers j + 1 characters, only tokens of three or more characters are
    /// found. Example: for "a{HP}b" with i = 1, j = 2 keys "{HP" and sees 'P', then j = 3 keys
    /// "{HP}", sees '}', and on a hit sets i to 4.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static TokenConfig GetTokenInString(string str, ref int i)
    {
        int strLength = str.Length;
        if(strLength < 3)
            return null;
        
        var ch = str[i];
        if (ch == '{')
        {
            // Only the first '}' within 12 characters of '{' is tried, so a token is at most 13
            // characters long including both braces.
            for (int j = 2; j <= 12 && j + i <= strLength - 1; ++j)
            {
                // The key covers the characters from '{' through the current position; StringToKey
                // caps it at 12 characters, so longer tokens are keyed on a prefix only.
                ulong key = StringToKey(str, i, j + 1);
                // The key is computed before this character is read, so when it is '}' the key
                // already includes the brace.
                ch = str[i + j];
                if (ch == '}')
                {
                    if (tokenMappingsDict.TryGetValue(key, out var value1))
                    {
                        i += j;
                        return value1;
                    }
                    // The first '}' ends the search even if it doesn't match, so nested or
                    // adjacent braces are never tried.
                    break;
                }
            }
        }
        return null;
    }
    
    /// <summary>
    /// Stores or replaces the mapping for a token that starts with '{' and ends with '}'; null,
    /// empty or unbraced input returns false without storing or notifying, and "{" alone fails
    /// because its last character is also '{'.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool UpdateToken(string token, string value)
    {
        if (string.IsNullOrEmpty(token)
            || token[0] != '{' 
            || token[token.Length - 1] != '}')
            return false;

        // The key is recomputed here so stored configs always match the lookup in
        // GetTokenInString.
        var key = StringToKey(token);

        // Any entry under the same key is replaced, even one stored for a different spelling:
        // "{hp}" overwrites "{HP}" because 'h' (104) and 'H' (72) are both 8 modulo 32.
        tokenMappingsDict[key] = new TokenConfig()
        {
            token = token,
            value = value,
            key = key
        };
        
        // Listeners get the token on every update, even when the value did not change.
        ac?.Invoke(token);
        
        return true;
    }

    /// <summary>
    /// Applies the same brace check as UpdateToken and returns false for malformed input without
    /// notifying; otherwise it reports whether an entry existed under the token's key.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool RemoveToken(string token)
    {
        if (string.IsNullOrEmpty(token)
            || token[0] != '{'
            || token[token.Length - 1] != '}')
            return false;
        
        var key = StringToKey(token);
        
        var removed = tokenMappingsDict.Remove(key);
        
        // Listeners are notified after the entry is removed, even if no entry existed.
        ac?.Invoke(token);
        
        return removed;
    }

    /// <summary>
    /// Returns an empty string both for a malformed token and for one with no entry, so neither can
    /// be told apart from a stored empty value. Unlike ResolveString, it can find a two-character
    /// token such as "{}".
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetTokenValue(string token)
    {
        if (string.IsNullOrEmpty(token)
            || token[0] != '{'
            || token[token.Length - 1] != '}')
            return string.Empty;
        
        var key = StringToKey(token);
        
        return tokenMappingsDict.TryGetValue(key, out var config) ? config.value : string.Empty;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ClearTokens()
    {
        tokenMappingsDict.Clear();
        
        // A clear notifies listeners once with this fixed name instead of each token.
        ac?.Invoke("{All Token}");
    }

    // 解析输入的字符串，检测Token，替换成对应的Token值
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string ResolveString(string str)
    {
        if (string.IsNullOrEmpty(str))
            return str;

        int strLength = str.Length;
        var bufferCap = 128;
        var buffer = new System.Text.StringBuilder(bufferCap);
        for (int i = 0; i < strLength; ++i)
        {
            // When fewer than three characters remain, no token can fit, so the rest is copied as
            // is.
            if (strLength - i < 3)
            {
                // Sized for the text built so far plus the characters that remain, so this last
                // copy needs no regrowth.
                var newSb = new System.Text.StringBuilder(buffer.Length + strLength - i);
                newSb.Append(buffer);
                newSb.Append(str, i, strLength - i);
                return newSb.ToString();
            }

            // May move i to the closing brace; the loop's ++i then steps past the token.
            var token = GetTokenInString(str, ref i);
            if (token != null)
            {
                // The value is appended as stored and never scanned again, so a value that itself
                // contains a token stays literal.
                buffer.Append(token.value);
                continue;
            }
            // Reached for ordinary characters and for a '{' that starts no registered token;
            // scanning goes on from the next index. With only "{HP}" registered, "{{HP}" first
            // fails at index 0, copies '{', and then matches "{HP}" from index 1.
            buffer.Append(str[i]);
        }
        return buffer.ToString();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string ResolveToken(this string s) => ResolveString(s);

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int GetTokenCount()
    {
        return tokenMappingsDict.Count;
    }
            
    /// <summary>
    /// UpdateToken, RemoveToken and GetTokenValue key the whole token through this overload, while
    /// GetTokenInString keys a span of the scanned string.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static ulong StringToKey(string str)
    {
        return StringToKey(str, 0, str.Length);
    }
    /// <summary>
    /// Chooses the CharsToKey overload by how many characters are actually available from offset,
    /// cutting a range that runs past the end of the string. For "{HP}" with offset 1 and length
    /// 10, lenOffset is min(11, 4) = 4 and lenSuffix is 3, so CharsToKey3 receives 'H', 'P' and
    /// '}'.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static ulong StringToKey(string str, int offset, int length)
    {
        // Strings shorter than two characters map to 0, so every such string shares one key.
        if (length < 2)
            return 0;

        int strLength = str.Length;
        if (offset < 0 || offset >= strLength)
            return 0;

        int lenOffset = System.Math.Min(length + offset, strLength);
        int lenSuffix = lenOffset - offset;
        if (lenSuffix <= 0)
            return 0;

        // Lengths of 12 or more all use the first 12 characters.
        switch (lenSuffix)
        {
            case 0:
            // Reached when offset is the last index, since the range is then cut to one character.
            case 1:
                return 0;
            case 2:
                return CharsToKey2(str[0 + offset], str[1 + offset]);
            case 3:
                return CharsToKey3(str[0 + offset], str[1 + offset], str[2 + offset]);
            case 4:
                return CharsToKey4(str[0 + offset], str[1 + offset], str[2 + offset], str[3 + offset]);
            case 5:
                return CharsToKey5(str[0 + offset], str[1 + offset], str[2 + offset], str[3 + offset], str[4 + offset]);
            case 6:
                return CharsToKey6(str[0 + offset], str[1 + offset], str[2 + offset], str[3 + offset], str[4 + offset], str[5 + offset]);
            case 7:
                return CharsToKey7(str[0 + offset], str[1 + offset], str[2 + offset], str[3 + offset], str[4 + offset], str[5 + offset], str[6 + offset]);
            case 8:
                return CharsToKey8(str[0 + offset], str[1 + offset], str[2 + offset], str[3 + offset], str[4 + offset], str[5 + offset], str[6 + offset], str[7 + offset]);
            case 9:
                return CharsToKey9(str[0 + offset], str[1 + offset], str[2 + offset], str[3 + offset], str[4 + offset], str[5 + offset], str[6 + offset], str[7 + offset], str[8 + offset]);
            case 10:
                return CharsToKey10(str[0 + offset], str[1 + offset], str[2 + offset], str[3 + offset], str[4 + offset], str[5 + offset], str[6 + offset], str[7 + offset], str[8 + offset], str[9 + offset]);
            case 11:
                return CharsToKey11(str[0 + offset], str[1 + offset], str[2 + offset], str[3 + offset], str[4 + offset], str[5 + offset], str[6 + offset], str[7 + offset], str[8 + offset], str[9 + offset], str[10 + offset]);
            default:
                return CharsToKey12(str[0 + offset], str[1 + offset], str[2 + offset], str[3 + offset], str[4 + offset], str[5 + offset], str[6 + offset], str[7 + offset], str[8 + offset], str[9 + offset], str[10 + offset], str[11 + offset]);
        }
    }

#region 已经展开的代码
    // 1
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static ulong CharToKeyValue(char ch)
    {
        ulong l13 = StringTokenMapping.TokenLengthUL[0];
        // ch % 32 + 1 maps any character to 1 through 32, so characters whose codes differ by a
        // multiple of 32 fold together: 'A' (65) and 'a' (97) both give 2.
        var ulV = ((ulong)(ch % 32 + 1) << 51) | l13;
        return ulV;
    }

    // 1
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static ulong CharsToKey1(char ch1)
    {
        ulong l13 = StringTokenMapping.TokenLengthUL[0];
        var ulV = ((ulong)(ch1 % 32 + 1) << 51) | l13;
        return ulV;
    }

    // 2
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static ulong CharsToKey2(char ch1, char ch2)
    {
        // The two- and four-character forms place their digits at fixed high positions (bits 51
        // and 33 here; 51, 42, 33 and 24 for four) and join them with |. For "{}", '{' (123) gives
        // 28 at bit 51 and '}' (125) gives 30 at bit 33.
        ulong l13 = StringTokenMapping.TokenLengthUL[1];
        var ulV = ((ulong)(ch1 % 32 + 1) << 51) |
                  ((ulong)(ch2 % 32 + 1) << 33) | l13;
        return ulV;
    }

    // 3
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static ulong CharsToKey3(char ch1, char ch2, char ch3)
    {
        // For "{H}": 28 << 14 = 458752, 9 << 9 = 4608 and 30 << 4 = 480 add up to 463840, and
        // because + binds tighter than |, TokenLengthUL[2] is ORed onto that sum.
        ulong l13 = StringTokenMapping.TokenLengthUL[2];
        // Each folded character (1 to 32) is one digit of a base-32 number that has no zero
        // digit, so strings that differ in any folded character, or in their order, get
        // different keys. The digits stand above the four length bits.
        var ulV = ((ulong)(ch1 % 32 + 1) << 14) +
                  ((ulong)(ch2 % 32 + 1) << 9) +
                  ((ulong)(ch3 % 32 + 1) << 4) | l13;
        return ulV;
    }
    
    // 4
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static ulong CharsToKey4(char ch1, char ch2, char ch3, char ch4)
    {
        ulong l13 = StringTokenMapping.TokenLengthUL[3];
        var ulV = ((ulong)(ch1 % 32 + 1) << 51) |
                  ((ulong)(ch2 % 32 + 1) << 42) |
                  ((ulong)(ch3 % 32 + 1) << 33) |
                  ((ulong)(ch4 % 32 + 1) << 24) | l13;
        return ulV;
    }

    // 5
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static ulong CharsToKey5(char ch1, char ch2, char ch3, char ch4, char ch5)
    {
        ulong l13 = StringTokenMapping.TokenLengthUL[4];
        // In the three-character form and from five characters on, the last digit sits at bit 4
        // and each earlier one five bits higher, so the first digit lands at 24 here, 29 for six,
        // and so on up to 59 for twelve.
        var ulV = ((ulong)(ch1 % 32 + 1) << 24) +
                  ((ulong)(ch2 % 32 + 1) << 19) +
                  ((ulong)(ch3 % 32 + 1) << 14) +
                  ((ulong)(ch4 % 32 + 1) << 9) +
                  ((ulong)(ch5 % 32 + 1) << 4) | l13;
        return ulV;
    }
    
    // 6
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static ulong CharsToKey6(char ch1, char ch2, char ch3, char ch4, char ch5, char ch6)
    {
        ulong l13 = StringTokenMapping.TokenLengthUL[5];
        var ulV = ((ulong)(ch1 % 32 + 1) << 29) +
                  ((ulong)(ch2 % 32 + 1) << 24) +
                  ((ulong)(ch3 % 32 + 1) << 19) +
                  ((ulong)(ch4 % 32 + 1) << 14) +
                  ((ulong)(ch5 % 32 + 1) << 9) +
                  ((ulong)(ch6 % 32 + 1) << 4) | l13;
        return ulV;
    }

    // 7
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static ulong CharsToKey7(char ch1, char ch2, char ch3, char ch4, char ch5, char ch6, char ch7)
    {
        ulong l13 = StringTokenMapping.TokenLengthUL[6];
        var ulV = ((ulong)(ch1 % 32 + 1) << 34) +
                  ((ulong)(ch2 % 32 + 1) << 29) +
                  ((ulong)(ch3 % 32 + 1) << 24) +
                  ((ulong)(ch4 % 32 + 1) << 19) +
                  ((ulong)(ch5 % 32 + 1) << 14) +
                  ((ulong)(ch6 % 32 + 1) << 9) +
                  ((ulong)(ch7 % 32 + 1) << 4) | l13;
        return ulV;
    }

    // 8
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static ulong CharsToKey8(char ch1, char ch2, char ch3, char ch4, char ch5, char ch6, char ch7, char ch8)
    {
        ulong l13 = StringTokenMapping.TokenLengthUL[7];
        var ulV = ((ulong)(ch1 % 32 + 1) << 39) +
                  ((ulong)(ch2 % 32 + 1) << 34) +
                  ((ulong)(ch3 % 32 + 1) << 29) +
                  ((ulong)(ch4 % 32 + 1) << 24) +
                  ((ulong)(ch5 % 32 + 1) << 19) +
                  ((ulong)(ch6 % 32 + 1) << 14) +
                  ((ulong)(ch7 % 32 + 1) << 9) +
                  ((ulong)(ch8 % 32 + 1) << 4) | l13;
        return ulV;
    }

    // 9
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static ulong CharsToKey9(char ch1, char ch2, char ch3, char ch4, char ch5, char ch6, char ch7, char ch8, char ch9)
    {
        ulong l13 = StringTokenMapping.TokenLengthUL[8];
        var ulV = ((ulong)(ch1 % 32 + 1) << 44) +
                  ((ulong)(ch2 % 32 + 1) << 39) +
                  ((ulong)(ch3 % 32 + 1) << 34) +
                  ((ulong)(ch4 % 32 + 1) << 29) +
                  ((ulong)(ch5 % 32 + 1) << 24) +
                  ((ulong)(ch6 % 32 + 1) << 19) +
                  ((ulong)(ch7 % 32 + 1) << 14) +
                  ((ulong)(ch8 % 32 + 1) << 9) +
                  ((ulong)(ch9 % 32 + 1) << 4) | l13;
        return ulV;
    }

    // 10
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static ulong CharsToKey10(char ch1, char ch2, char ch3, char ch4, char ch5, char ch6, char ch7, char ch8, char ch9, char ch10)
    {
        ulong l13 = StringTokenMapping.TokenLengthUL[9];
        var ulV = ((ulong)(ch1 % 32 + 1) << 49) +
                  ((ulong)(ch2 % 32 + 1) << 44) +
                  ((ulong)(ch3 % 32 + 1) << 39) +
                  ((ulong)(ch4 % 32 + 1) << 34) +
                  ((ulong)(ch5 % 32 + 1) << 29) +
                  ((ulong)(ch6 % 32 + 1) << 24) +
                  ((ulong)(ch7 % 32 + 1) << 19) +
                  ((ulong)(ch8 % 32 + 1) << 14) +
                  ((ulong)(ch9 % 32 + 1) << 9) +
                  ((ulong)(ch10 % 32 + 1) << 4) | l13;
        return ulV;
    }

    // 11
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static ulong CharsToKey11(char ch1, char ch2, char ch3, char ch4, char ch5, char ch6, char ch7, char ch8, char ch9, char ch10, char ch11)
    {
        ulong l13 = StringTokenMapping.TokenLengthUL[10];
        var ulV = ((ulong)(ch1 % 32 + 1) << 54) +
                  ((ulong)(ch2 % 32 + 1) << 49) +
                  ((ulong)(ch3 % 32 + 1) << 44) +
                  ((ulong)(ch4 % 32 + 1) << 39) +
                  ((ulong)(ch5 % 32 + 1) << 34) +
                  ((ulong)(ch6 % 32 + 1) << 29) +
                  ((ulong)(ch7 % 32 + 1) << 24) +
                  ((ulong)(ch8 % 32 + 1) << 19) +
                  ((ulong)(ch9 % 32 + 1) << 14) +
                  ((ulong)(ch10 % 32 + 1) << 9) +
                  ((ulong)(ch11 % 32 + 1) << 4) | l13;
        return ulV;
    }

    // 12
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static ulong CharsToKey12(char ch1, char ch2, char ch3, char ch4, char ch5, char ch6, char ch7, char ch8, char ch9, char ch10, char ch11, char ch12)
    {
        ulong l13 = StringTokenMapping.TokenLengthUL[11];
        // Every span of twelve or more characters ends up here, with the first digit at bit 59,
        // the highest shift in the file.
        var ulV = ((ulong)(ch1 % 32 + 1) << 59) +
                  ((ulong)(ch2 % 32 + 1) << 54) +
                  ((ulong)(ch3 % 32 + 1) << 49) +
                  ((ulong)(ch4 % 32 + 1) << 44) +
                  ((ulong)(ch5 % 32 + 1) << 39) +
                  ((ulong)(ch6 % 32 + 1) << 34) +
                  ((ulong)(ch7 % 32 + 1) << 29) +
                  ((ulong)(ch8 % 32 + 1) << 24) +
                  ((ulong)(ch9 % 32 + 1) << 19) +
                  ((ulong)(ch10 % 32 + 1) << 14) +
                  ((ulong)(ch11 % 32 + 1) << 9) +
                  ((ulong)(ch12 % 32 + 1) << 4) | l13;
        return ulV;
    }
#endregion
}
