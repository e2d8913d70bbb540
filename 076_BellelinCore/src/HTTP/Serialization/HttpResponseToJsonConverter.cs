/*
 * Converts an HTTP response to a JSON object holding its status code, version, headers and
 * payload, and back. Each part goes through its own converter's shared instance, and the same four
 * key constants are used for writing and reading. A null response maps to JSON null, and JSON null
 * maps back to null. Any other value that is not an object throws an ArgumentException. The
 * response serializer in this namespace calls Instance in both directions.
 */
namespace Bellelin.Core.HTTP.Serialization
{
    using Conversion;

    using HTTP1_1;

    using SELTEREL.JSON;

    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A converter between instances of <see cref="HttpResponse">HttpResponse</see> and instances of <see cref="IJsonValue">IJsonValue</see>.
    /// </summary>
    internal
    class HttpResponseToJsonConverter
    :   BaseBidirectionalConverter<HttpResponse, IJsonValue>
    {
        /// <summary>
        /// The keys come from the HttpResponse property names through nameof. Renaming a property
        /// changes its key, and JSON written before the rename would then be missing that key when
        /// read.
        /// </summary>
        private const   string  PropertyNameStatusCode  = nameof(HttpResponse.StatusCode);
        private const   string  PropertyNameVersion     = nameof(HttpResponse.Version);
        private const   string  PropertyNameHeaders     = nameof(HttpResponse.Headers);
        private const   string  PropertyNamePayload     = nameof(HttpResponse.Payload);

        private
        static
        readonly
        JsonValueType
        ExpectedType;

        /// <summary>
        /// A singleton instance.
        /// </summary>
        public static
        IBidirectionalConverter<HttpResponse, IJsonValue>
        Instance
        {
            get;
        }

        static
        HttpResponseToJsonConverter()
        {
            ExpectedType                        = JsonValueType.Object;
            Instance    = new HttpResponseToJsonConverter ();
            return;
        }

        private
        HttpResponseToJsonConverter()
        {
            return;
        }

        /////////////////////
        // implementation

        #region serialization

        /// <summary>
        /// Gets the JSON serialization of the 
        /// <see cref="HttpResponse">HttpResponse</see>.
        /// </summary>
        protected
        override
        IJsonValue
        Convert
        (
            HttpResponse        response
        )
        {
            IJsonValue  retVal;

            // A null response is written as JSON null rather than rejected, and it reads back as a
            // null response.
            if (response == null)   retVal = JsonValue.CreateNullValue();
            else
            {
                JsonObject      jObject = JsonObject.CreateJsonObject();

                // The nested converters' overrides for headers and version write JSON null when
                // those parts are null. Such parts read back as null rather than failing.
                IJsonValue  jStatusCode = StatusCodeToJsonConverter.Instance.Convert(response.StatusCode)              ;
                jObject.Properties.Add(PropertyNameStatusCode,  jStatusCode);

                IJsonValue  jVersion    = HttpVersionToJsonConverter.Instance.Convert(response.Version)                ;
                jObject.Properties.Add(PropertyNameVersion,     jVersion)   ;

                IJsonValue  jHeaders    = HttpHeadersToJsonConverter.Instance.Convert(response.Headers)                ;
                jObject.Properties.Add(PropertyNameHeaders,     jHeaders)   ;

                IJsonValue  jBody       = PayloadToJsonConverter.Instance.Convert(response.Payload)                     ;
                jObject.Properties.Add(PropertyNamePayload,     jBody)      ;

                retVal = jObject;
            }

            return retVal;
        }

        /// <summary>
        /// Gets the
        /// <see cref="HttpResponse">HttpResponse</see>
        /// from its JSON serialization.
        /// </summary>
        protected
        override
        HttpResponse
        Convert
        (
            IJsonValue          json
        )
        {
            HttpResponse    retVal  = null;

            // A null reference is an argument error. A JSON null value is a valid serialized null
            // response.
            if(json == null)    throw new ArgumentNullException(nameof(json));

            if (json.ValueType != JsonValueType.Null)
            {
                if (json.ValueType != ExpectedType)
                throw new ArgumentException(
                    "Expected JSON value: " +Enum.GetName(typeof(JsonValueType), ExpectedType) + ". " +
                    "Received "             +Enum.GetName(typeof(JsonValueType), json.ValueType) + ".", nameof(json));

                Dictionary<string, IJsonValue>
                    jMap    = json.GetObject().Properties;

                // All four keys are required, and a missing one throws KeyNotFoundException from
                // the indexer. Headers are read first and version last, the reverse of the write
                // order. As a result, which nested error appears first differs from the writing
                // side.
                retVal  = new HttpResponse()
                {
                    Headers         =   HttpHeadersToJsonConverter.Instance.Convert(jMap[PropertyNameHeaders]),
                    Payload         =   PayloadToJsonConverter.Instance.Convert   (jMap[PropertyNamePayload]),
                    StatusCode      =   StatusCodeToJsonConverter.Instance.Convert(jMap[PropertyNameStatusCode]),
                    Version         =   HttpVersionToJsonConverter.Instance.Convert(jMap[PropertyNameVersion]),
                };
            }

            return retVal;
        }

        #endregion
    }
}
