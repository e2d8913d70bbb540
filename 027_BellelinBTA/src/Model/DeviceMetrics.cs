/*
 * Models a device's screen metrics as three string values and converts them to and from XML.
 * Serialize checks that all three are set, builds a Metrics wrapper element and returns only its
 * child nodes, so the wrapper name never appears in the result. Deserialize does the reverse: it
 * wraps the given nodes in a Metrics element again and hands that element to the parser, which
 * produces the new instance. The parser is fixed at construction. The public constructor takes it
 * from ParserFactory, and subclasses may pass their own or override the DeviceMetricsParser
 * property.
 */
using Selberio.Core;
using Bellelin.BTA.Parsers;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class DeviceMetrics
            : IValidatable, ISerializer<DeviceMetrics, IEnumerable<XNode>>
    {
        public const string TypeName = "Metrics";

        public const string PropertyHeightInPixels = "HeightPixels";
        public const string PropertyWidthInPixels = "WidthPixels";
        public const string PropertyDensityInDPI = "densityDPI";

        private readonly IParser<XElement, DeviceMetrics> _DeviceMetricsParser;

        public DeviceMetrics()
            : this(ParserFactory.DeviceMetricsParser)
        {
        }
        
        protected DeviceMetrics(IParser<XElement, DeviceMetrics> deviceMetricsParser)
        {
            // A null parser is rejected here, so Deserialize never has to check for one later.
            _DeviceMetricsParser = deviceMetricsParser ?? throw new ArgumentNullException(nameof(deviceMetricsParser));
        }

        /// <summary>
        /// Deserialize reads the parser through this virtual property rather than the field, so an
        /// override here wins over the constructor argument.
        /// </summary>
        protected virtual IParser<XElement, DeviceMetrics> DeviceMetricsParser { get { return _DeviceMetricsParser; } }



        [DataMember(Name = PropertyHeightInPixels)]
        public string HeightInPixels { get; set; }

        [DataMember(Name = PropertyWidthInPixels)]
        public string WidthInPixels { get; set; }

        [DataMember(Name = PropertyDensityInDPI)]
        public string DensityInDPI { get; set; }
        
        #region IValidatable Members
        public bool Validate()
        {
            // All three values must be non-null; empty strings still pass.
            return HeightInPixels != null
                && WidthInPixels != null
                && DensityInDPI != null;
        }
        #endregion


        #region ISerializer<DeviceMetrics, IEnumerable<XNode>> Members
        public IEnumerable<XNode> Serialize(DeviceMetrics typedObject)
        {
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                return new XElement(TypeName,
                    new XElement(PropertyHeightInPixels, typedObject.HeightInPixels ?? null),
                    new XElement(PropertyWidthInPixels, typedObject.WidthInPixels ?? null),
                    new XElement(PropertyDensityInDPI, typedObject.DensityInDPI ?? null)
                ).Nodes();
            }

            return null;
        }
        public DeviceMetrics Deserialize(IEnumerable<XNode> serialized)
        {
            // A null input reaches the parser as null, not as an empty Metrics element.
            return DeviceMetricsParser.Parse(serialized == null ? null : new XElement(TypeName, serialized));
        }
        #endregion

        #region ISerializer Members

        public object Serialize(object typedObject)
        {
            return this.Serialize(typedObject as DeviceMetrics);
        }

        public object Deserialize(object serialized)
        {
            return this.Deserialize(serialized as IEnumerable<XNode>);
        }
        #endregion
    }
}
