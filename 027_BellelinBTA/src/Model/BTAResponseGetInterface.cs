/*
 * Reads a server response describing interface limits. The base class first parses the parts
 * shared by all responses, using the geolocation parser. This class then takes the minimum version
 * straight from a child element and hands the request-limit and batch-limit elements to injected
 * parsers. The public constructor wires in default parsers from ParserFactory, and the protected
 * one lets a subclass supply its own. Parse must run before the three properties hold anything.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA;
using Bellelin.BTA.Parsers;
using Bellelin.BTA.Exceptions;
using Bellelin.BTA.Model;
using System.Net.Http;
using System.Runtime.Serialization;

using static Bellelin.BTA.Parsers.ParserFactory;

namespace Bellelin.BTA.Model
{
    /// <remarks>
    /// findocfull: GetInterface_v521_XMLDefinition.doc
    /// </remarks>
    public class BTAResponseGetInterface : BaseBTAResponse
    {
        public const string PropertyMinimumInterfaceVersion = "MinimumInterfaceVersion";
        public const string PropertyRequestLimits = "RequestLimits";
        public const string PropertyBatchLimits = "BatchLimits";

        readonly IParser<XElement, T_BTARequestLimitsList> _RequestLimitsParser;
        readonly IParser<XElement, T_BTABatchLimitsList> _BatchLimitsParser;

        /// <summary>
        /// The default parsers come from ParserFactory through the static import.
        /// </summary>
        public BTAResponseGetInterface()
            : this(GeoLocateParser, T_BTARequestLimitsListParser, BTABatchLimitsListParser) { /* no code */ }

        protected BTAResponseGetInterface(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IParser<XElement, T_BTARequestLimitsList> requestLimitsParser,
             IParser<XElement, T_BTABatchLimitsList> batchLimitsParser)
            : base(geoLocateParser)
        {
            // A null parser fails here at construction rather than later inside Parse.
            this._RequestLimitsParser = requestLimitsParser ?? throw new ArgumentNullException("requestLimitsParser");
            this._BatchLimitsParser = batchLimitsParser ?? throw new ArgumentNullException("batchLimitsParser");
        }

        /// <summary>
        /// [optional] Specifies the minimum interface version that is supported.
        /// </summary>
        [DataMember(Name = PropertyMinimumInterfaceVersion)]
        public string MinimumInterfaceVersion { get; set; }

        /// <summary>
        /// [optional] Specifies all API request identifier interface limits.
        /// </summary>
        [DataMember(Name = PropertyRequestLimits)]
        public T_BTARequestLimitsList RequestLimits { get; set; }

        /// <summary>
        /// [optional] Specifies all oversized API batch request interface limits.
        /// </summary>
        [DataMember(Name = PropertyBatchLimits)]
        public T_BTABatchLimitsList BatchLimits { get; set; }

        public override void Parse(XDocument document)
        {
            // The base parse runs first, so shared response handling is done before any element
            // specific to this response is read.
            base.Parse(document);

            // Optional Properties
            this.MinimumInterfaceVersion = document.Root?.Element(PropertyMinimumInterfaceVersion)?.Value;
            // REQUIRED Properties
            this.RequestLimits = this._RequestLimitsParser.Parse(document.Root?.Element(PropertyRequestLimits));
            // Because of the null-conditional chain, a missing element reaches the parser as null,
            // and what comes back then depends on that parser.
            this.BatchLimits = this._BatchLimitsParser.Parse(document.Root?.Element(PropertyBatchLimits));
        }
    }
}
