/*
 * Adds DateTime helpers that forward to JsonSerializer, so dates use the same UTC string format
 * and the same null rules.
 */
using System;

namespace SELTEREL.JSON
{
    public static class JsonExtensionMethods
    {
        public static IJsonValue Serialize(this DateTime date)
        {
            return JsonSerializer.SerializeValue(date);
        }

        /// <summary>
        /// Leaves the given date unchanged when the value is missing or is not a JSON string, so a
        /// caller can keep an existing value as the fallback.
        /// </summary>
        public static DateTime Deserialize(this DateTime date, IJsonValue value)
        {
            if (value == null || value.ValueType != JsonValueType.String)
                return date;

            return value.DeserializeToDateTime();
        }

        /// <summary>
        /// Gives default(DateTime) when the value is null or is not a string, because
        /// DeserializeDateTimeValue returns null in those cases.
        /// </summary>
        public static DateTime DeserializeToDateTime(this IJsonValue value)
        {
            return JsonSerializer.DeserializeDateTimeValue(value).GetValueOrDefault();
        }

        public static DateTime? DeserializeToNullableDateTime(this IJsonValue value)
        {
            return JsonSerializer.DeserializeDateTimeValue(value);
        }
        /// <summary>
        /// Null, DateTime.MinValue and DateTime.MaxValue all become a JSON null.
        /// </summary>
        public static IJsonValue SerializeToJsonValue(this DateTime? date)
        {
            return JsonSerializer.SerializeValue(date);
        }
    }
}
