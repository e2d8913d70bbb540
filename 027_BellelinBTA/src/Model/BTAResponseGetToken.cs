/*
 * Parses a token response: after the base class parses the common part, the text of the root's
 * Token and Expires children is stored as plain strings, with no date parsing of the expiry.
 */
using Bellelin.BTA.Parsers;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetToken : BaseBTAResponse
    {
        public const string PropertyToken = "Token";
        public const string PropertyExpires = "Expires";

        public BTAResponseGetToken() : this(ParserFactory.GeoLocateParser)
        { }

        protected BTAResponseGetToken(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser) : base(geoLocateParser)
        { }

        [DataMember(Name = PropertyToken)]
        public string Token { get; private set; }
        [DataMember(Name = PropertyExpires)]
        public string Expires { get; private set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);
            // Both children are required: a missing one makes .Value throw NullReferenceException,
            // and Expires is not read if Token fails.
            this.Token = document.Root.Element(PropertyToken).Value;
            this.Expires = document.Root.Element(PropertyExpires).Value;
        }
    }
}
