using System;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents the "RegisterDeviceDoc" from BTA.
    /// </summary>
    public class BTADocRegisterDevice : BaseBTADoc<BTADocRegisterDevice>
    {
        /// <summary>
        /// Defines type name.
        /// </summary>
        public const string TypeName = "RegisterDeviceDoc";

        /// <summary>
        /// Defines property name.
        /// </summary>
        public const string PropertyDeviceType = "DeviceType";
        /// <summary>
        /// Defines property name.
        /// </summary>
        public const string PropertyDeviceSubType = "DeviceSubType";
        /// <summary>
        /// Defines property name.
        /// </summary>
        public const string PropertyDeviceMDP = "DeviceMDP";
        /// <summary>
        /// Defines property name.
        /// </summary>
        public const string PropertyIsSessionBasedRegistration = "SessionBasedRegistration";
        /// <summary>
        /// Defines property name.
        /// </summary>
        public const string PropertySessionDeviceIdLifeTimeInSeconds = "SessionDeviceIDLifeTime";

        /// <summary>
        /// Defines property name.
        /// </summary>
        public const string PropertyDeviceName = "DeviceName";
        /// <summary>
        /// Defines property name.
        /// </summary>
        public const string PropertySoftwareVersion = "SWVersion";
        /// <summary>
        /// Defines property name.
        /// </summary>
        public const string PropertyIpAddress = "IPAddress";
        /// <summary>
        /// Defines property name.
        /// </summary>
        public const string PropertyOtherDeviceRegistration = "G_OtherDeviceRegistration";
        /// <summary>
        /// Defines property name.
        /// </summary>
        public const string PropertySetTopBoxRegistration = "G_STBregistration";

        /// <summary>
        /// Gets or sets the type of the device.
        /// </summary>
        [DataMember(Name = "DeviceType")]
        public T_RegisteredDeviceType DeviceType { get; set; }
        /// <summary>
        /// Gets or sets the type of the device sub.
        /// </summary>
        [DataMember(Name = "DeviceSubType")]
        public T_RegisteredDeviceSubType DeviceSubType { get; set; }
        /// <summary>
        /// Gets or sets the device MDP name.
        /// </summary>
        [DataMember(Name = "DeviceMDP")]
        public T_MDPName DeviceMDP { get; set; }

        /// <summary>
        /// Gets or sets wether registration is done within a session.
        /// </summary>
        [DataMember(Name = "SessionBasedRegistration")]
        public bool? IsSessionBasedRegistration { get; set; }

        /// <summary>
        /// Gets or sets the session device id life time in seconds.
        /// </summary>
        [DataMember(Name = "SessionDeviceIDLifeTime")]
        public int? SessionDeviceIdLifeTimeInSeconds { get; set; }

        /// <summary>
        /// Gets or sets the name of the user device.
        /// </summary>
        [DataMember(Name = "DeviceName")]
        public string DeviceName { get; set; }
        /// <summary>
        /// Gets or sets the software version of the device.
        /// </summary>
        [DataMember(Name = "SWVersion")]
        public string SoftwareVersion { get; set; }
        /// <summary>
        /// Gets or sets the device Ip address.
        /// </summary>
        [DataMember(Name = "IPAddress")]
        public string IpAddress { get; set; }

        /// <summary>
        /// Gets or sets the a others device registration.
        /// </summary>
        /// <remarks>Mandatory if DeviceType is different from STB.</remarks>
        [DataMember(Name = "G_OtherDeviceRegistration")]
        public G_OtherDeviceRegistration OtherDeviceRegistration { get; set; }

        /// <summary>
        /// Gets or sets the set top box registration.
        /// </summary>
        [DataMember(Name = "G_STBregistration")]
        public G_STBRegistration SetTopBoxRegistration { get; set; }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns>true, if valid, else false.</returns>
        public override bool Validate()
        {
            // The check is by reference, so Undefined is taken to be a single shared instance. An
            // equal but separate instance would pass.
            if (object.ReferenceEquals(this.DeviceType, T_RegisteredDeviceType.Undefined))
            {
                return false;
            }
            if (object.ReferenceEquals(this.DeviceMDP, T_MDPName.Undefined))
            {
                return false;
            }
            // SoftwareVersion has to be non-empty here, which is stricter than the null-only
            // checks used elsewhere.
            if (string.IsNullOrEmpty(this.SoftwareVersion))
            {
                return false;
            }

            // When OtherDeviceRegistration is set, it alone is validated and SetTopBoxRegistration
            // is not checked. One of the two is required.
            if (this.OtherDeviceRegistration != null)
            {
                return this.OtherDeviceRegistration.Validate();
            }
            return this.SetTopBoxRegistration == null ? false : this.SetTopBoxRegistration.Validate();
        }

        /// <summary>
        /// Serializes the specified typed object.
        /// </summary>
        /// <param name="typedObject">The serialize object.</param>
        /// <returns>The serialize object.</returns>
        public override XDocument Serialize(BTADocRegisterDevice typedObject)
        {
            XDocument result = null;

            // There is no null check here, unlike the other documents, so a null argument throws
            // NullReferenceException.
            if (!typedObject.Validate())
            {
                throw new InvalidOperationException("Validate failed.");
            }

            // DeviceType and DeviceMDP are written by Name, and Validate has already ruled out
            // Undefined. The optional nullable values are written only when they have a value. The
            // registration chosen matches Validate: Other if it is set, otherwise STB, which
            // Validate guarantees is non-null.
            result = new XDocument(
                new XElement(BaseBTADoc<BTADocRegisterDevice>.TypeName,
                new XElement(TypeName,
                new XElement(PropertyDeviceType, typedObject.DeviceType.Name),
                typedObject.DeviceSubType == null ? null : new XElement(PropertyDeviceSubType, typedObject.DeviceSubType.Name),
                new XElement(PropertyDeviceMDP, typedObject.DeviceMDP.Name),
                typedObject.IsSessionBasedRegistration == null ? null : new XElement(PropertyIsSessionBasedRegistration, typedObject.IsSessionBasedRegistration.Value),
                typedObject.SessionDeviceIdLifeTimeInSeconds == null ? null : new XElement(PropertySessionDeviceIdLifeTimeInSeconds, typedObject.SessionDeviceIdLifeTimeInSeconds.Value),
                typedObject.DeviceName == null ? null : new XElement(PropertyDeviceName, typedObject.DeviceName),
                new XElement(PropertySoftwareVersion, typedObject.SoftwareVersion),
                typedObject.IpAddress == null ? null : new XElement(PropertyIpAddress, typedObject.IpAddress),
                typedObject.OtherDeviceRegistration == null ? typedObject.SetTopBoxRegistration.Serialize(typedObject.SetTopBoxRegistration) : typedObject.OtherDeviceRegistration.Serialize(typedObject.OtherDeviceRegistration)
                )));
            return result;
        }

        /// <summary>
        /// Deserializes the specified x document.
        /// </summary>
        /// <param name="xdocument">The x document.</param>
        /// <returns>The object from XDocument.</returns>
        public override BTADocRegisterDevice Deserialize(XDocument xdocument)
        {
            throw new NotSupportedException();
        }
    }
}
