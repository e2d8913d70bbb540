/*
 * Converts an HTTP request to a JSON object with five properties (URI, method, version, headers
 * and payload) and back. Each part is handed to its own converter's shared instance. Writing and
 * reading use the same key constants, so the two directions match. A null request maps to JSON
 * null and back, and a non-null value that is not an object throws. The request serializer in this
 * namespace calls Instance in both directions and wraps any exception raised while reading in a
 * FormatException.
 */
namespace Bellelin.Core.HTTP.Serialization
{
    using Conversion;

    using HTTP1_1;

    using SELTEREL.JSON;

    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A converter between instances of <see cref="HttpRequest">HttpRequest</see> and instances of <see cref="IJsonValue">IJsonValue</see>.
    /// </summary>
    internal
    class HttpRequestToJsonConverter
    :   BaseBidirectionalConverter<HttpRequest, IJsonValue>
    {
        private const   string  PropertyNameVersion  = nameof(HttpRequest.Version);
        private const   string  PropertyNameUri      = nameof(HttpRequest.Uri);
        /// <summary>
        /// This key is a literal rather than nameof(HttpRequest.RequestMethod), so the JSON key is
        /// "Method" while the property is RequestMethod. Renaming that property leaves this key
        /// unchanged.
        /// </summary>
        private const   string  PropertyNameMethod   = "Method";
        private const   string  PropertyNameHeaders  = nameof(HttpRequest.Headers);
        private const   string  PropertyNamePayload  = nameof(HttpRequest.Payload);

        private
        static
        readonly
        JsonValueType
        ExpectedType;

        /// <summary>
        /// A singleton instance.
        /// </summary>
        public static
        IBidirectionalConverter<HttpRequest, IJsonValue>
        Instance
        {
            get;
        }

        static
        HttpRequestToJsonConverter()
        {
            // This type is compared only when reading. JSON null is accepted before the check is
            // made.
            ExpectedType                        = JsonValueType.Object;
            Instance    = new HttpRequestToJsonConverter ();
            return;
        }

        private
        HttpRequestToJsonConverter()
        {
            return;
        }

        /////////////////////
        // implementation

        #region serialization

        /// <summary>
        /// Gets the JSON serialization of the 
        /// <see cref="HttpRequest">HttpRequest</see>.
        /// </summary>
        protected
        override
        IJsonValue
        Convert
        (
            HttpRequest         request
        )
        {
            IJsonValue  retVal  ;

            if (request == null)    retVal = JsonValue.CreateNullValue();
            else
            {
                JsonObject      jObject = JsonObject.CreateJsonObject();

                // Each part is converted before it is added to the object. An exception from any
                // nested converter therefore leaves the method without returning a partly built
                // object.
                IJsonValue  jUri    = UriToJsonConverter.Instance.Convert(request.Uri)                      ;
                jObject.Properties.Add(PropertyNameUri,     jUri)   ;

                IJsonValue  jMethod = RequestMethodToJsonConverter.Instance.Convert(request.RequestMethod)  ;
                jObject.Properties.Add(PropertyNameMethod,  jMethod);

                IJsonValue  jVersion= HttpVersionToJsonConverter.Instance.Convert(request.Version);
                jObject.Properties.Add(PropertyNameVersion, jVersion);

                IJsonValue  jHeaders= HttpHeadersToJsonConverter.Instance.Convert(request.Headers);
                jObject.Properties.Add(PropertyNameHeaders, jHeaders);

                IJsonValue  jBody   = PayloadToJsonConverter.Instance.Convert(request.Payload);
                jObject.Properties.Add(PropertyNamePayload, jBody)  ;

                retVal = jObject;
            }

            return retVal;
        }

        /// <summary>
        /// Gets the
        /// <see cref="HttpRequest">HttpRequest</see>
        /// from its JSON serialization.
        /// </summary>
        protected
        override
        HttpRequest
        Convert
        (
            IJsonValue          json
        )
        {
            HttpRequest retVal  = null;

            // A null reference is an argument error. A JSON null value is a valid serialized null
            // request.
            if(json == null)    throw new ArgumentNullException(nameof(json));

            if (json.ValueType != JsonValueType.Null)
            {
                if (json.ValueType != ExpectedType)
                throw new ArgumentException(
                    "Expected JSON value: " +Enum.GetName(typeof(JsonValueType), ExpectedType) + ". " +
                    "Received "             +Enum.GetName(typeof(JsonValueType), json.ValueType) + ".", nameof(json));

                Dictionary<string, IJsonValue>
                    jMap    = json.GetObject().Properties;

                // Keys are looked up by name, so the order of properties inside the JSON object
                // does not matter. However, all five keys must be present, or the Dictionary
                // indexer throws KeyNotFoundException. The initializer runs in the listed order,
                // so a bad version fails before the method, URI, headers or payload are read.
                retVal  = new HttpRequest()
                {
                    Version         =   HttpVersionToJsonConverter.Instance.Convert(jMap[PropertyNameVersion]),
                    RequestMethod   =   RequestMethodToJsonConverter.Instance.Convert(jMap[PropertyNameMethod]),
                    Uri             =   UriToJsonConverter.Instance.Convert(jMap[PropertyNameUri]),
                    Headers         =   HttpHeadersToJsonConverter.Instance.Convert(jMap[PropertyNameHeaders]),
                    Payload         =   PayloadToJsonConverter.Instance.Convert(jMap[PropertyNamePayload]),
                };
            }

            return retVal;
        }

        #endregion
    }
}
