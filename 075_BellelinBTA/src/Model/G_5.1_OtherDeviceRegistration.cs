using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Linq;

using Selberio.Core;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents a G_5.1_OtherDeviceRegistration block.
    /// </summary>
    public partial class G_51_OtherDeviceRegistration : 
        IValidatable, 
        ISerializer<G_51_OtherDeviceRegistration, IEnumerable<XNode>>
    {
        /// <summary>
        /// The dot in "G_5.1" is part of the element name; the class name drops it because C#
        /// identifiers cannot contain one.
        /// </summary>
        internal const string TypeName = "G_5.1_OtherDeviceRegistration";

        /// <summary>
        /// XML element name for the device info.
        /// </summary>
        internal const string PropertyXDeviceInfo = "X-DeviceInfo";

        /// <summary>
        /// Gets or sets the device information.
        /// </summary>
        public T_XDeviceInfo XDeviceInfo { get; set; }

        #region IValidatable

        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <returns>True if <see cref="XDeviceInfo"/> is set and valid.</returns>
        public bool Validate()
        {
            // A missing XDeviceInfo counts as invalid rather than throwing.
            return this.XDeviceInfo?.Validate() ?? false;
        }

        #endregion
        
        #region Serialize/Deserialize

        /// <summary>
        /// Serializes the specified typed object.
        /// </summary>
        /// <param name="typedObject">The typed object.</param>
        /// <returns>The typed object serialized to XML.</returns>
        public IEnumerable<XNode> Serialize(G_51_OtherDeviceRegistration typedObject)
        {
            // Stays null for a null input.
            IEnumerable<XNode> serializedObject = null;

            if (typedObject != null)
            {
                // Unlike the sibling classes, this throws InvalidDataContractException rather than
                // InvalidOperationException.
                if (!typedObject.Validate())
                {
                    throw new InvalidDataContractException("Validate failed.");
                }

                // Only the child nodes of the wrapper are returned, so TypeName itself never
                // appears in the output.
                serializedObject = new XElement(TypeName,
                    typedObject.XDeviceInfo.Serialize(typedObject.XDeviceInfo))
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
            return this.Serialize(typedObject as G_51_OtherDeviceRegistration);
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
