using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using Selberio.Core;

using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents a STB registration block.
    /// </summary>
    public partial class G_STBRegistration : 
        IValidatable, 
        ISerializer<G_STBRegistration, IEnumerable<XNode>>
    {
        /// <summary>
        /// The element name is G_NonSTBDeviceRegistration even though the class is named
        /// G_STBRegistration.
        /// </summary>
        internal const string TypeName = "G_NonSTBDeviceRegistration";

        /// <summary>
        /// Same names as the 5.1 block, plus DRMClientDeviceID, which is written after HWVersion.
        /// </summary>
        internal const string PropertySerialNumber = "SerialNum";
        internal const string PropertyCasDeviceId = "CASDeviceID";
        internal const string PropertyMac = "MAC";
        internal const string PropertyAccountPin = "AccountPIN";
        internal const string PropertyAccountNumber = "AccountNo";
        internal const string PropertyHardwareVersion = "HWVersion";
        internal const string PropertyDrmClientDeviceId = "DRMClientDeviceID";
        internal const string PropertyElectronicSerialNumber = "ESN";

        /// <summary>
        /// Gets or sets the serial number of the STB.
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// Gets or sets the CAS device id.
        /// </summary>
        public string CASDeviceId { get; set; }

        /// <summary>
        /// Gets or sets the MAC address of the STB.
        /// </summary>
        public string MAC { get; set; }

        /// <summary>
        /// Gets or sets the subscriber PIN code.
        /// </summary>
        public string AccountPIN { get; set; }

        /// <summary>
        /// Gets or sets the optional account number.
        /// </summary>
        public string AccountNumber { get; set; }

        /// <summary>
        /// Gets or sets the hardware version of the STB.
        /// </summary>
        public string HardwareVersion { get; set; }

        /// <summary>
        /// Gets or sets the DRM client device identifier.
        /// </summary>
        public string DrmClientDeviceId { get; set; }

        /// <summary>
        /// Gets or sets the electronic serial number.
        /// </summary>
        public string ElectronicSerialNumber { get; set; }
        
        #region IValidatable

        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <returns>True if <see cref="SerialNumber"/> and <see cref="AccountPIN"/> are properly set.</returns>
        public bool Validate()
        {
            // Serial number and PIN must be non-empty; every other field is optional.
            return
                !string.IsNullOrEmpty(this.SerialNumber) &&
                !string.IsNullOrEmpty(this.AccountPIN);
        }

        #endregion 
        
        #region Serialize/Deserialize

        /// <summary>
        /// Serializes the specified typed object.
        /// </summary>
        /// <param name="typedObject">The typed object.</param>
        /// <returns>The typed object serialized to XML.</returns>
        public IEnumerable<XNode> Serialize(G_STBRegistration typedObject)
        {
            // A null input returns null.
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                // Null optional fields drop out because XElement skips null content; the order of
                // elements follows these arguments.
                return new XElement(TypeName,
                    new XElement(PropertySerialNumber, typedObject.SerialNumber),
                    typedObject.CASDeviceId == null ? null : new XElement(PropertyCasDeviceId, typedObject.CASDeviceId),
                    typedObject.MAC == null ? null : new XElement(PropertyMac, typedObject.MAC),
                    new XElement(PropertyAccountPin, typedObject.AccountPIN),
                    typedObject.AccountNumber == null ? null : new XElement(PropertyAccountNumber, typedObject.AccountNumber),
                    typedObject.HardwareVersion == null ? null : new XElement(PropertyHardwareVersion, typedObject.HardwareVersion),
                    typedObject.DrmClientDeviceId == null ? null : new XElement(PropertyDrmClientDeviceId, typedObject.DrmClientDeviceId),
                    typedObject.ElectronicSerialNumber == null ? null : new XElement(PropertyElectronicSerialNumber, typedObject.ElectronicSerialNumber))
                    .Nodes();
            }

            return null;            
        }

        /// <summary>
        /// Serializes the specified typed object.
        /// </summary>
        /// <param name="typedObject">The typed object.</param>
        /// <returns>The typed object serialized to XML.</returns>
        public object Serialize(object typedObject)
        {
            // Any argument of another type becomes null and yields null.
            return this.Serialize(typedObject as G_STBRegistration);
        }

        /// <summary>
        /// Deserializes the specified serialized value.
        /// </summary>
        /// <param name="serialized">The serialized value.</param>
        /// <returns>The typed object deserialized from the XML stream.</returns>
        public object Deserialize(object serialized)
        {
            // A non-matching argument is passed on as null.
            return this.Deserialize(serialized as IEnumerable<XNode>);
        }

        #endregion
    }
}
