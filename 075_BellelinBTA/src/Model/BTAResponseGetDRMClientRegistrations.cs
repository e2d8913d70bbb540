/*
 * Reads a DRM client registration response. Base parsing runs first, then the root's DRMClients
 * and ClearClients children are parsed by two injected parsers into capability lists that only
 * this class can set.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetDRMClientRegistrations : BaseBTAResponse
    {
        /// <summary>
        /// These element names differ from the property names, so they are spelled out instead of
        /// taken with nameof.
        /// </summary>
        internal const string PropertyDrmClients = "DRMClients";
        internal const string PropertyClearClients = "ClearClients";

        private readonly IParser<XElement, T_DrmClientCapabilityList> _DrmClientCapabilityListParser;
        private readonly IParser<XElement, T_ClearClientCapabilityList> _ClearClientCapabilityParser;

        /// <summary>
        /// The defaults come from ParserFactory, and the protected constructor rejects a null
        /// parser with ArgumentNullException.
        /// </summary>
        public BTAResponseGetDRMClientRegistrations() : this(ParserFactory.DrmClientCapabilityListParser, ParserFactory.ClearClientCapabilityListParser) { }

        protected BTAResponseGetDRMClientRegistrations(
            IParser<XElement, T_DrmClientCapabilityList> drmClientCapabilityListParser,
            IParser<XElement, T_ClearClientCapabilityList> clearClientCapabilityParser)
        {
            _DrmClientCapabilityListParser = drmClientCapabilityListParser ?? throw new ArgumentNullException(nameof(drmClientCapabilityListParser));
            _ClearClientCapabilityParser = clearClientCapabilityParser ?? throw new ArgumentNullException(nameof(clearClientCapabilityParser));
        }

        public T_DrmClientCapabilityList DrmClientCapabilities { get; private set; }
        public T_ClearClientCapabilityList ClearClientCapabilities { get; private set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // Element searches direct children of the root only, so a DRMClients element nested
            // deeper is not found and the parser receives null.
            DrmClientCapabilities = _DrmClientCapabilityListParser.Parse(document.Root.Element(PropertyDrmClients));
            ClearClientCapabilities = _ClearClientCapabilityParser.Parse(document.Root.Element(PropertyClearClients));
        }
    }
}
