/*
 * Converts between millisecond timestamp strings and DateTime values in both directions. Text that
 * is empty or not a whole number becomes DateTime.MinValue instead of an error, and a DateTime?
 * without a value becomes null.
 */
using System;
using System.Globalization;

namespace Bellelin.BTA.Parsers
{
    public class DateParser : BTAParserBase, IParser<string, DateTime>, IParser<DateTime?, string>
    {
        public DateTime Parse(string value)
        {
            var dateTime = DateTime.MinValue;

            if (!string.IsNullOrEmpty(value))
            {
                long millis;

                if (long.TryParse(value, out millis))
                {
                    dateTime = millis.ToDateTimeWithBase1970Jan1st();
                }
            }

            return dateTime;
        }

        public string Parse(DateTime? input)
        {
            if (!input.HasValue) return null;

            return input.Value.TotalMillisecondsSince1970Jan1st().ToString(CultureInfo.InvariantCulture);
        }
    }
}
