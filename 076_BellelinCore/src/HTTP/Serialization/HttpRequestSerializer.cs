namespace Bellelin.Core.HTTP.Serialization
{
    using Core.Serialization;

    using HTTP1_1;

    using SELTEREL.JSON;

    using System;
    using System.IO;
    using System.Text;

    /// <summary>
    /// A serializer and deserializer of <see cref="HttpRequest">HTTP requests</see>.
    /// </summary>
    public
    class HttpRequestSerializer
    :   BaseSerializer<HttpRequest, byte[]>
    {
        /// <summary>
        /// A singleton instance.
        /// </summary>
        public static
        ISerializer<HttpRequest, byte[]>
        Instance
        {
            get;
        }

        static
        HttpRequestSerializer()
        {

            Instance    = new HttpRequestSerializer()   ;
            return;
        }

        /// <summary>
        /// The full type name of JsonReader is written as a prefix in front of the JSON text, and
        /// Deserialize requires it before parsing anything.
        /// </summary>
        private
        readonly
        string              _SerializationImplementation
        =   typeof(JsonReader).FullName;

        private
        HttpRequestSerializer()
        {
            return;
        }

        /////////////////////
        // implementation

        #region IserializerOf<HttpRequest, byte[]>

        /// <summary>
        /// Gets the raw byte array serialization of the specified
        /// <see cref="HttpRequest">HttpRequest</see>.
        /// </summary>
        protected
        override
        byte[]
        Serialize
        (
            HttpRequest         deserialized
        )
        {
            // The output is the prefix followed by the JSON text, UTF-8 encoded; a null request
            // gives the prefix followed by JSON null.
            string  unencoded   =
            _SerializationImplementation
            +   HttpRequestToJsonConverter
                .Instance
                .Convert(deserialized)
                .Stringify();

            return Encoding.UTF8.GetBytes(unencoded);
        }

        /// <summary>
        /// Attempts to deserialize the raw byte array encoded in the specified
        /// <paramref name="serialized"/>
        /// and gets the resulting
        /// <see cref="HttpRequest">HttpRequest</see>
        /// if and when the attempt is completed successfully, or
        /// throws an exception / error when it fails.
        /// </summary>
        protected
        override
        HttpRequest
        Deserialize
        (
            byte[]              serialized
        )
        {
            if(serialized   == null)    throw new ArgumentNullException(nameof(serialized));

            HttpRequest retVal  ;

            string  unencoded   = Encoding.UTF8.GetString(serialized, 0, serialized.Length);
            // Input without the prefix fails at once with a FormatException and no inner
            // exception.
            if (!unencoded.StartsWith(_SerializationImplementation))
                throw new FormatException("The argument '"+nameof(serialized)+"' " +
                    "is not in a valid format to be deserialized as an " + typeof(HttpRequest).FullName + ".");

            try
            {

                // Only the text after the prefix is parsed as JSON.
                unencoded   = unencoded.Substring(_SerializationImplementation.Length)  ;

                IJsonValue json =
                new JsonReader(new StringReader(unencoded)).ReadToEnd();

                retVal  =
                HttpRequestToJsonConverter
                .Instance
                .Convert(json);
            }
            catch(Exception thrown)
            {

                // Every reader or converter failure is rewrapped as FormatException with the
                // original kept as the inner exception, so callers handle one exception type.
                throw new FormatException(
                    "The argument '"+nameof(serialized)+"' is not in a valid format " +
                    "to be deserialized as an " + typeof(HttpRequest).FullName + ".", thrown
                );
            }

            return retVal;
        }

        #endregion
    }
}
