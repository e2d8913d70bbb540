using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents the "G_STBDeviceUpdate" type from BTA.
    /// </summary>
    public class G_STBDeviceUpdate_v51 : Selberio.Core.IValidatable, Selberio.Core.ISerializer<G_PersonalDeviceUpdate, IEnumerable<XNode>>
    {
        /// <summary>
        /// Defines the type name.
        /// </summary>
        public const string TypeName = "G_STBDeviceUpdate";

        /// <summary>
        /// Defines the "HWVersion" name.
        /// </summary>
        public const string PropertyHardwareVersion = "HWVersion";

        /// <summary>
        /// Defines the property "ESN" name.
        /// </summary>
        public const string PropertyESN = "ESN";

        /// <summary>
        /// Defines the property "VideoQualityInterest" name.
        /// </summary>
        public const string PropertyVideoQualityInterest = "VQII";




        /// <summary>
        /// Gets or sets the hardware version.
        /// </summary>
        [DataMember(Name = "HWVersion")]
        public string HardwareVersion { get; set; }

        /// <summary>
        /// Gets or sets the electronic identifier (ESN)
        /// </summary> 
        [DataMember(Name = "ESN")]
        public string ElectronicSerialNumber { get; set; }

        /// <summary>
        /// Gets or sets the video quality interest
        /// </summary>
        [DataMember(Name = "VQII")]
        public T_VQI VideoQualityInterest { get; set; }


        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns>true, if valid.</returns>
        public bool Validate()
        {
            // ElectronicSerialNumber and VideoQualityInterest are optional, and only
            // HardwareVersion is checked.
            if (this.HardwareVersion == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Serializes the specified typed object.
        /// </summary>
        /// <param name="typedObject">The typed object.</param>
        /// <returns>The object serialized.</returns>
        public IEnumerable<XNode> Serialize(G_PersonalDeviceUpdate typedObject)
        {
            // The values are read from this instance, not the argument. The optional fields are
            // left out when null, and VideoQualityInterest is written by its Name. Only the child
            // nodes are returned, and the caller wraps them.
            return new XElement(TypeName,
                new XElement(PropertyHardwareVersion, this.HardwareVersion),
                this.ElectronicSerialNumber == null ? null : new XElement(PropertyESN, this.ElectronicSerialNumber),
                this.VideoQualityInterest == null ? null : new XElement(PropertyVideoQualityInterest, this.VideoQualityInterest.Name)
                ).Nodes();
        }

        /// <summary>
        /// Deserializes the specified serialized.
        /// </summary>
        /// <param name="serialized">The serialized.</param>
        /// <returns><see cref="G_PersonalDeviceUpdate"/>.</returns>
        public G_PersonalDeviceUpdate Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Serializes the specified typed object.
        /// </summary>
        /// <param name="typedObject">The typed object.</param>
        /// <returns>The object serialized.</returns>
        public object Serialize(object typedObject)
        {
            // The cast result does not matter because Serialize reads this instance.
            return this.Serialize(typedObject as G_PersonalDeviceUpdate);
        }

        /// <summary>
        /// Deserializes the specified serialized.
        /// </summary>
        /// <param name="serialized">The serialized.</param>
        /// <returns>The object deserialized.</returns>
        public object Deserialize(object serialized)
        {
            return this.Deserialize(serialized as IEnumerable<XNode>);
        }
    }
}
