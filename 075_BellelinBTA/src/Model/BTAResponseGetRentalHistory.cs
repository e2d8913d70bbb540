/*
 * Reads a rental history response. After the base class parses the shared parts, the injected
 * parser turns the SubscriberBillingInfo child of the root into the single exposed property.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetRentalHistory : BaseBTAResponse
    {
        internal const string PropertySubscriberBillingInfo = "SubscriberBillingInfo";

        private readonly IParser<XElement, T_SubscriberBillingInfo> _SubscriberBillingInfoParser;

        public BTAResponseGetRentalHistory() : this(ParserFactory.SubscriberBillingInfoParser) { }

        protected BTAResponseGetRentalHistory(IParser<XElement, T_SubscriberBillingInfo> subscriberBillingInfoParser)
        {
            _SubscriberBillingInfoParser = subscriberBillingInfoParser ?? throw new ArgumentNullException(nameof(subscriberBillingInfoParser));
        }

        public T_SubscriberBillingInfo SubscriberBillingInfo { get; private set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // Root is used without a null check, so the document must have a root. A missing
            // SubscriberBillingInfo child reaches the parser as null.
            SubscriberBillingInfo = _SubscriberBillingInfoParser.Parse(document.Root.Element(PropertySubscriberBillingInfo));
        }
    }
}
