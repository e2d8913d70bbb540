using System.Text.RegularExpressions;

namespace Bellelin.TVBoot.SDK.Parsers
{
    /// <summary>
    /// Builds a Regex with default options; a malformed pattern throws ArgumentException from the
    /// Regex constructor.
    /// </summary>
    public class RegexParser : ParserBase, IParser<string, Regex>
    {
        /// <summary>
        /// Parses the specified string into a regular expression.
        /// </summary>
        /// <param name="input">The input string containing a regular expression.</param>
        /// <returns>The regular expression.</returns>
        protected virtual Regex Parse(string input)
        {
            return new Regex(input);
        }

        /// <summary>
        /// Parses the specified string into a regular expression.
        /// </summary>
        /// <param name="input">The input string containing a regular expression.</param>
        /// <returns>The regular expression.</returns>
        Regex IParser<string, Regex>.Parse(string input)
        {
            return Parse(input);
        }
    }
}
