/*
 * Splits a batch response element into its BTAResponse and BrokerResponse children, each parsed by
 * its own injected parser, and records the ref attribute as Reference. IsBTAResponse recognises a
 * document whose root is BTAResponseBatch. Null input yields null.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class BatchResponseParser : BTAParserBase, IParser<XElement, BatchResponse>
    {
        /// <summary>
        /// Readonly and set only in the constructor, which rejects null for both parsers.
        /// </summary>
        private readonly IParser<XElement, BTAResponse> _BTAResponseParser;
        private readonly IParser<XElement, BrokerResponse> _BrokerResponseParser;

        public BatchResponseParser(
            IParser<XElement, BTAResponse> btaResponseParser,
            IParser<XElement, BrokerResponse> brokerResponseParser)
        {
            _BTAResponseParser = btaResponseParser ?? throw new ArgumentNullException(nameof(btaResponseParser));
            _BrokerResponseParser = brokerResponseParser ?? throw new ArgumentNullException(nameof(brokerResponseParser));
        }

        /// <summary>
        /// Parse reaches the child parsers through these virtual properties rather than the fields,
        /// so a subclass can override either property to put in a different parser.
        /// </summary>
        protected virtual IParser<XElement, BTAResponse> BTAResponseParser { get { return _BTAResponseParser; } }

        protected virtual IParser<XElement, BrokerResponse> BrokerResponseParser { get { return _BrokerResponseParser; } }

        /// <summary>
        /// This is an explicit interface implementation, so Parse can only be called through an
        /// IParser&lt;XElement, BatchResponse&gt; reference, not through a BatchResponseParser
        /// variable.
        /// </summary>
        BatchResponse IParser<XElement, BatchResponse>.Parse(XElement parent)
        {
            BatchResponse br = null;

            if (parent != null)
            {
                br = new BatchResponse();

                foreach (var el in parent.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "BTAResponse":
                            br.BTAResponse = BTAResponseParser.Parse(el);
                            break;
                        case "BrokerResponse":
                            br.BrokerResponse = BrokerResponseParser.Parse(el);
                            break;
                        default:
                            break;
                    }
                }

                foreach (var attribute in parent.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        // ref is copied as text into Reference; without that attribute, Reference
                        // stays at its default.
                        case "ref":
                            br.Reference = attribute.Value;
                            break;
                        default:
                            break;
                    }
                }
            }

            return br;
        }

        public override bool IsBTAResponse(XDocument doc)
        {
            // The null checks run first, so a null document or one without a root returns false
            // instead of throwing. The name is compared without a namespace, so a root in a
            // namespace does not match.
            return doc != null && doc.Root != null && doc.Root.Name == "BTAResponseBatch";
        }
    }
}
