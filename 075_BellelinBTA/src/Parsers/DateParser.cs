/*
 * Turns a digit string into a DateTime with the 1970-based extension helpers, and turns a nullable
 * DateTime back into such a string through the explicit interface member.
 */
using System;
using System.Globalization;

namespace Bellelin.BTA.Parsers
{
    internal class DateParser : ParserBase<string, DateTime>, IParser<DateTime?, string>
    {
        protected override DateTime Parse(string value)
        {
            // Null, empty or non-numeric input, such as "abc", returns DateTime.MinValue instead
            // of throwing.
            var result = DateTime.MinValue;

            if (!string.IsNullOrEmpty(value))
            {
                if (long.TryParse(value, out var epochMilliseconds))
                {
                    result = epochMilliseconds.ToDateTimeWithBase1970Jan1st();
                }
            }

            return result;
        }

        protected virtual string Parse(DateTime? input)
        {
            // A null input gives a null string, and InvariantCulture keeps the digits free of
            // culture-specific formatting.
            return input?.TotalMillisecondsSince1970Jan1st().ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// This member is reachable only through an IParser&lt;DateTime?, string&gt; reference, and
        /// it forwards to the virtual method so a subclass can override it.
        /// </summary>
        string IParser<DateTime?, string>.Parse(DateTime? input)
        {
            return Parse(input);
        }
    }
}
