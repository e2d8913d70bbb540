/*
 * Parses a BTA resources response into two parts: the registered-device list and the device
 * resources. Parse runs the base parsing first. It then gives the root's RegisteredDevices and
 * DeviceResources children each to its own parser. The two lookups are independent, so one missing
 * child does not stop the other.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetSTBResources_v510 : BaseBTAResponse
    {
        internal const string PropertyRegisteredDevices = "RegisteredDevices";
        internal const string PropertyDeviceResources = "DeviceResources";

        private readonly IParser<XElement, T_RegisteredDeviceList2> _RegisteredDeviceListParser;
        private readonly IParser<XElement, T_DeviceResources> _DeviceResourcesParser;

        public BTAResponseGetSTBResources_v510()
            : this(ParserFactory.RegisteredDeviceList2Parser, ParserFactory.DeviceResourcesParser)
        { }

        /// <summary>
        /// Both parsers are required. Either one being null throws ArgumentNullException naming
        /// that argument.
        /// </summary>
        protected BTAResponseGetSTBResources_v510(IParser<XElement, T_RegisteredDeviceList2> registeredDeviceListParser, IParser<XElement, T_DeviceResources> deviceResourcesParser)
        {
            _RegisteredDeviceListParser = registeredDeviceListParser ?? throw new ArgumentNullException(nameof(registeredDeviceListParser));
            _DeviceResourcesParser = deviceResourcesParser ?? throw new ArgumentNullException(nameof(deviceResourcesParser));
        }

        public T_RegisteredDeviceList2 RegisteredDevices { get; set; }

        public T_DeviceResources DeviceResources { get; set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // If the root or the child is missing, null is passed to the parser.
            RegisteredDevices = _RegisteredDeviceListParser.Parse(document.Root?.Element(PropertyRegisteredDevices));
            DeviceResources = _DeviceResourcesParser.Parse(document.Root?.Element(PropertyDeviceResources));
        }
    }
}
