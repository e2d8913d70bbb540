using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using Selberio.Core;

using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents a G_X-DeviceInfoSequence block.
    /// </summary>
    public partial class G_XDeviceInfoSequence : 
        IValidatable, 
        ISerializer<G_XDeviceInfoSequence, IEnumerable<XNode>>
    {
        /// <summary>
        /// Wrapper element name; only its child nodes are returned.
        /// </summary>
        internal const string TypeName = "G_X-DeviceInfoSequence";
        
        internal const string PropertyOS = "OS";
        internal const string PropertyManufacturer = "Manufacturer";
        internal const string PropertyModel = "Model";
        internal const string PropertyModelVersion = "ModelVersion";
        internal const string PropertySdkVersion = "SDKVersion";
        internal const string PropertyMetrics = "Metrics";
        internal const string PropertyHardwareDeviceId = "HWDeviceId";
        /// <summary>
        /// These element names are written in declaration order, with each optional one left out
        /// when null.
        /// </summary>
        internal const string PropertyFriendlyName = "FriendlyName";

        /// <summary>
        /// Gets or sets the operating system.
        /// </summary>
        public T_XDeviceOS OS { get; set; }

        /// <summary>
        /// Gets or sets the manufacturer.
        /// </summary>
        public string Manufacturer { get; set; }

        /// <summary>
        /// Gets or sets the model.
        /// </summary>
        public string Model { get; set; }

        /// <summary>
        /// Gets or sets the model version.
        /// </summary>
        public string ModelVersion { get; set; }

        /// <summary>
        /// Gets or sets the SDKVersion.
        /// </summary>
        public string SDKVersion { get; set; }

        /// <summary>
        /// Gets or sets the device metrics.
        /// </summary>
        public DeviceMetrics Metrics { get; set; }

        /// <summary>
        /// Gets or sets the hardware device id.
        /// </summary>
        public string HardwareDeviceId { get; set; }

        /// <summary>
        /// Gets or sets the friendly name.
        /// </summary>
        public string FriendlyName { get; set; }

        #region IValidatable

        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <returns>True if <see cref="Manufacturer"/> and <see cref="Model"/> are properly set.</returns>
        public bool Validate()
        {
            // Only null is rejected for Manufacturer and Model; empty strings pass.
            return
                this.Manufacturer != null &&
                this.Model != null;
        }

        #endregion
        
        #region Serialize/Deserialize

        /// <summary>
        /// Serializes the specified typed object.
        /// </summary>
        /// <param name="typedObject">The typed object.</param>
        /// <returns>The typed object serialized to XML.</returns>
        public IEnumerable<XNode> Serialize(G_XDeviceInfoSequence typedObject)
        {
            // A null input returns null.
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                // Nested Metrics run their own validation and may throw. OS writes its Value, not
                // the object.
                return new XElement(TypeName,
                    typedObject.OS == null ? null : new XElement(PropertyOS, typedObject.OS.Value),
                    new XElement(PropertyManufacturer, typedObject.Manufacturer),
                    new XElement(PropertyModel, typedObject.Model),
                    typedObject.ModelVersion == null ? null : new XElement(PropertyModelVersion, typedObject.ModelVersion),
                    typedObject.SDKVersion == null ? null : new XElement(PropertySdkVersion, typedObject.SDKVersion),
                    typedObject.Metrics == null ? null : new XElement(PropertyMetrics, typedObject.Metrics.Serialize(typedObject.Metrics)),
                    typedObject.HardwareDeviceId == null ? null : new XElement(PropertyHardwareDeviceId, typedObject.HardwareDeviceId),
                    typedObject.FriendlyName == null ? null : new XElement(PropertyFriendlyName, typedObject.FriendlyName))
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
            return this.Serialize(typedObject as G_XDeviceInfoSequence);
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
