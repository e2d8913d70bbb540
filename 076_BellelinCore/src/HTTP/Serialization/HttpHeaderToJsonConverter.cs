/*
 * Converts one HTTP header to a JSON object with two properties and back. The field name goes
 * through the shared token converter in both directions, and the field value is a plain JSON
 * string. A null header becomes JSON null, and JSON null reads back as null. Any other value that
 * is not an object is rejected. The header-list converter in this namespace calls Instance once
 * for each element.
 */
namespace Bellelin.Core.HTTP.Serialization
{
    using Conversion;

    using HTTP1_1;

    using SELTEREL.JSON;

    using System;
    using static Core.RFCs.RFC7230;
    using System.Collections.Generic;

    /// <summary>
    /// A converter between instances of <see cref="HttpHeader">HttpHeader</see> and instances of <see cref="IJsonValue">IJsonValue</see>.
    /// </summary>
    public
    class HttpHeaderToJsonConverter
    :   BaseBidirectionalConverter<HttpHeader, IJsonValue>
    {
        /// <summary>
        /// The keys come from the property names through nameof. Renaming FieldName or FieldValue
        /// therefore changes the JSON keys, and JSON written before the rename can no longer be
        /// read here.
        /// </summary>
        private const   string  PropertyNameFieldName   = nameof(HttpHeader.FieldName );
        private const   string  PropertyNameFieldValue  = nameof(HttpHeader.FieldValue);

        /// <summary>
        /// A singleton instance.
        /// </summary>
        public static
        IBidirectionalConverter<HttpHeader, IJsonValue>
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
        HttpHeaderToJsonConverter()
        {
            ExpectedType    = JsonValueType.Object;

            Instance        = new HttpHeaderToJsonConverter  ();
            return;
        }

        private
        HttpHeaderToJsonConverter()
        {
            return;
        }

        /////////////////////
        // implementation

        #region serialization

        /// <summary>
        /// Gets the JSON serialization of the 
        /// <see cref="HttpHeader">HttpHeader</see>.
        /// </summary>
        protected
        override
        IJsonValue
        Convert
        (
            HttpHeader          header
        )
        {
            IJsonValue  retVal;

            // A null header is not an error here. It becomes a JSON null, which the reading
            // direction turns back into null.
            if (header == null)     retVal = JsonValue.CreateNullValue();
            else
            {
                JsonObject      jObject = JsonObject.CreateJsonObject();
                Dictionary<string, IJsonValue>
                                dict    = jObject.Properties;

                IJsonValue  jFieldName  =
                TokenToJsonConverter
                .Instance
                .Convert(header.FieldName);
                dict.Add(PropertyNameFieldName, jFieldName);

                JsonValue   jFieldValue =
                JsonValue.CreateStringValue(header.FieldValue);
                dict.Add(PropertyNameFieldValue, jFieldValue);

                retVal = jObject;
            }

            return retVal;
        }

        /// <summary>
        /// Gets the
        /// <see cref="HttpHeader">HttpHeader</see>
        /// from its JSON serialization.
        /// </summary>
        protected
        override
        HttpHeader
        Convert
        (
            IJsonValue          serialized
        )
        {
            HttpHeader
                retVal = null;

            // A null C# reference is rejected. A JSON null value is different: it is accepted
            // below and yields a null header.
            if(serialized == null)                      throw new ArgumentNullException(nameof(serialized));

            if (serialized.ValueType != JsonValueType.Null)
            {
                if (serialized.ValueType != ExpectedType)
                throw new ArgumentException(
                    "Expected JSON value: " +Enum.GetName(typeof(JsonValueType), ExpectedType) + ". " +
                    "Received "             +Enum.GetName(typeof(JsonValueType), serialized.ValueType) + ".", nameof(serialized));

                Dictionary<string, IJsonValue>
                    jObject     = serialized.GetObject().Properties;

                // Dictionary indexing throws KeyNotFoundException when a key is absent. An object
                // missing either property therefore fails instead of producing a partial header.
                Token       fieldName   =
                            TokenToJsonConverter.Instance.Convert(jObject[PropertyNameFieldName]);

                string      fieldValue  = jObject[PropertyNameFieldValue].GetString();

                retVal  = new HttpHeader(fieldName, fieldValue);
            }

            return retVal;
        }

        #endregion
    }
}
