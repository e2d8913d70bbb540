/*
 * Reads a DRM client registration response. After the base response parsing, the root's DRMClients
 * and ClearClients child elements are each passed to their own parser, and the results are stored
 * in properties with private setters. The public constructor takes all three parsers from
 * ParserFactory, including the geolocation parser, which goes to the base class. The protected
 * constructor lets a subclass inject the parsers and throws ArgumentNullException for a null
 * capability-list parser.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetDRMClientRegistrations : BaseBTAResponse
    {
        private readonly IParser<XElement, T_DrmClientCapabilityList> _DrmClientCapabilityListParser;
        private readonly IParser<XElement, T_ClearClientCapabilityList> _ClearClientCapabilityParser;

        public const string PropertyDRMClients = "DRMClients";

        public const string PropertyClearClients = "ClearClients";

        /// <summary>
        /// The same constant names the child element read in Parse and the member name used for
        /// serialization, so renaming one renames both.
        /// </summary>
        [DataMember(Name = PropertyDRMClients)]
        public T_DrmClientCapabilityList DrmClientCapabilities { get; private set; }

        [DataMember(Name = PropertyClearClients)]
        public T_ClearClientCapabilityList ClearClientCapabilities { get; private set; }

        public BTAResponseGetDRMClientRegistrations()
            : this(
                  ParserFactory.GeoLocateParser,
                  ParserFactory.DrmClientCapabilityListParser,
                  ParserFactory.ClearClientCapabilityListParser)
        { }

        protected BTAResponseGetDRMClientRegistrations(
            IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser,
            IParser<XElement, T_DrmClientCapabilityList> drmClientCapabilityListParser,
            IParser<XElement, T_ClearClientCapabilityList> clearClientCapabilityParser): base(geoLocateParser)
        {
            _DrmClientCapabilityListParser = drmClientCapabilityListParser ?? throw new ArgumentNullException(nameof(drmClientCapabilityListParser));
            _ClearClientCapabilityParser = clearClientCapabilityParser ?? throw new ArgumentNullException(nameof(clearClientCapabilityParser));
        }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // Root is dereferenced without a null check, so a document with no root throws
            // NullReferenceException here. An absent child element reaches its parser as null.
            this.DrmClientCapabilities = _DrmClientCapabilityListParser.Parse(document.Root.Element(PropertyDRMClients));
            this.ClearClientCapabilities = _ClearClientCapabilityParser.Parse(document.Root.Element(PropertyClearClients));
        }
    }
}
