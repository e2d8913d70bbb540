/*
 * Holds a parsed consent list response. The base response parses first, then the root's Consents
 * child goes to a list parser chosen at construction, and the result is kept in consentList.
 */
using System;
using Bellelin.BTA.Parsers;
using Bellelin.BTA.Model;
using System.Xml.Linq;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetConsents : BaseBTAResponse
    {
        private const String PropertyConsents = "Consents";
        private readonly IParser<XElement, T_GetConsentList> _GetConsentListParser;

        public BTAResponseGetConsents()
            : this(ParserFactory.GeoLocateParser, ParserFactory.GetConsentListParser)
        {
        }

        protected BTAResponseGetConsents(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IParser<XElement, T_GetConsentList> getConsentListParser)
            : base(geoLocateParser)
        {
            // A null parser fails at construction rather than on the first Parse call.
            if (getConsentListParser == null)
            {
                throw new ArgumentNullException("getConsentListParser");
            }
            _GetConsentListParser = getConsentListParser;
        }

        [DataMember(Name = PropertyConsents)]
        public T_GetConsentList consentList { get; private set; }

        public override void Parse(XDocument doc)
        {
            base.Parse(doc);
            consentList = _GetConsentListParser.Parse(doc.Root?.Element(PropertyConsents));
        }

    }
}
