/*
 * Reads a JSON object holding an app_profile string into a Role by matching that string against
 * the known AppProfile values. One shared instance is exposed through Instance, and only the
 * reading direction is implemented.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Bellelin.Core.Serialization;
using Bellelin.TV.UserProfile.Implementation.OTT;
using Bellelin.TV.UserProfile.OTT;
using SELTEREL.JSON;

namespace Bellelin.TV.UserProfile.Implementation.OTT.Serializers.Json
{
    internal class RoleJsonSerializer : BaseSerializer<Bellelin.TV.UserProfile.OTT.Role, IJsonValue>
    {
        public static readonly ISerializer<Bellelin.TV.UserProfile.OTT.Role, IJsonValue> Instance = new RoleJsonSerializer();

        private RoleJsonSerializer()
        {
        }

        /// <summary>

        /// This SDK only reads these replies from the service; writing them back to JSON is not supported.

        /// </summary>

        protected override IJsonValue Serialize(Bellelin.TV.UserProfile.OTT.Role instance)

        {

            throw new NotSupportedException();

        }


        protected override Bellelin.TV.UserProfile.OTT.Role Deserialize(IJsonValue serialized)
        {
            if (serialized == null)
                throw new ArgumentNullException(nameof(serialized));
            if (serialized.ValueType != JsonValueType.Object)
                throw new ArgumentException(nameof(serialized));

            IReadOnlyDictionary<String, IJsonValue> values = serialized.GetObject().Properties;

            // app_profile is mandatory; a missing key throws KeyNotFoundException from the
            // indexer.
            String appProfileString = values["app_profile"].GetString();
            // Matching uses exact string equality, so a value differing only in letter case finds
            // nothing, and First then throws InvalidOperationException.
            AppProfile appProfile = AppProfile.Values.First(c => c.Value == appProfileString);

            return new Bellelin.TV.UserProfile.OTT.Role(appProfile);
        }
    }
}
