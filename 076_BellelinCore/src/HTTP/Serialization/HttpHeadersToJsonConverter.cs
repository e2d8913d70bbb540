/*
 * Converts a list of HTTP headers to a JSON array and back. Every element goes through the
 * single-header converter's shared instance, so each array item has that converter's object shape.
 * A null list becomes JSON null, and JSON null reads back as a null list. Any other JSON value
 * type that is not an array makes reading throw.
 */
namespace Bellelin.Core.HTTP.Serialization
{
    using Conversion;

    using HTTP1_1;

    using SELTEREL.JSON;

    using System;
    using System.Linq;
    using System.Collections.Generic;

    /// <summary>
    /// A converter between lists of <see cref="HttpHeader">HttpHeader</see> and instances of <see cref="IJsonValue">IJsonValue</see>.
    /// </summary>
    public
    class HttpHeadersToJsonConverter
    :   BaseBidirectionalConverter<IList<HttpHeader>, IJsonValue>
    {
        /// <summary>
        /// A singleton instance.
        /// </summary>
        public static
        IBidirectionalConverter<IList<HttpHeader>, IJsonValue>
        Instance
        {
            get;
        }

        private
        static
        readonly
        JsonValueType
        ExpectedType;

        static
        HttpHeadersToJsonConverter()
        {
            // This type is compared only when reading non-null JSON.
            ExpectedType    = JsonValueType.Array;

            Instance   = new HttpHeadersToJsonConverter  ();
            return;
        }

        private
        HttpHeadersToJsonConverter()
        {
            return;
        }

        /////////////////////
        // implementation

        #region serialization

        /// <summary>
        /// Gets the JSON serialization of the 
        /// <see cref="HttpHeader">HttpHeaders</see>.
        /// </summary>
        protected
        override
        IJsonValue
        Convert
        (
            IList<HttpHeader>   headers
        )
        {
            IJsonValue  retVal;
            if (headers == null)    retVal = JsonValue.CreateNullValue();
            else
            {
                JsonArray   jArray  = JsonArray.CreateJsonArray();
                IList<IJsonValue>   jValues = jArray.Values;
                // Elements are converted in list order. Header order, including repeated field
                // names, is therefore kept in the array.
                foreach (HttpHeader header in headers)  jValues.Add(HttpHeaderToJsonConverter.Instance.Convert(header));
                retVal = jArray;
            }
            return retVal;
        }

        /// <summary>
        /// Gets the
        /// <see cref="HttpHeader">HttpHeaders</see>
        /// from its JSON serialization.
        /// </summary>
        protected
        override
        IList<HttpHeader>
        Convert
        (
            IJsonValue          json
        )
        {
            IList<HttpHeader>
                retVal = null;

            // A null reference is rejected, while a JSON null value is a valid encoding of a null
            // list.
            if(json == null)                                throw new ArgumentNullException(nameof(json));

            if (json.ValueType != JsonValueType.Null)
            {
                if (json.ValueType != ExpectedType)
                throw new ArgumentException(
                    "Expected JSON value: " +Enum.GetName(typeof(JsonValueType), ExpectedType) + ". " +
                    "Received "             +Enum.GetName(typeof(JsonValueType), json.ValueType) + ".", nameof(json));

                // Each item goes through the header converter, so one malformed item aborts the
                // whole read with that converter's exception. ToArray returns a fixed-size array,
                // and callers that Add or Remove on the returned list get NotSupportedException.
                // An empty JSON array gives an empty array, not null.
                retVal  =
                json
                .GetArray()
                .Values
                .Select(item => HttpHeaderToJsonConverter.Instance.Convert(item))
                .ToArray();
            }

            return retVal;
        }

        #endregion
    }
}
