using System;
using Selberio.Core;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.Core.Enumeration;

namespace Bellelin.Authorization.IAM.ClientRegistration
{
    /// <summary>
    /// Registration reply that carries the credentials the service issued to the app; it
    /// round-trips through JSON under the keys ClientId and ClientSecret.
    /// </summary>
    public class ClientRegistrationSuccessResponse: ClientRegistrationResponse
    {
        private const string ClientIdKey = "ClientId";
        private const string ClientSecretKey = "ClientSecret";
        public virtual String ClientId { get; set; }
        public virtual String ClientSecret { get; set; }
        #region PROTECTED METHODS
        protected override void Deserialize(IJsonValue serialized)
        {
            // A null value or a non-object JSON value both end up as InvalidOperationException, so
            // a malformed reply never yields a half-filled response.
            var jsonObject = serialized?.GetObject();
            if (jsonObject == null)
            {
                throw new InvalidOperationException();
            }

            // Both keys must be present; the Properties indexer is relied on to reject a reply
            // that lacks either one.
            ClientId = JsonSerializer.DeserializeStringValue(jsonObject.Properties[ClientIdKey]);
            ClientSecret = JsonSerializer.DeserializeStringValue(jsonObject.Properties[ClientSecretKey]);
        }
        
        protected override IJsonValue Serialize()
        {
            // The keys written here must match the ones Deserialize reads, or a serialized
            // response cannot be read back.
            var jsonObject = JsonObject.CreateJsonObject();
            jsonObject.Properties.Add(ClientIdKey, JsonSerializer.SerializeValue(ClientId));
            jsonObject.Properties.Add(ClientSecretKey, JsonSerializer.SerializeValue(ClientSecret));
            return jsonObject;
        }
        #endregion

    }
}
