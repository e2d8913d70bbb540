/*
 * Turns a consent-list element into a T_GetConsentList by passing every Consent child to the
 * injected consent parser and reading the count attribute separately; a null element gives null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class GetConsentListParser : BTAParserBase, IParser<XElement, T_GetConsentList>
    {
        private readonly IParser<XElement, T_GetConsent> _GetConsentParser;

        public GetConsentListParser(IParser<XElement, T_GetConsent> getConsentParser)
        {
            _GetConsentParser = getConsentParser ?? throw new ArgumentNullException(nameof(getConsentParser));
        }

        public T_GetConsentList Parse(XElement element)
        {
            T_GetConsentList response = null;
            if (element != null)
            {
                response = new T_GetConsentList();
                // Only direct children named exactly Consent, with no namespace, are collected, in
                // document order; other children add nothing.
                response.AddRange(element.Elements("Consent").Select(e => _GetConsentParser.Parse(e)));
                foreach (var e in element.Elements())
                {
                    var name = e.Name.ToString();
                    switch (name)
                    {
                        case "Consent":
                            break;
                    }
                }
                foreach (var attr in element.Attributes())
                {
                    var name = attr.Name.ToString();
                    switch (name)
                    {
                        case "count":
                            // The count value is stored as given and is not compared with the
                            // number of Consent items; a non-integer value makes int.Parse throw
                            // FormatException, which escapes Parse.
                            response.CountByServer = int.Parse(attr.Value);
                            break;
                    }
                }
            }
            return response;
        }
    }
}
