/*
 * Builds regex fragments for the character classes of the HTTP/1.1 token grammar and tests strings
 * against them. Patterns are shaped by AddQuantifiers and AddPatternBounds before they reach
 * Regex.IsMatch. IsToken combines a whole-string CHAR match with searches for any control or
 * separator character anywhere in the value.
 */
using System.Text.RegularExpressions;

namespace Bellelin.Core.RFCs
{
    public static class RFC2616
    {
        /// <summary>
        /// Code points 0 to 31 and 127.
        /// </summary>
        public static readonly string Pattern_CTL = $@"[{(char)0}-{'\x1F'}{'\x7F'}]";

        public const char HT = '\x09';
        public static readonly string Pattern_HT = HT.ToString();

        public const char SP = '\x20';
        public static readonly string Pattern_SP = SP.ToString();

        /// <summary>
        /// The range runs from 1 to 127, so the NUL character is excluded and a string holding it
        /// fails the CHAR test in IsToken.
        /// </summary>
        public static readonly string Pattern_CHAR = $@"[{(char)1}-{(char)127}]";

        /// <summary>
        /// Braces are doubled for interpolation and the regex metacharacters are escaped; space and
        /// tab join the class as literal characters.
        /// </summary>
        public static readonly string Pattern_Separators = $@"[\(\)<>@,;:\\""/\[\]\?=\{{\}}{Pattern_SP}{Pattern_HT}]";

        /// <summary>
        /// Only square brackets are escaped, and null passes through as null.
        /// </summary>
        public static string RegExEscape(string pattern)
            => pattern?
                .Replace("[", @"\[")
                .Replace("]", @"\]")
                ;

        /// <summary>
        /// \z anchors at the very end of the input, so unlike $ it does not accept a trailing
        /// newline.
        /// </summary>
        public static string AddPatternBounds(string pattern, bool addLead, bool addTrail)
            => $"{(addLead ? "^" : string.Empty)}{pattern}{(addTrail ? @"\z" : string.Empty)}";

        /// <summary>
        /// A negative value means unspecified. For example, (-1,-1) and (0,-1) give "*", (1,-1)
        /// gives "+", (-1,5) gives "{0,5}", (2,-1) gives "{2,}" and (3,3) gives "{3}". The
        /// quantifier binds only to the last atom of pattern, so pass a single class or group.
        /// </summary>
        public static string AddQuantifiers(string pattern, short minimum = -1, short maximum = -1)
        {
            string quantifiers;
            if (minimum < 0)
            {
                if (maximum < 0)
                    quantifiers = @"*";
                else
                    quantifiers = $@"{{{0},{maximum}}}";
            }
            else if (minimum == 0)
            {
                if (maximum < 0)
                    quantifiers = @"*";
                else
                    quantifiers = $@"{{{minimum},{maximum}}}";
            }
            else if (minimum == 1)
            {
                if (maximum < 0)
                    quantifiers = @"+";
                else
                    quantifiers = $@"{{{minimum},{maximum}}}";
            }
            else
            {
                if (maximum < 0)
                    quantifiers = $@"{{{minimum},}}";
                else
                {
                    if (minimum == maximum)
                        quantifiers = $@"{{{minimum}}}";
                    else
                        quantifiers = $@"{{{minimum},{maximum}}}";
                }
            }

            return $@"{pattern}{quantifiers}";
        }

        private static bool IsMatch(string pattern, string value)
            => Regex.IsMatch(value, pattern);

        private static bool IsPatternMatch(string unboundedPattern, string value)
            => IsMatch(AddPatternBounds(unboundedPattern, true, true), value);

        /// <summary>
        /// The pattern is anchored and has no quantifier, so this is true only when value is
        /// exactly one separator: "," gives true, while ",," and the empty string give false.
        /// </summary>
        public static bool IsSeparator(string value) => IsPatternMatch(Pattern_Separators, value);

        public static bool IsToken(string value)
        {
            if (value == null)
                return false;
            // Every character must lie in 1 to 127 and at least one must exist, so the empty
            // string and any non-ASCII text fail.
            var isRegexCHAR = IsPatternMatch(AddPatternBounds(AddQuantifiers(Pattern_CHAR, 1), true, true), value);
            // These are unanchored searches, so one control or separator anywhere rejects the
            // value: "a b" fails on the space, while "abc" passes.
            var isRegexCTL = IsMatch(Pattern_CTL, value);
            var isRegexSeparators = IsMatch(Pattern_Separators, value);
            return isRegexCHAR && !isRegexCTL && !isRegexSeparators;
        }
    }
}
