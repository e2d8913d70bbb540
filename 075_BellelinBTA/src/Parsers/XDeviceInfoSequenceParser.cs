/*
 * Reads the device-describing children of an X-DeviceInfo element into a G_XDeviceInfoSequence,
 * matching by local name so the ns0 prefix is ignored. Text fields are copied, Metrics is
 * delegated to the injected DeviceMetrics parser, and OS is looked up in T_XDeviceOS.Values. A
 * flag records whether any known child was seen, and the result is discarded when none was. This
 * lets the caller tell an absent sequence from an empty one.
 */
namespace Bellelin.BTA.Parsers
{
    using Model;
    using System;
    using System.Linq;
    using System.Xml.Linq;

    #region Input fromat
    /*
     * <ns0:X-DeviceInfo>
          <ns0:FriendlyName>MOB0009</ns0:FriendlyName>
          <ns0:HWDeviceId>e69b4fc3-2a54-4cb6-8389-01ef7ffa1e03_AAD565538D2C45489287C82AA4A710FF:8e4b72df65f2683216d8e8efa492152bafda9e8c903dcca92da9586f684f9fa9</ns0:HWDeviceId>
          <ns0:Manufacturer>Google Inc.</ns0:Manufacturer>
          <ns0:Model>Nexus 7</ns0:Model>
          <ns0:ModelVersion>Nexus 7</ns0:ModelVersion>
          <ns0:OS>ANDROID</ns0:OS>
        </ns0:X-DeviceInfo>
     */
    #endregion
    internal class XDeviceInfoSequenceParser : ParserBase<XElement, G_XDeviceInfoSequence>
    {
        #region Fields
        /// <summary>
        /// Metrics sub-parser, required at construction and called only when a Metrics child
        /// exists.
        /// </summary>
        private readonly IParser<XElement, DeviceMetrics> _DeviceMetricsParser;
        #endregion
        #region Public Constructors
        public XDeviceInfoSequenceParser(IParser<XElement, DeviceMetrics> deviceMetricsParser)
        {
            _DeviceMetricsParser = deviceMetricsParser ?? throw new ArgumentNullException(nameof(deviceMetricsParser));
        }
        #endregion
        #region Protected Methods
        protected override G_XDeviceInfoSequence Parse(XElement element)
        {
            G_XDeviceInfoSequence output = null;

            if (element != null)
            {
                // If none of the sequence's elements is present, the parser returns null.
                bool elementsFetch = false;
                // The object is created before it is known whether any field exists; the flag
                // check after the loop decides whether it is kept.
                output = new G_XDeviceInfoSequence();

                // For each part in the element
                foreach (var e in element.Elements())
                {
                    // Each known case sets elementsFetch before reading, so even an empty
                    // <FriendlyName/> counts as present and keeps the result non-null.
                    switch (e.Name.LocalName)
                    {
                        case "FriendlyName":
                            elementsFetch = true;
                            output.FriendlyName = e.Value;
                            break;
                        case "HWDeviceId":
                            elementsFetch = true;
                            output.HardwareDeviceId = e.Value;
                            break;
                        case "Manufacturer":
                            elementsFetch = true;
                            output.Manufacturer = e.Value;
                            break;
                        case "Metrics":
                            elementsFetch = true;
                            output.Metrics = _DeviceMetricsParser.Parse(e);
                            break;
                        case "Model":
                            elementsFetch = true;
                            output.Model = e.Value;
                            break;
                        case "ModelVersion":
                            elementsFetch = true;
                            output.ModelVersion = e.Value;
                            break;
                        case "OS":
                            elementsFetch = true;
                            // First throws InvalidOperationException when no T_XDeviceOS entry's
                            // Value equals the text. The flag is already set by then, but the
                            // exception ends the parse.
                            output.OS = T_XDeviceOS.Values.First(v => v.Value == e.Value);
                            break;
                        case "SDKVersion":
                            elementsFetch = true;
                            // SDKVersion is kept as text.
                            output.SDKVersion = e.Value;
                            break;
                        default:
                            break;
                    }
                }
                // Conditional for parsing
                if (!elementsFetch)
                {
                    // For an element holding only children with other names, the result is null,
                    // not an empty object.
                    output = null;
                }
            }
            return output;
        }
        #endregion
    }
}
