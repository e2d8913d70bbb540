using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Linq;

using Selberio.Core;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents a G_5.1_STBRegistration block.
    /// </summary>
    public partial class G_51_STBRegistration : 
        IValidatable, 
        ISerializer<G_51_STBRegistration, IEnumerable<XNode>>
    {
        /// <summary>
        /// Wrapper element name; only its children are returned by Serialize.
        /// </summary>
        internal const string TypeName = "G_5.1_STBRegistration";

        /// <summary>
        /// These element names are written in this order: SerialNum, CASDeviceID, MAC, AccountPIN,
        /// AccountNo, HWVersion, ESN.
        /// </summary>
        internal const string PropertySerialNumber = "SerialNum";
        internal const string PropertyCasDeviceId = "CASDeviceID";
        internal const string PropertyMac = "MAC";
        internal const string PropertyAccountPin = "AccountPIN";
        internal const string PropertyAccountNumber = "AccountNo";
        internal const string PropertyHardwareVersion = "HWVersion";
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
        /// Gets or sets the electronic serial number.
        /// </summary>
        public string ElectronicSerialNumber { get; set; }

        #region IValidatable

        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <returns>True if <see cref="AccountPIN"/> and <see cref="SerialNumber"/> are properly set.</returns>
        public bool Validate()
        {
            // Only the PIN and serial number are required, and both must be non-empty. The
            // optional fields may be null.
            return
                !string.IsNullOrEmpty(this.AccountPIN) &&
                !string.IsNullOrEmpty(this.SerialNumber);
        }

        #endregion 
        
        #region Serialize/Deserialize

        /// <summary>
        /// Serializes the specified typed object.
        /// </summary>
        /// <param name="typedObject">The typed object.</param>
        /// <returns>The typed object serialized to XML.</returns>
        public IEnumerable<XNode> Serialize(G_51_STBRegistration typedObject)
        {
            // Stays null for a null input.
            IEnumerable<XNode> serializedObject = null;

            if (typedObject != null)
            {
                // Checked first, so the two required elements always carry non-empty text.
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                // Null optional fields yield null children, which XElement skips, so those
                // elements are left out entirely. An empty string still produces an empty element.
                serializedObject = new XElement(TypeName,
                    new XElement(PropertySerialNumber, typedObject.SerialNumber),
                    typedObject.CASDeviceId == null ? null : new XElement(PropertyCasDeviceId, typedObject.CASDeviceId),
                    typedObject.MAC == null ? null : new XElement(PropertyMac, typedObject.MAC),
                    new XElement(PropertyAccountPin, typedObject.AccountPIN),
                    typedObject.AccountNumber == null ? null : new XElement(PropertyAccountNumber, typedObject.AccountNumber),
                    typedObject.HardwareVersion == null ? null : new XElement(PropertyHardwareVersion, typedObject.HardwareVersion),
                    typedObject.ElectronicSerialNumber == null ? null : new XElement(PropertyElectronicSerialNumber, typedObject.ElectronicSerialNumber))
                    .Nodes();
            }

            return serializedObject;
        }

        /// <summary>
        /// Serializes the specified typed object.
        /// </summary>
        /// <param name="typedObject">The typed object.</param>
        /// <returns>The typed object serialized to XML.</returns>
        public object Serialize(object typedObject)
        {
            // Any argument of another type becomes null and yields null.
            return this.Serialize(typedObject as G_51_STBRegistration);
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
