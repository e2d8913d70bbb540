using SELTEREL.JSON;
using Bellelin.Core.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Bellelin.TV.AVR.SDK.Serialization
{
	using SELTEREL.JSON;
	using Bellelin.TV.Core;
    /// <summary>
    /// Represents the class used for serializing the AVR portal data into JSON
    /// </summary>
    public static class JsonSerializer
    {
        /// <summary>
        /// Defines the DateTime serialization/deserialization format
        /// </summary>
        private const string DateTimeFormat = "yyyy-MM-ddTHH:mm:ss.fffffffZ";

        #region Serialization/Deserialization of .NET types

        /// <summary>
        /// Serializes the Uri value
        /// </summary>
        /// <param name="item">Uri value</param>
        /// <returns>Serialized value</returns>
        public static IJsonValue SerializeValue(Uri item)
        {
            // A Uri is written as its string form, and a null Uri as JSON null.
            return item != null ? SerializeValue(item.ToString()) : JsonValue.CreateNullValue();
        }

        /// <summary>
        /// Serializes the TimeSpan value
        /// </summary>
        /// <param name="item">TimeSpan value</param>
        /// <returns>Serialized value</returns>
        public static IJsonValue SerializeValue(TimeSpan? item)
        {
            // A TimeSpan is stored as its tick count in a double; past 2^53 ticks it loses
            // precision.
            return item != null ? SerializeValue((double)item.GetValueOrDefault().Ticks) : JsonValue.CreateNullValue();
        }

        /// <summary>
        /// Serializes the DateTime value
        /// </summary>
        /// <param name="item">DateTime value</param>
        /// <returns>Serialized value</returns>
        public static IJsonValue SerializeValue(DateTime? item)
        {
            // MinValue and MaxValue are also written as JSON null by the extension method.
            return item != null ? item.GetValueOrDefault().Serialize() : JsonValue.CreateNullValue();
        }

        /// <summary>
        /// Serializes the string value
        /// </summary>
        /// <param name="item">string value</param>
        /// <returns>Serialized value</returns>
        public static IJsonValue SerializeValue(string item)
        {
            return JsonValue.CreateStringValue(item);
        }

        /// <summary>
        /// Serializes the number value
        /// </summary>
        /// <param name="item">number value</param>
        /// <returns>Serialized value</returns>
        public static IJsonValue SerializeValue(double? item)
        {
            return JsonValue.CreateNumberValue(item);
        }

        /// <summary>
        /// Serializes the bool value
        /// </summary>
        /// <param name="item">bool value</param>
        /// <returns>Serialized value</returns>
        public static IJsonValue SerializeValue(bool? item)
        {
            return JsonValue.CreateBooleanValue(item);
        }

        /// <summary>
        /// Deserializes the Uri value
        /// </summary>
        /// <param name="item">Uri value</param>
        /// <returns>Deserialized value</returns>
        public static Uri DeserializeUriValue(IJsonValue item)
        {
            // Any non-string JSON value gives null; a string that is not a valid URI throws in the
            // Uri constructor.
            return item != null && item.ValueType == JsonValueType.String ? new Uri(item.GetString()) : default(Uri);
        }

        /// <summary>
        /// Deserializes the TimeSpan value
        /// </summary>
        /// <param name="item">TimeSpan value</param>
        /// <returns>Deserialized value</returns>
        public static TimeSpan? DeserializeTimeSpanValue(IJsonValue item)
        {
            // Ticks are read back as a double and cast to long, so any fraction is cut off.
            return item != null && item.ValueType == JsonValueType.Number ? TimeSpan.FromTicks((long)item.GetNumber()) : default(TimeSpan?);
        }

        /// <summary>
        /// Deserializes the DateTime value
        /// </summary>
        /// <param name="item">DateTime value</param>
        /// <returns>Deserialized value</returns>
        public static DateTime? DeserializeDateTimeValue(IJsonValue item)
        {
            // A null item or any non-string JSON value gives null.
            return item != null && item.ValueType == JsonValueType.String ? default(DateTime).Deserialize(item) : default(DateTime?);
        }

        /// <summary>
        /// Deserializes the string value
        /// </summary>
        /// <param name="item">string value</param>
        /// <returns>Deserialized value</returns>
        public static string DeserializeStringValue(IJsonValue item)
        {
            return item != null && item.ValueType == JsonValueType.String ? item.GetString() : default(string);
        }

        /// <summary>
        /// Deserializes the number value
        /// </summary>
        /// <param name="item">number value</param>
        /// <returns>Deserialized value</returns>
        public static double? DeserializeNumberValue(IJsonValue item)
        {
            // Each reader returns null for a missing item or a JSON value of another type, and
            // never throws on a type mismatch.
            return item != null && item.ValueType == JsonValueType.Number ? item.TryGetNumber() : default(double?);
        }

        /// <summary>
        /// Deserializes the bool value
        /// </summary>
        /// <param name="item">bool value</param>
        /// <returns>Deserialized value</returns>
        public static bool? DeserializeBooleanValue(IJsonValue item)
        {
            return item != null && item.ValueType == JsonValueType.Boolean ? item.TryGetBoolean() : default(bool?);
        }

        #endregion

        #region Serialization/Deserialization of Models

        /// <summary>
        /// Serializes a model item
        /// </summary>
        /// <typeparam name="T">The model item type</typeparam>
        /// <param name="item">The instance of the model item</param>
        /// <returns>A serialized model item</returns>
        public static IJsonValue SerializeItem<T>(T item)
            where T : ISerializable<IJsonValue>, new()
        {
            // A null model is written as JSON null, not as an empty object.
            return item != null ? item.Serialize() : JsonValue.CreateNullValue();
        }

        /// <summary>
        /// Deserializes a model item
        /// </summary>
        /// <typeparam name="T">The model item type</typeparam>
        /// <param name="item">The serialized model item</param>
        /// <returns>A deserialized instance of a model item</returns>
        public static T DeserializeItem<T>(IJsonValue item)
            where T : ISerializable<IJsonValue>, new()
        {
            // Only a C# null gives default(T); a JSON null value is still passed to Deserialize on
            // a new instance.
            if (item == null)
            {
                return default(T);
            }
            else
            {
                T result = new T();
                result.Deserialize(item);
                return result;
            }
        }

        #endregion

        #region Serialization/Deserialization of List

        /// <summary>
        /// Serializes a list of model items to JSON array
        /// </summary>
        /// <typeparam name="T">The model item type</typeparam>
        /// <param name="list">The list of model items</param>
        /// <returns>A JSON array</returns>
        public static IJsonValue SerializeList<T>(IList<T> list)
            where T : ISerializable<IJsonValue>, new()
        {
            if (list == null)
            {
                return JsonValue.CreateNullValue();
            }
            else
            {
                // Items are serialized in list order; null entries become JSON null.
                JsonArray jsonList = JsonArray.CreateJsonArray();
                jsonList.Values.AddRange(list.Select(item => JsonSerializer.SerializeItem(item)));

                return jsonList;
            }
        }

        /// <summary>
        /// Deserializes a JSON array to a list of model items
        /// </summary>
        /// <typeparam name="T">The model item type</typeparam>
        /// <param name="list">The JSON array to deserialize</param>
        /// <returns>A list of model items</returns>
        public static IList<T> DeserializeList<T>(IJsonValue list)
            where T : ISerializable<IJsonValue>, new()
        {
            // Null and JSON null both give a null list, but any other non-array value throws.
            if (list == null || list.ValueType == JsonValueType.Null)
            {
                return null;
            }
            if (list.ValueType != JsonValueType.Array)
            {
                throw new InvalidOperationException();
            }

            List<T> result = new List<T>();
            // Each array entry goes through DeserializeItem, so JSON null entries become new
            // instances, not nulls.
            result.AddRange(list.GetArray().Values.Select(item => DeserializeItem<T>(item)));
            return result;
        }

        #endregion
    }
}
