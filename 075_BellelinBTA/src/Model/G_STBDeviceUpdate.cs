using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents the "G_STBDeviceUpdate" type from BTA.
    /// </summary>
    public class G_STBDeviceUpdate : Selberio.Core.IValidatable, Selberio.Core.ISerializer<G_PersonalDeviceUpdate, IEnumerable<XNode>>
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
        /// Gets or sets the hardware version.
        /// </summary>
        [DataMember(Name = "HWVersion")]
        public string HardwareVersion { get; set; }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns>true, if valid.</returns>
        public bool Validate()
        {
            // Only HardwareVersion is required.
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
            // The argument is ignored and the output is built from this instance. The method
            // returns the child nodes without the wrapper element. A null HardwareVersion gives an
            // empty HWVersion element, which Validate is there to prevent.
            return new XElement(TypeName,
                new XElement(PropertyHardwareVersion, this.HardwareVersion)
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
            // A value of another type becomes null, but because the argument is unused this has no
            // effect on the output.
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
