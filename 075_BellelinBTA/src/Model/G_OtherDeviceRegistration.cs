using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using Selberio.Core;

using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents a G_OtherDeviceRegistration block.
    /// </summary>
    public partial class G_OtherDeviceRegistration : 
        IValidatable, 
        ISerializer<G_OtherDeviceRegistration, IEnumerable<XNode>>
    {
        /// <summary>
        /// Wrapper element name; only its child nodes are returned.
        /// </summary>
        internal const string TypeName = "G_OtherDeviceRegistration";

        /// <summary>
        /// The device info element name here is "T_X-DeviceInfo", unlike the "X-DeviceInfo" used by
        /// the 5.1 block.
        /// </summary>
        internal const string PropertyXDeviceInfo = "T_X-DeviceInfo";
        internal const string PropertyDrmClientDeviceId = "DRMClientDeviceID";

        /// <summary>
        /// Gets or sets the device information.
        /// </summary>
        public T_XDeviceInfo XDeviceInfo { get; set; }

        /// <summary>
        /// Gets or sets the DRM client device identifier.
        /// </summary>
        public string DRMClientDeviceId { get; set; }

        #region IValidatable

        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <returns>True if <see cref="XDeviceInfo"/> is set and valid.</returns>
        public bool Validate()
        {
            // A missing XDeviceInfo counts as invalid. DRMClientDeviceId is optional and is not
            // checked.
            return this.XDeviceInfo?.Validate() ?? false;
        }

        #endregion
        
        #region Serialize/Deserialize

        /// <summary>
        /// Serializes the specified typed object.
        /// </summary>
        /// <param name="typedObject">The typed object.</param>
        /// <returns>The typed object serialized to XML.</returns>
        public IEnumerable<XNode> Serialize(G_OtherDeviceRegistration typedObject)
        {
            // A null input returns null.
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                // DRMClientDeviceID is omitted when null; a null child is ignored by XElement.
                return new XElement(TypeName,
                    typedObject.XDeviceInfo.Serialize(typedObject.XDeviceInfo),
                    typedObject.DRMClientDeviceId == null ? null : new XElement(PropertyDrmClientDeviceId, typedObject.DRMClientDeviceId))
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
            return this.Serialize(typedObject as G_OtherDeviceRegistration);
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
