/*
 * Parses date-time strings into UTC DateTime values through one shared instance behind a private
 * constructor.
 */
using System;
using System.Globalization;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.Replay.SDK.Implementation.Serialization.JSON
{
    internal class StringToDateTimeConverter : BaseConverter<string, DateTime?>
    {
        private static readonly StringToDateTimeConverter _Instance =
            new StringToDateTimeConverter();
        
        public static StringToDateTimeConverter Instance =>
            _Instance;
        
        private StringToDateTimeConverter()
        {
        }
        
        /// <summary>
        /// Null gives null. Other input is parsed with the invariant culture: text with no offset
        /// is read as UTC, and text with an offset is shifted to UTC, so "+02:00" input comes out
        /// two hours earlier. Unparsable text throws FormatException.
        /// </summary>
        protected override DateTime? Convert(string source) =>
            source is null
              ? default(DateTime?)
              : DateTime.Parse(source, CultureInfo.InvariantCulture,
                  DateTimeStyles.AdjustToUniversal |
                  DateTimeStyles.AssumeUniversal);
    }
}
