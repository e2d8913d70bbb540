/*
 * Holds the client id and secret returned by a successful registration. It maps them to and from a
 * JSON object under the keys ClientId and ClientSecret, and both directions use the same keys, so
 * output from Serialize can be read back by Deserialize.
 */
using System;
using SELTEREL.JSON;
using Bellelin.Authorization.IAM.JWT;

namespace Bellelin.Authorization.IAM.ClientRegistration
{
    public class ClientRegistrationSuccessResponse : ClientRegistrationResponse
    {
        private const string ClientIdKey = "ClientId";
        private const string ClientSecretKey = "ClientSecret";

        public virtual string ClientId { get; set; }

        public virtual string ClientSecret { get; set; }

        protected override void Deserialize(IJsonValue serialized)
        {
            JsonObject jsonObject = serialized?.GetObject();

            // A null input and a null result from GetObject both end here with
            // InvalidOperationException, before any property is read.
            if(jsonObject == null)
            {
                throw new InvalidOperationException();
            }

            this.ClientId = JsonSerializer.DeserializeStringValue(jsonObject.Properties[ClientIdKey]);
            this.ClientSecret = JsonSerializer.DeserializeStringValue(jsonObject.Properties[ClientSecretKey]);
        }

        protected override IJsonValue Serialize()
        {
            JsonObject serialized = JsonObject.CreateJsonObject();

            serialized.Properties.Add(ClientIdKey, JsonSerializer.SerializeValue(ClientId));
            serialized.Properties.Add(ClientSecretKey, JsonSerializer.SerializeValue(ClientSecret));

            return serialized;
        }

    }
}
