/*
 * Converts .NET values to JSON value nodes and back. Every Serialize path turns a null input into
 * a JSON null node. Scalar Deserialize methods return null when the node is missing or has a
 * different type, and list methods also return null for a missing list or JSON null, but throw
 * when the node is not an array. Types that implement ISerializable over IJsonValue go through
 * SerializeItem and DeserializeItem, which call their own Serialize and Deserialize.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace SELTEREL.JSON
{
    public static class JsonSerializer
    {
        /// <summary>
        /// Writes UTC time with seven fractional-second digits. The 'T' and 'Z' are copied
        /// literally. DeserializeDateTimeValue parses with the same pattern, so the two must stay
        /// identical.
        /// </summary>
        private const string DateTimeFormat = "yyyy-MM-ddTHH:mm:ss.fffffffZ";

        /// <summary>
        /// A Uri is stored as its ToString text inside a JSON string.
        /// </summary>
        public static IJsonValue SerializeValue(this Uri item)
        {
            if (item == null)
                return JsonValue.CreateNullValue();

            return JsonSerializer.SerializeValue(item.ToString());
        }

        /// <summary>
        /// A TimeSpan is stored as its tick count; one second becomes the number 10000000.
        /// </summary>
        public static IJsonValue SerializeValue(this TimeSpan? item)
        {
            if (!item.HasValue)
                return JsonValue.CreateNullValue();

            return SerializeValue((double)item.Value.Ticks);
        }

        /// <summary>
        /// DateTime.MinValue and DateTime.MaxValue are written as JSON null, the same as a missing
        /// date. Other values are converted to UTC before formatting. A value of Unspecified kind
        /// is treated as local time by ToUniversalTime.
        /// </summary>
        public static IJsonValue SerializeValue(DateTime? date)
        {
            if (!date.HasValue || date == DateTime.MinValue || date == DateTime.MaxValue)
                return JsonValue.CreateNullValue();

            DateTime universalTime = date.Value.ToUniversalTime();
            return JsonValue.CreateStringValue(universalTime.ToString(DateTimeFormat, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// A null string becomes a JSON null node through CreateStringValue.
        /// </summary>
        public static IJsonValue SerializeValue(this string item)
        {
            return JsonValue.CreateStringValue(item);
        }

        public static IJsonValue SerializeValue(this double? item)
        {
            return JsonValue.CreateNumberValue(item);
        }

        public static IJsonValue SerializeValue(this bool? item)
        {
            return JsonValue.CreateBooleanValue(item);
        }

        /// <summary>
        /// A null list gives JSON null. Otherwise each element is converted in order, so null
        /// elements become JSON null entries and the array keeps the same length.
        /// </summary>
        public static IJsonValue SerializeListOfValues(IList<Uri> list)
        {
            if (list == null)
                return JsonValue.CreateNullValue();

            return new JsonArray(list.Select(item => SerializeValue(item)).ToList());
        }

        public static IJsonValue SerializeListOfValues(IList<TimeSpan?> list)
        {
            if (list == null)
                return JsonValue.CreateNullValue();

            return new JsonArray(list.Select(item => SerializeValue(item)).ToList());
        }

        public static IJsonValue SerializeListOfValues(IList<DateTime?> list)
        {
            if (list == null)
                return JsonValue.CreateNullValue();

            return new JsonArray(list.Select(item => SerializeValue(item)).ToList());
        }

        public static IJsonValue SerializeListOfValues(IList<string> list)
        {
            if (list == null)
                return JsonValue.CreateNullValue();

            return new JsonArray(list.Select(item => SerializeValue(item)).ToList());
        }

        public static IJsonValue SerializeListOfValues(IList<double?> list)
        {
            if (list == null)
                return JsonValue.CreateNullValue();

            return new JsonArray(list.Select(item => SerializeValue(item)).ToList());
        }

        public static IJsonValue SerializeListOfValues(IList<bool?> list)
        {
            if (list == null)
                return JsonValue.CreateNullValue();

            return new JsonArray(list.Select(item => SerializeValue(item)).ToList());
        }

        /// <summary>
        /// A JSON string that the Uri constructor cannot parse makes it throw UriFormatException.
        /// </summary>
        public static Uri DeserializeUriValue(this IJsonValue item)
        {
            if (item == null || item.ValueType != JsonValueType.String)
                return null;

            return new Uri(item.GetString());
        }

        /// <summary>
        /// The cast to long drops any fractional part, so 1.9 ticks becomes 1 tick.
        /// </summary>
        public static TimeSpan? DeserializeTimeSpanValue(this IJsonValue item)
        {
            if (item == null || item.ValueType != JsonValueType.Number)
                return null;

            return TimeSpan.FromTicks((long)item.GetNumber());
        }

        /// <summary>
        /// ParseExact throws FormatException for text that does not match DateTimeFormat exactly.
        /// The parsed value has Unspecified kind, which ToLocalTime treats as UTC, so a value
        /// written by SerializeValue comes back as the same instant in local time.
        /// </summary>
        public static DateTime? DeserializeDateTimeValue(this IJsonValue item)
        {
            if (item == null || item.ValueType != JsonValueType.String)
                return null;

            return DateTime.ParseExact(item.GetString(), DateTimeFormat, CultureInfo.InvariantCulture).ToLocalTime();
        }

        /// <summary>
        /// Unlike GetString, a type mismatch gives null here instead of an exception.
        /// </summary>
        public static string DeserializeStringValue(this IJsonValue item)
        {
            if (item == null || item.ValueType != JsonValueType.String)
                return null;

            return item.GetString();
        }

        public static double? DeserializeNumberValue(this IJsonValue item)
        {
            if (item == null || item.ValueType != JsonValueType.Number)
                return null;

            return item.TryGetNumber();
        }

        public static bool? DeserializeBooleanValue(this IJsonValue item)
        {
            if (item == null || item.ValueType != JsonValueType.Boolean)
                return null;

            return item.TryGetBoolean();
        }

        /// <summary>
        /// A missing list or JSON null gives null, and any other non-array node throws
        /// InvalidOperationException. Elements of the wrong type become null entries and are not
        /// skipped, so indexes match the source array.
        /// </summary>
        public static IList<Uri> DeserializeListOfUriValues(IJsonValue list)
        {
            if (list == null || list.ValueType == JsonValueType.Null)
                return null;

            if (list.ValueType != JsonValueType.Array)
                throw new InvalidOperationException();

            return list.GetArray().Values.Select(item => DeserializeUriValue(item)).ToList();
        }

        public static IList<TimeSpan?> DeserializeListOfTimeSpanValues(IJsonValue list)
        {
            if (list == null || list.ValueType == JsonValueType.Null)
                return null;

            if (list.ValueType != JsonValueType.Array)
                throw new InvalidOperationException();

            return list.GetArray().Values.Select(item => DeserializeTimeSpanValue(item)).ToList();
        }

        public static IList<DateTime?> DeserializeListOfDateTimeValues(IJsonValue list)
        {
            if (list == null || list.ValueType == JsonValueType.Null)
                return null;

            if (list.ValueType != JsonValueType.Array)
                throw new InvalidOperationException();

            return list.GetArray().Values.Select(item => DeserializeDateTimeValue(item)).ToList();
        }

        public static IList<string> DeserializeListOfStringValues(IJsonValue list)
        {
            if (list == null || list.ValueType == JsonValueType.Null)
                return null;

            if (list.ValueType != JsonValueType.Array)
                throw new InvalidOperationException();

            return list.GetArray().Values.Select(item => DeserializeStringValue(item)).ToList();
        }

        public static IList<double?> DeserializeListOfNumberValues(IJsonValue list)
        {
            if (list == null || list.ValueType == JsonValueType.Null)
                return null;

            if (list.ValueType != JsonValueType.Array)
                throw new InvalidOperationException();

            return list.GetArray().Values.Select(item => DeserializeNumberValue(item)).ToList();
        }

        public static IList<bool?> DeserializeListOfBooleanValues(IJsonValue list)
        {
            if (list == null || list.ValueType == JsonValueType.Null)
                return null;

            if (list.ValueType != JsonValueType.Array)
                throw new InvalidOperationException();

            return list.GetArray().Values.Select(item => DeserializeBooleanValue(item)).ToList();
        }

        /// <summary>
        /// A null item, which is only possible when T is a reference type, becomes JSON null.
        /// Otherwise the item produces its own node.
        /// </summary>
        public static IJsonValue SerializeItem<T>(T item)
            where T: ISerializable<IJsonValue>, new()
        {
            if (item == null)
                return JsonValue.CreateNullValue();

            return item.Serialize();
        }

        public static IJsonValue SerializeList<T>(IList<T> list)
            where T : ISerializable<IJsonValue>, new()
        {
            if (list == null)
                return JsonValue.CreateNullValue();

            return new JsonArray(list.Select(item => SerializeItem(item)).ToList());
        }

        /// <summary>
        /// Only a C# null yields default(T). A JSON null node is still handed to a new T's
        /// Deserialize, which must cope with it.
        /// </summary>
        public static T DeserializeItem<T>(IJsonValue item)
            where T : ISerializable<IJsonValue>, new()
        {
            if (item == null)
                return default(T);

            T result = new T();
            result.Deserialize(item);

            return result;
        }

        /// <summary>
        /// Elements are deserialized in order into new T instances, with the same null and
        /// non-array rules as the scalar list methods.
        /// </summary>
        public static IList<T> DeserializeList<T>(IJsonValue list)
            where T : ISerializable<IJsonValue>, new()
        {
            if (list == null || list.ValueType == JsonValueType.Null)
                return null;

            if (list.ValueType != JsonValueType.Array)
                throw new InvalidOperationException();

            return list.GetArray().Values.Select(item => DeserializeItem<T>(item)).ToList();
        }
    }
}
