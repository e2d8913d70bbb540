using System;
using System.Xml.Linq;
using Bellelin.BTA;
using Bellelin.BTA.Parsers;
using Bellelin.BTA.Exceptions;
using Bellelin.BTA.Model;
using System.Net.Http;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <remarks>
    /// findocfull: GetSTBResources_v510_XMLDefinition.doc
    /// </remarks>
    public class BTAResponseGetSTBResources_v510 : BaseBTAResponse
    {
        public const string PropertyRegisteredDevices = "RegisteredDevices";
        public const string PropertyDeviceResources = "DeviceResources";

        readonly IParser<XElement, T_RegisteredDeviceList2> _RegisteredDeviceListParser;
        readonly IStringFilteringParser<XElement, T_DeviceResources> _DeviceResourcesParser;

        public BTAResponseGetSTBResources_v510()
            : this(ParserFactory.GeoLocateParser, ParserFactory.RegisteredDeviceList2Parser, ParserFactory.DeviceResourcesParser) { /* no code */ }

        /// <summary>
        /// Device resources use a string-filtering parser, which is given the root and an element
        /// name instead of an element that was already looked up.
        /// </summary>
        protected BTAResponseGetSTBResources_v510(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, 
            IParser<XElement, T_RegisteredDeviceList2> registeredDeviceListParser, IStringFilteringParser<XElement, T_DeviceResources> deviceResourcesParser)
            : base(geoLocateParser)
        {
            this._RegisteredDeviceListParser = registeredDeviceListParser ?? throw new ArgumentNullException("registeredDeviceListParser");
            this._DeviceResourcesParser = deviceResourcesParser ?? throw new ArgumentNullException("deviceResourcesParser");
        }

        /// <summary>
        /// [required] Defines a containment object in which all STBs that belong to the user are registered.
        /// </summary>
        [DataMember(Name = PropertyRegisteredDevices)]
        public T_RegisteredDeviceList2 RegisteredDevices { get; set; }

        /// <summary>
        /// [optional] this element will contain list of Authorization Server addresses in case user has any DRM devices with assigned Authorization Server
        /// </summary>
        [DataMember(Name = PropertyDeviceResources)]
        public T_DeviceResources DeviceResources { get; set; }

        /// <summary>
        /// The base response is parsed first. After that, the registered devices and device
        /// resources are read from the same root.
        /// </summary>
        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // A missing root or element reaches the parser as null.
            this.RegisteredDevices = this._RegisteredDeviceListParser.Parse(document.Root?.Element(PropertyRegisteredDevices));

            // The parser receives the whole root and the name "DeviceResources" and finds the
            // element itself. This lets the optional element be absent without an element lookup
            // here.
            this.DeviceResources = this._DeviceResourcesParser.Parse(document.Root, PropertyDeviceResources);
        }
    }
}
