/*
 * Turns an XML reply into a source IP address. Parse first lets the base reject a null document,
 * then takes the document's child element named SourceIPAddress and hands it to the parser stored
 * at construction. The public constructor takes that parser from ParserFactory, and the protected
 * one lets a subclass supply its own.
 */
using Bellelin.TV.AVR.SDK.Model;
using Bellelin.TV.AVR.SDK.Parsers;
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Bellelin.TV.AVR.SDK.Model
{
    public class AVRResponseGetMyAddress : BaseAVRResponse
    {
        public const string PropertySourceIPAddress = "SourceIPAddress";
        private readonly IParser<XElement, SourceIPAddress> _SourceIPAdressParser;

        public AVRResponseGetMyAddress()
            : this(ParserFactory.SourceIPAddressParser)
        {
        }

        protected AVRResponseGetMyAddress(IParser<XElement, SourceIPAddress> sourceIpAddressParser)
        {
            _SourceIPAdressParser = sourceIpAddressParser ?? throw new ArgumentNullException(nameof(sourceIpAddressParser));
        }

        [DataMember(Name = PropertySourceIPAddress)]
        public SourceIPAddress SourceIPAddress { get; set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);
            // On an XDocument, Element can only find the root, so this is null unless the root
            // itself is named SourceIPAddress; in that case the parser receives null.
            SourceIPAddress = _SourceIPAdressParser.Parse(document.Element(PropertySourceIPAddress));
        }
    }
}
