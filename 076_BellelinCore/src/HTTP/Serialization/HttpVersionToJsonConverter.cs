/*
 * Converts an HTTP version to a JSON object with numeric Major and Minor properties and back. When
 * reading, the numbers are cast to ushort values for the version's constructor. A null version
 * maps to JSON null and back, and any other value that is not an object throws. The request and
 * response converters in this namespace call Instance for their version parts.
 */
namespace Bellelin.Core.HTTP.Serialization
{
    using Conversion;

    using HTTP1_1;

    using SELTEREL.JSON;

    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A converter between instances of <see cref="HttpVersion">HttpVersion</see> and instances of <see cref="IJsonValue">IJsonValue</see>.
    /// </summary>
    public
    class HttpVersionToJsonConverter
    :   BaseBidirectionalConverter<HttpVersion, IJsonValue>
    {
        private
        static
        readonly
        JsonValueType
        ExpectedType;

        /// <summary>
        /// These keys are literals, not nameof, so they stay "Major" and "Minor" even if
        /// HttpVersion's members are renamed.
        /// </summary>
        private const   string  PropertyNameMajor = "Major";
        private const   string  PropertyNameMinor = "Minor";

        /// <summary>
        /// A singleton instance.
        /// </summary>
        public static
        IBidirectionalConverter<HttpVersion, IJsonValue>
        Instance
        {
            get;
        }

        static
        HttpVersionToJsonConverter()
        {
            ExpectedType    = JsonValueType.Object;

            Instance        = new HttpVersionToJsonConverter ();
            return;
        }

        private
        HttpVersionToJsonConverter()
        {
            return;
        }

        /////////////////////
        // implementation

        #region serialization

        /// <summary>
        /// Gets the JSON serialization of the 
        /// <see cref="HttpVersion">HttpVersion</see>.
        /// </summary>
        protected
        override
        IJsonValue
        Convert
        (
            HttpVersion         version
        )
        {
            IJsonValue  retVal;

            if (version == null)    retVal = JsonValue.CreateNullValue();
            else
            {
                JsonObject  jObject = JsonObject.CreateJsonObject();

                // For version 1.1, this produces an object whose Major and Minor properties are
                // both the number 1.
                JsonValue   jMajor  = JsonValue.CreateNumberValue(version.Major);
                JsonValue   jMinor  = JsonValue.CreateNumberValue(version.Minor);

                jObject.Properties.Add(PropertyNameMajor, jMajor);
                jObject.Properties.Add(PropertyNameMinor, jMinor);

                retVal = jObject;
            }

            return retVal;
        }

        /// <summary>
        /// Gets the
        /// <see cref="HttpVersion">HttpVersion</see>
        /// from its JSON serialization.
        /// </summary>
        protected
        override
        HttpVersion
        Convert
        (
            IJsonValue          json
        )
        {
            HttpVersion retVal  = null;

            // A null reference is an argument error. A JSON null value is a valid serialized null
            // version.
            if(json == null)                        throw new ArgumentNullException(nameof(json));

            if (json.ValueType != JsonValueType.Null)
            {
                if (json.ValueType != ExpectedType)
                throw new ArgumentException(
                    "Expected JSON value: " +Enum.GetName(typeof(JsonValueType), ExpectedType) + ". " +
                    "Received "             +Enum.GetName(typeof(JsonValueType), json.ValueType) + ".", nameof(json));

                Dictionary<string, IJsonValue>
                    jObject = json.GetObject().Properties;

                // Both keys are required, because a missing one makes the indexer throw
                // KeyNotFoundException. The casts drop any fraction, so a Major of 1.9 reads as 1.
                ushort major  = (ushort)jObject[PropertyNameMajor].GetNumber()  ;
                ushort minor  = (ushort)jObject[PropertyNameMinor].GetNumber()  ;

                retVal  = new HttpVersion(major, minor);
            }

            return retVal;
        }

        #endregion
    }
}
