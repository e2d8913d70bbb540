/*
 * Turns a decoded JWT payload into a user profile. It reads the standard claims (sub, iss, iat,
 * exp, aud, jti) and the nested auth, service, profile and role objects. Each nested object is
 * handed to its own JSON serializer. Two optional boolean flags end up null when they are absent.
 * The raw token string is kept alongside the parsed values.
 */
using System;
using System.Text;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.UserProfile.Implementation.OTT.Converters
{
    internal class JWTUserProfileToUserProfileConverter: BaseConverter<JWTUserProfile, TV.UserProfile.OTT.UserProfile>
    {
        #region Constructors
        private JWTUserProfileToUserProfileConverter() {}
        #endregion

        #region Methods
        /// <summary>
        /// The body must be a JSON object, otherwise an ArgumentException is thrown. Every claim
        /// except the two optional flags is read through the indexer without a presence check.
        /// </summary>
        protected override TV.UserProfile.OTT.UserProfile Convert(JWTUserProfile source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            var jsonBody = source.JsonBody;

            if (jsonBody.ValueType != JsonValueType.Object)
            {
                throw new ArgumentException("jsonBody is of invalid type", nameof(source));
            }

            string token = source.JWT;
            var jsonObject = jsonBody.GetObject();
            var properties = jsonObject.Properties;
            string subject =  properties["sub"].GetString();
            string issuer =  properties["iss"].GetString();
            // iat is seconds since the Unix epoch. For example, iat 1700000000 with exp 1700003600
            // gives a validity of 3600 seconds, which is one hour.
            var issuedAt = Bellelin.Core.Time.DateTimeUtility.FromUnixEpochTime(TimeSpan.FromSeconds(properties["iat"].GetNumber()));
            // "exp" is an epoch time like "iat", so the duration is the span between the two.
            var validForDuration = TimeSpan.FromSeconds(properties["exp"].GetNumber() - properties["iat"].GetNumber());
            string audience = properties["aud"].GetString();
            string identifier = properties["jti"].GetString();

            
            // The source IP is nested one level down, as auth.source_ip, rather than being a
            // top-level claim.
            var authSourceIp = new TV.UserProfile.OTT.UserProfile.AuthSourceIp(properties["auth"].GetObject().Properties["source_ip"].GetString());
            var serviceJsonObject = properties["service"].GetObject();
            var serviceType = Serializers.Json.ServiceJsonSerializer.Instance.Deserialize(serviceJsonObject);
            var profileJsonObject = properties["profile"].GetObject();
            var profile = Serializers.Json.ProfileJsonSerializer.Instance.Deserialize(profileJsonObject);
            var roleJsonObject = properties["role"].GetObject();
            var role = Serializers.Json.RoleJsonSerializer.Instance.Deserialize(roleJsonObject);
            // Null means the claim was absent from the token, which is distinct from an explicit
            // false.
            bool? isFailsafe = null;
            if (properties.TryGetValue("is_failsafe", out var isFailsafeValue))
            {
                isFailsafe = isFailsafeValue.GetBoolean();
            }
            bool? isLinecheckBased = null;
            if (properties.TryGetValue("is_linecheck_based", out var isLineCheckBasedValue))
            {
                isLinecheckBased = isLineCheckBasedValue.GetBoolean();
            }
            // The token, the claims and the nested values are passed in one constructor call, so a
            // claim that fails to read above means no profile is created.
            var result = new TV.UserProfile.OTT.UserProfile(token, subject, issuer, issuedAt, validForDuration, audience, identifier, authSourceIp, serviceType, profile, role, isFailsafe, isLinecheckBased);
            
            return result;
        }
        #endregion

        #region Fields
        public static readonly IConverter<JWTUserProfile, TV.UserProfile.OTT.UserProfile> Instance =
                new JWTUserProfileToUserProfileConverter();
        #endregion
    }
}
