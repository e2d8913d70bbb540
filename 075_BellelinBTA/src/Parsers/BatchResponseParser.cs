/*
 * Splits a batch response element into two parts. A BTAResponse child goes to the injected BTA
 * parser, a BrokerResponse child goes to the injected broker parser, and the ref attribute is
 * copied as the reference. Either part may be absent, leaving that property unset. Both parsers
 * are required at construction.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class BatchResponseParser : ParserBase<XElement, BatchResponse>
    {
        private readonly IParser<XElement, BTAResponse> _BTAResponseParser;
        private readonly IParser<XElement, BrokerResponse> _BrokerResponseParser;

        public BatchResponseParser(IParser<XElement, BTAResponse> btaResponseParser, IParser<XElement, BrokerResponse> brokerResponseParser)
        {
            _BTAResponseParser = btaResponseParser ?? throw new ArgumentNullException("btaResponseParser");
            _BrokerResponseParser = brokerResponseParser ?? throw new ArgumentNullException("brokerResponseParser");
        }

        protected override BatchResponse Parse(XElement parent)
        {
            BatchResponse value = null;

            if (parent != null)
            {
                value = new BatchResponse();

                foreach (XElement element in parent.Elements())
                {
                    string elementName = element.Name.ToString();

                    // Names are compared through Name.ToString, which puts a namespace in braces
                    // before the local name, so namespaced children match no case. If a part
                    // appears twice, the later one replaces the earlier.
                    switch (elementName)
                    {
                        case "BTAResponse":
                            value.BTAResponse = this._BTAResponseParser.Parse(element);
                            break;

                        case "BrokerResponse":
                            value.BrokerResponse = this._BrokerResponseParser.Parse(element);
                            break;

                        default:
                            break;
                    }
                }

                foreach (XAttribute attribute in parent.Attributes())
                {
                    string attributeName = attribute.Name.ToString();

                    switch (attributeName)
                    {
                        case "ref":
                            value.Reference = attribute.Value;
                            break;

                        default:
                            break;
                    }
                }
            }

            return value;
        }
    }
}
