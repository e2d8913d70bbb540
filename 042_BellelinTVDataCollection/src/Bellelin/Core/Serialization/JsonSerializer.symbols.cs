/*
 * Converts DateTime and nullable DateTime values to and from JSON. Values are written as UTC
 * strings in one fixed pattern and read back as local time. The nullable overloads wrap the
 * non-nullable ones, and JSON null stands for a missing value or either DateTime extreme.
 */
using SELTEREL.JSON;
using Bellelin.TV.DataCollection.API;
using System;
using System.Globalization;
namespace Bellelin.Core.Serialization
{
    public static class JsonSerializer
    {
        /// <summary>
        /// Seven fractional digits keep full tick precision. T and Z are not format specifiers, so
        /// they are copied as literal characters, and ParseExact needs this exact pattern to read
        /// the text back.
        /// </summary>
        private const string DateTimeFormat = @"yyyy-MM-ddTHH:mm:ss.fffffffZ";

        public static SELTEREL.JSON.IJsonValue SerializeToJsonValue(this System.Nullable<System.DateTime> date)
        {
            SELTEREL.JSON.IJsonValue result;
            if (date != null)
            {
                result = SerializeToJsonValue(date.Value);
            }
            else
            {
                result = SELTEREL.JSON.JsonValue.CreateNullValue();
            }

            return result;
        }

        public static System.Nullable<System.DateTime> DeserializeToNullableDateTime(this SELTEREL.JSON.IJsonValue value)
        {
            System.Nullable<System.DateTime> result;
            if (value == null || value.ValueType == JsonValueType.Null)
            {
                result = null;
            }
            else
            {
                result = DeserializeToDateTime(value);
            }

            return result;
        }

        public static SELTEREL.JSON.IJsonValue SerializeToJsonValue(this System.DateTime date)
        {
            SELTEREL.JSON.IJsonValue result;
            // MinValue and MaxValue are both written as JSON null. Null reads back as MinValue, so
            // MaxValue does not survive a round trip.
            if (date == DateTime.MinValue || date == DateTime.MaxValue)
            {
                result = SELTEREL.JSON.JsonValue.CreateNullValue();
            }
            else
            {
                result = SELTEREL.JSON.JsonValue.CreateStringValue(date.ToUniversalTime().ToString(DateTimeFormat, CultureInfo.InvariantCulture));
            }

            return result;
        }

        public static System.DateTime DeserializeToDateTime(this SELTEREL.JSON.IJsonValue value)
        {
            var result = DateTime.MinValue;
            // Any non-string value, including JSON null, yields MinValue. A string in another
            // layout makes ParseExact throw FormatException.
            if (value != null && value.ValueType == JsonValueType.String)
            {
                result = DateTime.ParseExact(value.GetString(), DateTimeFormat, CultureInfo.InvariantCulture);
                // ParseExact gives an Unspecified kind, which ToLocalTime treats as UTC, undoing
                // the ToUniversalTime applied when writing.
                result = result.ToLocalTime();
            }

            return result;
        }
    }
}
