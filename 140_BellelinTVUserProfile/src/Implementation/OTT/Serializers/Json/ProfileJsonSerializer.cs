/*
 * Reads a JSON object from the profile service into a Profile, taking a required upid and an
 * optional preferred_username, nickname and picture. One shared instance is exposed through
 * Instance, and only the reading direction is implemented.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Serialization;
using Bellelin.TV.UserProfile.Implementation.OTT;
using Bellelin.TV.UserProfile.OTT;
using SELTEREL.JSON;

namespace Bellelin.TV.UserProfile.Implementation.OTT.Serializers.Json
{
    internal class ProfileJsonSerializer : BaseSerializer<Bellelin.TV.UserProfile.OTT.Profile, IJsonValue>
    {
        public static readonly ISerializer<Bellelin.TV.UserProfile.OTT.Profile, IJsonValue> Instance = new ProfileJsonSerializer();

        private ProfileJsonSerializer()
        {
        }

        /// <summary>

        /// This SDK only reads these replies from the service; writing them back to JSON is not supported.

        /// </summary>

        protected override IJsonValue Serialize(Bellelin.TV.UserProfile.OTT.Profile instance)

        {

            throw new NotSupportedException();

        }


        protected override Bellelin.TV.UserProfile.OTT.Profile Deserialize(IJsonValue serialized)
        {
            if (serialized == null)
                throw new ArgumentNullException(nameof(serialized));
            if (serialized.ValueType != JsonValueType.Object)
                throw new ArgumentException(nameof(serialized));

            IReadOnlyDictionary<String, IJsonValue> values = serialized.GetObject().Properties;

            // upid is mandatory: the dictionary indexer throws KeyNotFoundException if it is
            // missing, while the three other keys fall back to null.
            UpId upId = new UpId(values["upid"].GetString());

            String preferredUserName = (values.ContainsKey("preferred_username")) ? values["preferred_username"].GetString() : null;
            String nickname = (values.ContainsKey("nickname")) ? values["nickname"].GetString() : null;
            // A present picture value goes through new Uri(string), which throws
            // UriFormatException for a relative or malformed address such as "img/a.png".
            Uri pictureUri = (values.ContainsKey("picture")) ? new Uri(values["picture"].GetString()) : null;

            return new Bellelin.TV.UserProfile.OTT.Profile(upId, preferredUserName, nickname, pictureUri);
        }
    }
}
