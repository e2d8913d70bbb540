using System;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents a BTA update device docs.
    /// </summary>
    public class BTADocUpdateDevice : BaseBTADoc<BTADocUpdateDevice>
    {
        /// <summary>
        /// Defines the type name.
        /// </summary>
        public const string TypeName = "UpdateDeviceDoc";

        /// <summary>
        /// Defines the "DeviceName" name.
        /// </summary>
        public const string PropertyDeviceName = "DeviceName";

        /// <summary>
        /// Defines the "IPAddress "name.
        /// </summary>
        public const string PropertyIpAddress = "IPAddress";

        /// <summary>
        /// Defines the "SWVersion" name.
        /// </summary>
        public const string PropertySoftwareVersion = "SWVersion";

        /// <summary>
        /// Defines the "PersonalDeviceUpdate" name.
        /// </summary>
        public const string PropertyPersonalDeviceUpdate = "G_PersonalDeviceUpdate";

        /// <summary>
        /// Defines the "SetTopBoxDeviceUpdate" name.
        /// </summary>
        public const string PropertySetTopBoxDeviceUpdate = "G_STBDeviceUpdate";

        /// <summary>
        /// Defines the "SessionBasedDeviceUpdate" name.
        /// </summary>
        public const string PropertySessionBasedDeviceUpdate = "G_SessionBasedDeviceUpdate";

        /// <summary>
        /// Defines the "DRMClientDeviceId" name.
        /// </summary>
        public const string PropertyDRMClientDeviceId = "DRMClientDeviceID";

        /// <summary>
        /// Gets or sets the name of the device.
        /// </summary>
        [DataMember(Name = "DeviceName")]
        public string DeviceName { get; set; }

        /// <summary>
        /// Gets or sets the software version.
        /// </summary>
        [DataMember(Name = "SWVersion")]
        public string SoftwareVersion { get; set; }

        /// <summary>
        /// Gets or sets the ip address.
        /// </summary>
        [DataMember(Name = "IPAddress")]
        public string IpAddress { get; set; }

        /// <summary>
        /// Gets or sets the personal device update.
        /// </summary>
        [DataMember(Name = "G_PersonalDeviceUpdate")]
        public G_PersonalDeviceUpdate PersonalDeviceUpdate { get; set; }

        /// <summary>
        /// Gets or sets the set top box device update.
        /// </summary>
        [DataMember(Name = "G_STBDeviceUpdate")]
        public G_STBDeviceUpdate SetTopBoxDeviceUpdate { get; set; }

        /// <summary>
        /// Gets or sets the session based device update.
        /// </summary>
        [DataMember(Name = "G_SessionBasedDeviceUpdate")]
        public G_SessionBasedDeviceUpdate SessionBasedDeviceUpdate { get; set; }

        /// <summary>
        /// Gets or sets the DRM client device id.
        /// </summary>
        [DataMember(Name = "DRMClientDeviceID")]
        public string DRMClientDeviceId { get; set; }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns>true, if valid, else false.</returns>
        public override bool Validate()
        {
            // Only null is rejected here, so an empty version passes, unlike in registration.
            if (this.SoftwareVersion == null)
            {
                return false;
            }

            // Only the first non-null update group is validated, in the order personal, set-top
            // box, session based. One group is required.
            if (this.PersonalDeviceUpdate != null)
            {
                return this.PersonalDeviceUpdate.Validate();
            }

            if (this.SetTopBoxDeviceUpdate != null)
            {
                return SetTopBoxDeviceUpdate.Validate();
            }

            return this.SessionBasedDeviceUpdate == null ? false : this.SessionBasedDeviceUpdate.Validate();
        }

        /// <summary>
        /// Serializes the specified typed object.
        /// </summary>
        /// <param name="typedObject">The typed object.</param>
        /// <returns><see cref="XDocument"/>.</returns>
        /// <exception cref="System.InvalidOperationException">Validate failed.</exception>
        public override XDocument Serialize(BTADocUpdateDevice typedObject)
        {
            XDocument result = null;

            // A null argument gives a null result.
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new System.InvalidOperationException("Validate failed.");
                }

                // Every non-null update group is written, even though only the first one was
                // validated. Null groups and null optional strings are left out of the output.
                result = new XDocument(
                    new XElement(BaseBTADoc<BTADocUpdateDevice>.TypeName,
                        new XElement(TypeName,
                        typedObject.DeviceName == null ? null : new XElement(PropertyDeviceName, typedObject.DeviceName),
                        typedObject.IpAddress == null ? null : new XElement(PropertyIpAddress, typedObject.IpAddress),
                        new XElement(PropertySoftwareVersion, typedObject.SoftwareVersion),
                        typedObject.PersonalDeviceUpdate?.Serialize(typedObject.PersonalDeviceUpdate),
                        typedObject.SetTopBoxDeviceUpdate?.Serialize(typedObject.SetTopBoxDeviceUpdate),
                        typedObject.SessionBasedDeviceUpdate?.Serialize(typedObject.SessionBasedDeviceUpdate),
                        typedObject.DRMClientDeviceId == null ? null : new XElement(PropertyDRMClientDeviceId, typedObject.DRMClientDeviceId)
                    )));
            }
            return result;
        }

        /// <summary>
        /// Deserializes the specified x document.
        /// </summary>
        /// <param name="xdocument">The x document.</param>
        /// <returns>The object deserialized.</returns>
        public override BTADocUpdateDevice Deserialize(XDocument xdocument)
        {
            throw new NotSupportedException();
        }
    }
}
