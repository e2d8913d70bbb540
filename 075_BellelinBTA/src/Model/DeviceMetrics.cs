using System;
using System.Collections.Generic;
using System.Xml.Linq;

using Bellelin.BTA.Parsers;

using Selberio.Core;

namespace Bellelin.BTA.Model
{
    /// <summary>
    ///     Represents the metrics of a device.
    /// </summary>
    public class DeviceMetrics :
        IValidatable,
        ISerializer<DeviceMetrics, IEnumerable<XNode>>
    {
        /// <summary>
        /// Wrapper element name; Serialize returns only its child nodes, so the caller supplies the
        /// outer element.
        /// </summary>
        internal const string TypeName = "Metrics";

        internal const string PropertyHeightInPixels = "HeightPixels";
        internal const string PropertyWidthInPixels = "WidthPixels";
        internal const string PropertyDensityInDpi = "densityDPI";

        /// <summary>
        /// Parser used by Deserialize; the constructors never leave it null.
        /// </summary>
        private readonly IParser<XElement, DeviceMetrics> _DeviceMetricsParser;

        /// <summary>
        ///     Initializes a new instance of the <see cref="DeviceMetrics" /> class.
        /// </summary>
        public DeviceMetrics() : this(ParserFactory.DeviceMetricsParser)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="DeviceMetrics" /> class.
        /// </summary>
        /// <param name="deviceMetricsParser">The device metrics parser.</param>
        /// <exception cref="System.ArgumentNullException">
        ///     deviceMetricsParser cannot be null.
        /// </exception>
        protected DeviceMetrics(IParser<XElement, DeviceMetrics> deviceMetricsParser)
        {
            // Fails at construction rather than on the first Deserialize call.
            _DeviceMetricsParser = deviceMetricsParser ?? throw new ArgumentNullException(nameof(deviceMetricsParser));
        }

        #region Properties

        /// <summary>
        ///     Gets or sets the height in pixels.
        /// </summary>
        public string HeightInPixels { get; set; }

        /// <summary>
        ///     Gets or sets the width in pixels.
        /// </summary>
        public string WidthInPixels { get; set; }

        /// <summary>
        ///     Gets or sets the density in DPI.
        /// </summary>
        public string DensityInDPI { get; set; }

        #endregion

        #region Methods

        /// <summary>
        ///     Validates this instance.
        /// </summary>
        /// <returns>True if the instance is valid.</returns>
        public bool Validate()
        {
            // All three values are strings and only null is rejected; their content is not checked
            // to be numeric.
            return this.HeightInPixels != null && this.WidthInPixels != null && this.DensityInDPI != null;
        }

        #endregion

        #region Serialize/Deserialize

        /// <summary>
        ///     Serializes the specified device metrics.
        /// </summary>
        /// <param name="typedObject">The device metrics.</param>
        /// <returns>The device metrics serialized to XML.</returns>
        public IEnumerable<XNode> Serialize(DeviceMetrics typedObject)
        {
            // A null input returns null instead of throwing.
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                // The "?? null" has no effect; after Validate all three values are non-null.
                return new XElement(TypeName,
                    new XElement(PropertyHeightInPixels, typedObject.HeightInPixels ?? null),
                    new XElement(PropertyWidthInPixels, typedObject.WidthInPixels ?? null),
                    new XElement(PropertyDensityInDpi, typedObject.DensityInDPI ?? null)).Nodes();
            }

            return null;
        }

        /// <summary>
        ///     Deserializes the specified serialized device metrics.
        /// </summary>
        /// <param name="serialized">The serialized device metrics.</param>
        /// <returns>The device metrics deserialized from the XML stream.</returns>
        public DeviceMetrics Deserialize(IEnumerable<XNode> serialized)
        {
            // The child nodes are wrapped in an enclosing element before they reach the parser.
            return _DeviceMetricsParser.Parse(serialized == null ? null : new XElement(TypeName, serialized));
        }

        /// <summary>
        ///     Serializes the specified device metrics.
        /// </summary>
        /// <param name="typedObject">The device metrics.</param>
        /// <returns>The device metrics serialized to XML.</returns>
        public object Serialize(object typedObject)
        {
            // Any argument of another type becomes null and yields null.
            return this.Serialize(typedObject as DeviceMetrics);
        }

        /// <summary>
        ///     Deserializes the specified serialized device metrics.
        /// </summary>
        /// <param name="serialized">The serialized device metrics.</param>
        /// <returns>The device metrics deserialized from the XML stream.</returns>
        public object Deserialize(object serialized)
        {
            // A non-matching argument is passed on as null.
            return this.Deserialize(serialized as IEnumerable<XNode>);
        }

        #endregion
    }
}
