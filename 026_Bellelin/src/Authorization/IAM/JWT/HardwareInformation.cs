/*
 * Holds device details and converts them to and from a JSON object whose keys come from four
 * overridable key properties, so both directions stay in step. The explicit interface methods
 * forward to protected virtual Serialize and Deserialize, letting subclasses change the format;
 * IAMJWT casts to the interface to put the result in its hardware_information claim. Serializing
 * leaves out empty parts, and deserializing only overwrites properties whose keys are present.
 */
using System.Collections.Generic;
using System.Linq;
using SELTEREL.JSON;
using Bellelin.Core;
using Bellelin.Core.Serialization;

namespace Bellelin.Authorization.IAM.JWT
{
    public class HardwareInformation : Bellelin.Core.Serialization.ISerializable<IJsonValue>
    {
        #region Public Properties
        /// <summary>
        /// Serial number of device
        /// </summary>
        public virtual string SerialNumber { get; set; }
        /// <summary>
        /// Mac addresses of the device
        /// </summary>
        public virtual IEnumerable<string> MacAddresses { get; set; }
        /// <summary>
        /// OS version for the device
        /// </summary>
        public virtual string OSVersion { get; set; }
        /// <summary>
        /// Model version for the device
        /// </summary>
        public virtual string ModelVersion { get; set; }

        void Bellelin.Core.Serialization.ISerializable<IJsonValue>.Deserialize(IJsonValue serialized)
        {
            Deserialize(serialized);
        }

        IJsonValue Bellelin.Core.Serialization.ISerializable<IJsonValue>.Serialize()
        {
            return Serialize();
        }
        #endregion

        /// <summary>
        /// Strings that are null, empty or whitespace are omitted; a null MacAddresses is omitted,
        /// while an empty sequence becomes an empty JSON array.
        /// </summary>
        protected virtual IJsonValue Serialize()
        {
            var serialized = JsonObject.CreateJsonObject();
            if (!string.IsNullOrWhiteSpace(SerialNumber))
                serialized.Properties.Add(SerialNumberKey, JsonValue.CreateStringValue(SerialNumber));
            if (MacAddresses != null)
                serialized.Properties.Add(MacAddressesKey, MacAddresses.ToJson());
            if (!string.IsNullOrWhiteSpace(OSVersion))
                serialized.Properties.Add(OSVersionKey, JsonValue.CreateStringValue(OSVersion));
            if (!string.IsNullOrWhiteSpace(ModelVersion))
                serialized.Properties.Add(ModelNumberKey, JsonValue.CreateStringValue(ModelVersion));
            return serialized;
        }

        protected virtual void Deserialize(IJsonValue serialized)
        {
            // Anything but a JSON object is rejected with ArgumentException before any property is
            // touched.
            if (serialized.ValueType != JsonValueType.Object) throw new System.ArgumentException("Can't deserialize the given object.");
            var serObj = serialized.GetObject();
            if (serObj.Properties.ContainsKey(SerialNumberKey))
                SerialNumber = serObj.Properties[SerialNumberKey].GetString();
            // The MAC list is replaced by a new list read from the array's string items; a missing
            // key keeps the current list.
            if (serObj.Properties.ContainsKey(MacAddressesKey))
                MacAddresses = serObj.Properties[MacAddressesKey].GetArray().Values.Select(value => value.GetString()).ToList();
            if (serObj.Properties.ContainsKey(OSVersionKey))
                OSVersion = serObj.Properties[OSVersionKey].GetString();
            if (serObj.Properties.ContainsKey(ModelNumberKey))
                ModelVersion = serObj.Properties[ModelNumberKey].GetString();
        }

        protected virtual string SerialNumberKey { get; } = "hardware_serial_number";
        protected virtual string MacAddressesKey { get; } = "hardware_mac_addresses";
        protected virtual string OSVersionKey { get; } = "hardware_os_version";
        /// <summary>
        /// ModelVersion travels under this key, so the JSON name says model number while the
        /// property says model version.
        /// </summary>
        protected virtual string ModelNumberKey { get; } = "hardware_model_number";
    }
}
