/*
 * Reads a rental-history response: after the base parse, it hands the SubscriberBillingInfo child
 * of the root to the billing-info parser and stores the result. The parameterless constructor
 * takes both parsers from ParserFactory. The public constructor requires a billing parser and
 * passes its optional geo-locate parser, which defaults to null, straight to the base.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetRentalHistory : BaseBTAResponse
    {
        public BTAResponseGetRentalHistory():this(ParserFactory.SubscriberBillingInfoParser, ParserFactory.GeoLocateParser)
        {
            
        }

        public new const string PropertySubscriberBillingInfo = "SubscriberBillingInfo";

        /// <summary>
        /// Only the billing parser is null-checked here. A null billing parser throws
        /// ArgumentNullException.
        /// </summary>
        public BTAResponseGetRentalHistory(IParser<XElement, T_SubscriberBillingInfo> subscriberBillingInfoParser, IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser = null) : base(geoLocateParser)
        {
            _SubscriberBillingInfoParser = subscriberBillingInfoParser ?? throw new ArgumentNullException(nameof(subscriberBillingInfoParser));
        }

        private readonly IParser<XElement, T_SubscriberBillingInfo> _SubscriberBillingInfoParser;

        /// <summary>
        /// Gives subclasses read access to the injected parser without exposing the field.
        /// </summary>
        protected IParser<XElement, T_SubscriberBillingInfo> SubscriberBillingInfoParser => _SubscriberBillingInfoParser;

        [DataMember(Name = PropertySubscriberBillingInfo)]
		public T_SubscriberBillingInfo SubscriberBillingInfo { get; private set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // Unlike the other responses, there is no ?. here. A document with no root element
            // throws NullReferenceException.
            SubscriberBillingInfo = _SubscriberBillingInfoParser.Parse(document.Root.Element(PropertySubscriberBillingInfo));
        }
    }
}
