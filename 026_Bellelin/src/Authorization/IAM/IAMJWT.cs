using System;
using System.Linq;
using SELTEREL.JSON;
using Bellelin.Core;
using Bellelin.Core.Serialization;
using Bellelin.Core.Time;

namespace Bellelin.Authorization.IAM
{
    /// <summary>
    /// IAM JWT for the client_jwt parameter.
    /// </summary>
    public class IAMJWT : Bellelin.Core.JWT
    {
        /// <summary>
        /// Signing algorithm used for signing this request
        /// </summary>
        protected virtual string Algoritme { get; } = "ES256";

        /// <summary>
        /// IAM JWT
        /// </summary>
        /// <param name="audience">The audience for this request, which is typically the API</param>
        /// <param name="issuedAt">Time at which this request was issued</param>
        /// <param name="expirationTime">Time at which this request expires</param>
        /// <param name="additionalClaims">Any additional claims required for the request</param>
        /// <param name="signer">Method of signing</param>
        /// <param name="notBefore">Time before which this request is invalid</param>
        public IAMJWT(string audience, DateTime issuedAt, DateTime expirationTime, DateTime? notBefore = null, System.Collections.Generic.Dictionary<string, object> additionalClaims = null, IJWTSigner signer = null)
            : base(audience, issuedAt, expirationTime, DateTime.MaxValue, additionalClaims, signer)
        {
            // Sets the nullable NotBefore declared below. The base NotBefore stays
            // DateTime.MaxValue and is never read by GetClaims here, so "nbf" is omitted when this
            // is null.
            NotBefore = notBefore;
            // The issuer is fixed and also serves as the header "kid".
            Issuer = "BellelinTV";
        }

        /// <summary>
        /// Time before which this request is invalid
        /// </summary>
        public new DateTime? NotBefore { get; set; }

        /// <summary>
        /// Key id placed in the header of this request
        /// </summary>
        protected virtual string KeyID
        {
            get { return Issuer; }
        }

        /// <summary>
        /// Registered redirect Uris for the client_uuid requesting access
        /// </summary>
        public virtual System.Collections.Generic.IList<Uri> RedirectUris { get; set; }

        /// <summary>
        /// Permissible response types for the client_uuid requesting access
        /// </summary>
        public virtual System.Collections.Generic.IEnumerable<JWT.ResponseType> ResponseTypes { get; set; }

        /// <summary>
        /// Permissible scopes for the client_uuid requesting access
        /// </summary>
        public virtual System.Collections.Generic.IEnumerable<string> Scopes { get; set; }

        /// <summary>
        /// Grant types that a client may use
        /// </summary>
        public virtual System.Collections.Generic.IEnumerable<JWT.GrantType> GrantTypes { get; set; }

        /// <summary>
        /// Authentication method that the client_id will use at token endpoint 
        /// </summary>
        public virtual string TokenEndpointAuthMethod { get; set; }

        /// <summary>
        /// Application type
        /// </summary>
        public virtual string ApplicationType { get; set; }

        /// <summary>
        /// Name of client_uuid
        /// </summary>
        public virtual string ClientName { get; set; }

        /// <summary>
        /// Client's logo for UI
        /// </summary>
        public virtual Uri LogoUri { get; set; }

        /// <summary>
        /// IAM hardware information of the device
        /// </summary>
        public virtual JWT.HardwareInformation HardwareInformation { get; set; }

        /// <summary>
        /// Encoded SoftwareStatement
        /// </summary>
        public virtual string SoftwareStatement { get; set; }

        public override System.Collections.Generic.Dictionary<string, object> GetHeader()
        {
            System.Collections.Generic.Dictionary<string, object> header = base.GetHeader();
            // The header always carries Algoritme, replacing the base "alg", even when Signer is
            // null.
            this.AddOrUpdate(header, "alg", Algoritme);
            this.AddOrUpdate(header, "kid", KeyID);
            return header;
        }

        public override System.Collections.Generic.Dictionary<string, object> GetClaims()
        {
            // Built from scratch instead of from base.GetClaims so that the base non-nullable
            // NotBefore is never emitted.
            var claims = new System.Collections.Generic.Dictionary<string, object>
            {
                ["jti"] = Id,
                ["aud"] = Audience,
                ["exp"] = ExpirationTime.ToUnixTimeSeconds(),
                ["iat"] = IssuedAt.ToUnixTimeSeconds()
            };
            if (NotBefore.HasValue) this.AddOrUpdate(claims, "nbf", NotBefore.Value.ToUnixTimeSeconds());
            if (Issuer != null) this.AddOrUpdate(claims, "iss", Issuer);
            if (Subject != null) this.AddOrUpdate(claims, "sub", Subject);

            if (RedirectUris != null) this.AddOrUpdate(claims, "redirect_uris", RedirectUris.ToJson());
            // Emits the wire strings, for example ["code","token"], not the enumeration names.
            if (ResponseTypes != null) this.AddOrUpdate(claims, "response_types", ResponseTypes.Select(type => type.Value).ToJson());
            // Scopes are space-joined, so ["a","b"] becomes "a b" and an empty sequence becomes
            // "".
            if (Scopes != null) this.AddOrUpdate(claims, "scope", string.Join(" ", Scopes));
            if (GrantTypes != null) this.AddOrUpdate(claims, "grant_types", GrantTypes.Select(type => type.Value).ToJson());
            if (TokenEndpointAuthMethod != null) this.AddOrUpdate(claims, "token_endpoint_auth_method", TokenEndpointAuthMethod);
            if (ApplicationType != null) this.AddOrUpdate(claims, "application_type", ApplicationType);
            if (ClientName != null) this.AddOrUpdate(claims, "client_name", ClientName);
            if (LogoUri != null) this.AddOrUpdate(claims, "logo_uri", LogoUri.AbsoluteUri);
            if (SoftwareStatement != null) this.AddOrUpdate(claims, "software_statement", SoftwareStatement);
            // The cast is needed because the serializer is an explicit interface implementation,
            // and the protected Serialize is not reachable from here.
            if (HardwareInformation != null) this.AddOrUpdate(claims, "hardware_information", ((Bellelin.Core.Serialization.ISerializable<IJsonValue>)HardwareInformation).Serialize());

            // Additional claims are applied last, so they override every claim above, including
            // "iss" and "nbf".
            foreach (var additionalClaim in AdditionalClaims)
            {
                this.AddOrUpdate(claims, additionalClaim.Key, additionalClaim.Value);
            }

            return claims;
        }

        /// <summary>
        /// Upsert so that no key collision throws; the later value wins.
        /// </summary>
        private void AddOrUpdate<T>(System.Collections.Generic.Dictionary<string, T> dictionary, string key, T value)
        {
            if (dictionary.ContainsKey(key))
            {
                dictionary[key] = value;
            }
            else
            {
                dictionary.Add(key, value);
            }
        }
    }
}
