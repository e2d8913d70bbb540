/*
 * Reads a JSON object from the service into a ServiceType with a required id, a required platform
 * matched against the known PlatformType values, and an optional name. One shared instance is
 * exposed through Instance, and only the reading direction is implemented.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Bellelin.Core.Serialization;
using SELTEREL.JSON;
using Bellelin.TV.UserProfile.Implementation.OTT;
using Bellelin.TV.UserProfile.OTT;
using ServiceType = Bellelin.TV.UserProfile.OTT.UserProfile.ServiceType;
using System.Linq;

namespace Bellelin.TV.UserProfile.Implementation.OTT.Serializers.Json
{
    internal class ServiceJsonSerializer : BaseSerializer<ServiceType, IJsonValue>
    {
        public static readonly ISerializer<ServiceType, IJsonValue> Instance = new ServiceJsonSerializer();

        private ServiceJsonSerializer()
        {
        }

        /// <summary>

        /// This SDK only reads these replies from the service; writing them back to JSON is not supported.

        /// </summary>

        protected override IJsonValue Serialize(ServiceType instance)

        {

            throw new NotSupportedException();

        }


        protected override ServiceType Deserialize(IJsonValue serialized)
        {
            if (serialized == null)
                throw new ArgumentNullException(nameof(serialized));
            if (serialized.ValueType != JsonValueType.Object)
                throw new ArgumentException(nameof(serialized));

            IReadOnlyDictionary<String, IJsonValue> values = serialized.GetObject().Properties;

            // id is mandatory; the indexer throws KeyNotFoundException when it is missing.
            ServiceId id = new ServiceId(values["id"].GetString());

            string platformTypeJsonValue = values["platform"].GetString();
            // The platform string must equal one of PlatformType.Values exactly, otherwise First
            // throws InvalidOperationException.
            ServiceType.PlatformType platform = ServiceType.PlatformType.Values.First(c => c.Value == platformTypeJsonValue);

            // name is the only optional field and becomes null when absent.
            String serviceName = (values.ContainsKey("name")) ? values["name"].GetString() : null;
            return new ServiceType(id, platform, serviceName);
        }
    }
}
