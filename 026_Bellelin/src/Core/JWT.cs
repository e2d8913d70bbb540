using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Collections.ObjectModel;
using SELTEREL.JSON;
using Microsoft.IdentityModel.Tokens;
using Bellelin.Authorization.IAM;
using Bellelin.Core.Time;

namespace Bellelin.Core
{
    /// <summary>
    /// Standard JWT
    /// </summary>
    public class JWT
    {
        /// <summary>
        /// Backing field for Audience, kept so the setter can reject null.
        /// </summary>
        private string _Audience;

        /// <summary>
        /// Unique Id for this request
        /// </summary>
        public virtual string Id { get; set; }
        /// <summary>
        /// Audience for this request: the entity this request is intended for (e.g. the API)
        /// </summary>
        public virtual string Audience
        {
            get { return _Audience; }
            // A null audience throws here, so the constructor also throws ArgumentNullException
            // for a null audience.
            set { _Audience = value ?? throw new ArgumentNullException(nameof(Audience)); }
        }
        /// <summary>
        /// Time at which this request expires
        /// </summary>
        public virtual DateTime ExpirationTime { get; set; }
        /// <summary>
        /// Time at which this request was created
        /// </summary>
        public virtual DateTime IssuedAt { get; set; }
        /// <summary>
        /// Time before which this request is invalid
        /// </summary>
        public virtual DateTime NotBefore { get; set; }
        /// <summary>
        /// Signing algorithm to use
        /// </summary>
        public IJWTSigner Signer { get; set; }
        /// <summary>
        /// The issuer for this request
        /// </summary>
        public virtual string Issuer { get; set; }
        /// <summary>
        /// Subject of this request
        /// </summary>
        public virtual string Subject { get; set; }
        /// <summary>
        /// Additional claims for this request
        /// </summary>
        public virtual ReadOnlyDictionary<string, object> AdditionalClaims { get; protected set; }
        /// <summary>
        /// Type of this JWT
        /// </summary>
        public virtual string Type { get; } = "JWT";

        /// <summary>
        /// Standard JWT token
        /// </summary>
        /// <param name="audience">Audience for this request</param>
        /// <param name="issuedAt">Time at which this request was created</param>
        /// <param name="expirationTime">Time at which this request expires</param>
        /// <param name="notBefore">Time before which this request is invalid</param>
        /// <param name="additionalClaims">Additional claims for this request</param>
        /// <param name="signer">Signing algorithm to use</param>
        public JWT(string audience, DateTime issuedAt, DateTime expirationTime, DateTime notBefore, Dictionary<string, object> additionalClaims = null, IJWTSigner signer = null)
        {
            // Every instance gets a fresh random id, which becomes the "jti" claim.
            Id = Guid.NewGuid().ToString();
            Audience = audience;
            ExpirationTime = expirationTime;
            IssuedAt = issuedAt;
            NotBefore = notBefore;
            Signer = signer;
            // ReadOnlyDictionary wraps the given dictionary rather than copying it, so later
            // changes the caller makes to it show up in the claims.
            AdditionalClaims = new ReadOnlyDictionary<string, object>(additionalClaims ?? new Dictionary<string, object>());
        }

        /// <summary>
        /// Core claims for this request
        /// </summary>
        public virtual Dictionary<string, object> GetClaims()
        {
            // Times become whole Unix seconds in UTC; see ToUnixTimeSeconds.
            var claims = new Dictionary<string, object>()
            {
                ["jti"] = Id,
                ["aud"] = Audience,
                ["exp"] = ExpirationTime.ToUnixTimeSeconds(),
                ["iat"] = IssuedAt.ToUnixTimeSeconds(),
                ["nbf"] = NotBefore.ToUnixTimeSeconds()
            };
            if (Issuer != null) claims["iss"] = Issuer;
            if (Subject != null) claims["sub"] = Subject;
            // Additional claims are applied last, so a key such as "aud" or "exp" in
            // AdditionalClaims replaces the core value.
            foreach (var additionalClaim in AdditionalClaims)
            {
                claims[additionalClaim.Key] = additionalClaim.Value;
            }
            return claims;
        }

