using SELTEREL.JSON;
using Bellelin.Core;
using Bellelin.Core.Serialization;
using System;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Bellelin.TV.AVR.SDK.Serialization
{
    /// <summary>
    /// Represents the extensions methods for JSON serialization
    /// </summary>
    public static class JsonExtensionMethods
    {
        /// <summary>
        /// Defines the DateTime serialization/deserialization format
        /// </summary>
        private const string DateTimeFormat = "yyyy-MM-ddTHH:mm:ss.fffffffZ";

        /// <summary>
        /// Serializes a date value into a JSON value
        /// </summary>
        /// <param name="date">A date value</param>
        /// <returns>A serialized JSON value</returns>
        public static IJsonValue Serialize(this DateTime date)
        {
            // MinValue and MaxValue work as "no date" and are written as null; other dates are
            // turned into UTC first.
            return date != DateTime.MinValue && date != DateTime.MaxValue
                    ? JsonValue.CreateStringValue(date.ToUniversalTime().ToString(DateTimeFormat, CultureInfo.InvariantCulture))
                    : JsonValue.CreateNullValue();
        }

        /// <summary>
        /// Deserializes a date value from a JSON value
        /// </summary>
        /// <param name="date">Specifies the default date value if the JSON value is invalid</param>
        /// <param name="value">A JSON value</param>
        /// <returns>A deserialized date value</returns>
        public static DateTime Deserialize(this DateTime date, IJsonValue value)
        {
            // Non-string values keep the given default date, which is not converted.
            if (value != null && value.ValueType == JsonValueType.String)
            {
                // ParseExact needs exactly seven fraction digits and a Z; any other form throws
                // FormatException.
                date = DateTime.ParseExact(value.GetString(), DateTimeFormat, CultureInfo.InvariantCulture);
                // The parsed value is turned into local time, so a round trip gives back local
                // time, not the original Kind.
                date = date.ToLocalTime();
            }

            return date;
        }
    }
}
