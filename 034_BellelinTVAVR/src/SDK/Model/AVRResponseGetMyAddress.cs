/*
 * Reads a source IP address out of an XML response. Parse null-checks the document through the
 * base class, then hands the element named by PropertySourceIPAddress to an injected parser and
 * stores the result.
 */
using System;
using System.Xml.Linq;
using Bellelin.TV.AVR.SDK.Parsers;
using System.Runtime.Serialization;

namespace Bellelin.TV.AVR.SDK.Model
{
    public class AVRResponseGetMyAddress : BaseAVRResponse
    {
        public const String PropertySourceIPAddress = "SourceIPAddress";

        private readonly IParser<XElement, SourceIPAddress> _SourceIPAdressParser;

        public AVRResponseGetMyAddress() : this(ParserFactory.SourceIPAddressParser)
        { }

        protected AVRResponseGetMyAddress(
            IParser<XElement, SourceIPAddress> sourceIpAddressParser
           )
        {
            // A null parser is rejected here, so Parse never calls through a missing parser.
            this._SourceIPAdressParser = sourceIpAddressParser ?? throw new ArgumentNullException(nameof(sourceIpAddressParser));
        }

        [DataMember(Name = PropertySourceIPAddress)]
        public SourceIPAddress SourceIPAddress { get; set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // XDocument.Element looks only at the root, so unless the root element is named
            // SourceIPAddress the parser receives null.
            this.SourceIPAddress = this._SourceIPAdressParser.Parse(document.Element(PropertySourceIPAddress));
        }

    }

}