        /// <summary>
        /// Core header for this request
        /// </summary>
        public virtual Dictionary<string, object> GetHeader()
        {
            // With no Signer the header says "none" and GetEncodedString emits only two segments.
            return new Dictionary<string, object>() { ["typ"] = Type, ["alg"] = (Signer == null) ? "none" : Signer.GetAlgorithm() };
        }

        /// <summary>
        /// Payload of this request
        /// </summary>
        public virtual string GetPayload()
        {
            var header = GetHeader();
            var payload = GetClaims();
            // Produces "header.claims", which is the exact text the signer signs.
            return Encode(header) + "." + Encode(payload);
        }

        /// <summary>
        /// While the JWT is basically just a base64 encoded package, this function encodes the claims and header and also signs the package if Signer is defined
        /// </summary>
        public virtual string GetEncodedString()
        {
            string packageAsString = GetPayload();
            // Unsigned tokens have no trailing dot or third segment.
            if (Signer == null) return packageAsString;
            var signature = Signer.CreateSignature(packageAsString);
            var _ = Base64UrlEncoder.DecodeBytes(signature);
            return packageAsString + "." + signature;
        }

        /// <summary>
        /// Values that are null, or of a type not listed below (for example DateTime or float), are
        /// left out of the JSON without any error.
        /// </summary>
        private static string Encode(Dictionary<string, object> dictionary)
        {
            JsonObject jsonObject = JsonObject.CreateJsonObject();

            foreach (var keyAndValue in dictionary)
            {
                // Null-valued claims are omitted entirely rather than written as JSON null.
                if (keyAndValue.Value == null) continue;
                switch (keyAndValue.Value)
                {
                    case string value:
                        jsonObject.Properties.Add(keyAndValue.Key, JsonValue.CreateStringValue(value));
                        break;
                    case bool v:
                        jsonObject.Properties.Add(keyAndValue.Key, JsonValue.CreateBooleanValue(v));
                        break;
                    case int v:
                        jsonObject.Properties.Add(keyAndValue.Key, JsonValue.CreateNumberValue(v));
                        break;
                    case long v:
                        jsonObject.Properties.Add(keyAndValue.Key, JsonValue.CreateNumberValue(v));
                        break;
                    case double v:
                        jsonObject.Properties.Add(keyAndValue.Key, JsonValue.CreateNumberValue(v));
                        break;
                    case IJsonValue v:
                        jsonObject.Properties.Add(keyAndValue.Key, v);
                        break;
                }
            }

            string encodedString = jsonObject.Stringify();
            // Base64url without padding, so the output has no '+', '/' or '='.
            return Base64UrlEncoder.Encode(Encoding.UTF8.GetBytes(encodedString));
        }

        private static Dictionary<string, IJsonValue> Decode(string str)
        {
            // Restores the '=' padding that base64url strips. A 10-character segment has mod4 2
            // and gets "=="; a 12-character one has mod4 0 and gets none, since (4 - 0) % 4 is 0.
            var mod4 = str.Length % 4;
            var pad = string.Empty.PadRight((4 - mod4) % 4, '=');
            // Maps the URL-safe alphabet back to standard base64 before decoding. A bad character
            // or length surfaces as FormatException.
            var b64Decoded = Convert.FromBase64String(str.Replace('-', '+').Replace('_', '/') + pad);
            var jsonValue = new JsonReader(new StringReader(Encoding.UTF8.GetString(b64Decoded, 0, b64Decoded.Length))).ReadObject();
            return jsonValue.Properties;
        }

        /// <summary>
        /// Basic check on encoded structure of the JWT.
        /// </summary>
        /// <param name="jwt">The JWT string according to the encoded with dots structure</param>
        /// <returns>True if the structure is valid</returns>
        public static bool Validate(string jwt)
        {
            // A null jwt throws NullReferenceException here rather than returning false.
            var parts = jwt.Split('.');
            // Only the header and claims segments are decoded; a signature segment, if present, is
            // not examined.
            if (parts.Length < 2) return false;
            try
            {
                var _ = Decode(parts[0]);
                var claims = Decode(parts[1]);
            }
            catch(FormatException)
            {
                return false;
            }

            return true;
        }
    }
}
