/*
 * Builds a UserProfileSet from a reply whose tokens array holds one signed token per profile and
 * whose is_partial flag marks an incomplete list. Each token's middle segment is base64url-decoded
 * into JSON, wrapped with the raw token in a JWTUserProfile, and passed to
 * JWTUserProfileToUserProfileConverter. One shared instance is exposed through Instance, and only
 * the reading direction is implemented.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using SELTEREL.JSON;
using Microsoft.IdentityModel.Tokens;
using Bellelin.Authorization.IAM;
using Bellelin.Core.Conversion;
using Bellelin.Core.Serialization;
using Bellelin.TV.UserProfile.Implementation.OTT;
using Bellelin.TV.UserProfile.Implementation.OTT.Converters;
using Bellelin.TV.UserProfile.OTT;

namespace Bellelin.TV.UserProfile.Implementation.OTT.Serializers.Json
{
    internal class UserProfileSetJsonSerializer : BaseSerializer<UserProfileSet, IJsonValue>
    {
        public static readonly ISerializer<UserProfileSet, IJsonValue> Instance = new UserProfileSetJsonSerializer();

        private UserProfileSetJsonSerializer()
        {
        }

        /// <summary>

        /// This SDK only reads these replies from the service; writing them back to JSON is not supported.

        /// </summary>

        protected override IJsonValue Serialize(UserProfileSet instance)

        {

            throw new NotSupportedException();

        }


        protected override UserProfileSet Deserialize(IJsonValue serialized)
        {
            if (serialized == null)
                throw new ArgumentNullException(nameof(serialized));
            if (serialized.ValueType != JsonValueType.Object)
                throw new ArgumentException(nameof(serialized));

            var root = serialized.GetObject();

            // Stays null, not empty, when the reply has no tokens key, and is passed to
            // UserProfileSet that way.
            IReadOnlyList<Bellelin.TV.UserProfile.OTT.UserProfile> userProfiles = default(IReadOnlyList<Bellelin.TV.UserProfile.OTT.UserProfile>);
            bool isPartial = false;

            if (root.Properties.ContainsKey("tokens"))
            {
                var tokens = root.Properties["tokens"].GetArray();
                var serializer = JWTUserProfileToUserProfileConverter.Instance;

                // ToList runs every decode here, so one token that cannot be decoded fails the
                // whole set rather than a later enumeration.
                userProfiles = tokens.Values.Select(token => DecodeAndDeserializeToken(token.GetString(), serializer)).ToList();
            }

            if (root.Properties.ContainsKey("is_partial"))
            {
                // Without is_partial the set is treated as complete (false).
                isPartial = root.Properties["is_partial"].GetBoolean();
            }


            return new UserProfileSet(userProfiles, isPartial);
        }

        private static Bellelin.TV.UserProfile.OTT.UserProfile DecodeAndDeserializeToken(String token, IConverter<JWTUserProfile, Bellelin.TV.UserProfile.OTT.UserProfile> userProfileSerializer)
        {
            // A token has the form header.payload.signature, so for "aaa.bbb.ccc" only "bbb" is
            // decoded; a token without any dot throws IndexOutOfRangeException.
            var json = Base64UrlEncoder.Decode(token.Split('.')[1]);
            var body = new JsonReader(new StringReader(json)).ReadObject();
            // The original token string travels with its parsed body so the converter receives
            // both.
            return userProfileSerializer.Convert(new JWTUserProfile(token, body));
        }
    }
}
