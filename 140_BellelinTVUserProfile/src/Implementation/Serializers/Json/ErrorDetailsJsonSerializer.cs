/*
 * Reads a service error reply into ErrorDetails, requiring objectType and taking detail and
 * DRABETEC-SESSIONID when present. One shared instance is exposed through Instance, and only the
 * reading direction is implemented.
 */
using System;
using Bellelin.Core.Serialization;
using Bellelin.TV.UserProfile.Implementation.OTT;
using SELTEREL.JSON;

namespace Bellelin.TV.UserProfile.Implementation.Serializers.Json
{
    internal class ErrorDetailsJsonSerializer : BaseSerializer<ErrorDetails, IJsonValue>
    {
        public static readonly ISerializer<ErrorDetails, IJsonValue> Instance = new ErrorDetailsJsonSerializer();

        private ErrorDetailsJsonSerializer()
        {
        }

        /// <summary>

        /// This SDK only reads these replies from the service; writing them back to JSON is not supported.

        /// </summary>

        protected override IJsonValue Serialize(ErrorDetails instance)

        {

            throw new NotSupportedException();

        }


        protected override ErrorDetails Deserialize(IJsonValue serialized)
        {
            if (serialized == null)
                throw new ArgumentNullException(nameof(serialized));
            if (serialized.ValueType != JsonValueType.Object)
                throw new ArgumentException(nameof(serialized));

            var root = serialized.GetObject();
            // objectType is mandatory; a missing key throws KeyNotFoundException, so an error body
            // without it fails here instead of yielding partial details.
            var objectType = root.Properties["objectType"].GetString();
            var detail = (root.Properties.ContainsKey("detail")) ? root.Properties["detail"].GetString() : null;
            // The session id is read from the DRABETEC-SESSIONID key exactly as spelled, since
            // dictionary lookup depends on exact key text.
            var sessionId = (root.Properties.ContainsKey("DRABETEC-SESSIONID")) ? root.Properties["DRABETEC-SESSIONID"].GetString() : null;

            return new ErrorDetails(objectType, detail, sessionId);
        }
    }
}
