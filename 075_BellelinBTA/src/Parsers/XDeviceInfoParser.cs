/*
 * Builds a T_XDeviceInfo by handing the same X-DeviceInfo element to two injected sequence
 * parsers, one for device fields and one for web-based fields, and storing both results. Each
 * sub-parser scans the element's children on its own, and neither sees the other's result. A null
 * element yields null without calling either parser.
 */
namespace Bellelin.BTA.Parsers
{
    using Model;
    using System;
    using System.Xml.Linq;

    #region Input format
    /*
    <ns0:X-DeviceInfo>
      <ns0:FriendlyName>MOB0009</ns0:FriendlyName>
      <ns0:HWDeviceId>e69b4fc3-2a54-4cb6-8389-01ef7ffa1e03_AAD565538D2C45489287C82AA4A710FF:8e4b72df65f2683216d8e8efa492152bafda9e8c903dcca92da9586f684f9fa9</ns0:HWDeviceId>
      <ns0:Manufacturer>Google Inc.</ns0:Manufacturer>
      <ns0:Model>Nexus 7</ns0:Model>
      <ns0:ModelVersion>Nexus 7</ns0:ModelVersion>
      <ns0:OS>ANDROID</ns0:OS>
    </ns0:X-DeviceInfo>
    keep in mind the xWebBasedInfo can be missing OR can be present
    */
    #endregion

    internal class XDeviceInfoParser : ParserBase<XElement, T_XDeviceInfo>
    {
        #region Fields
        /// <summary>
        /// Parser for the device part. When it is XDeviceInfoSequenceParser, it returns null if
        /// none of its known children is present, so XDeviceInfo can be null inside a non-null
        /// result.
        /// </summary>
        private readonly IParser<XElement, G_XDeviceInfoSequence> _G_XDeviceInfoSequenceParser;
        /// <summary>
        /// Parser for the web-based part, which the input note says may be absent.
        /// </summary>
        private readonly IParser<XElement, G_XWebBasedInfoSequence> _G_XWebBasedInfoSequenceParser;
        #endregion
        #region Public Constructors
        public XDeviceInfoParser(
            IParser<XElement, G_XDeviceInfoSequence> g_XDeviceInfoSequenceParser,
            IParser<XElement, G_XWebBasedInfoSequence> g_XWebBasedInfoSequenceParser)
        {
            _G_XDeviceInfoSequenceParser = g_XDeviceInfoSequenceParser ?? throw new ArgumentNullException(nameof(g_XDeviceInfoSequenceParser));
            _G_XWebBasedInfoSequenceParser = g_XWebBasedInfoSequenceParser ?? throw new ArgumentNullException(nameof(g_XWebBasedInfoSequenceParser));
            
        }
        #endregion
        #region Protected Methods
        protected override T_XDeviceInfo Parse(XElement element)
        {
            T_XDeviceInfo output = null;

            if (element != null)
            {
                // Both parsers receive the parent element itself, not a child, and each picks out
                // the children it knows.
                output = new T_XDeviceInfo()
                {
                    XDeviceInfo = _G_XDeviceInfoSequenceParser.Parse(element),
                    XWebBasedInfo = _G_XWebBasedInfoSequenceParser.Parse(element)
                };
            }

            return output;
        }
        #endregion
    }
}
