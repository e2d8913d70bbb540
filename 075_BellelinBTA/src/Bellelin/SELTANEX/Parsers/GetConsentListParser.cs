/*
 * Builds a T_GetConsentList from an element's direct Consent children, each parsed by the injected
 * consent parser in document order. It then records the server's count attribute. A null element
 * yields null.
 */
using Bellelin.SELTANEX.Model;
using System.Xml.Linq;
using System;
using System.Linq;

namespace Bellelin.SELTANEX.Parsers
{
    internal class GetConsentListParser : ParserBase<XElement, Model.T_GetConsentList>
    {
        private readonly IParser<XElement, Model.T_GetConsent> _GetConsentParser;

        public GetConsentListParser(IParser<XElement, Model.T_GetConsent> getConsentParser)
        {
            if (getConsentParser == null)
            {
                throw new ArgumentNullException(nameof(getConsentParser));
            }
            _GetConsentParser = getConsentParser;
        }

        protected override T_GetConsentList Parse(XElement element)
        {
            Model.T_GetConsentList T_GetConsentList = null;
            if (element != null)
            {
                // Elements with other names are skipped. An element with no Consent children still
                // produces a list object, built from an empty list.
                T_GetConsentList = new Model.T_GetConsentList(element.Elements("Consent").Select(e => _GetConsentParser.Parse(e)).ToList());

                foreach (XAttribute attribute in element.Attributes())
                {
                    String attributeName = attribute.Name.ToString();
                    switch (attributeName)
                    {
                        case "count":
                            // The count is stored as reported and is not checked against the
                            // parsed items. int.Parse throws on text that is not an integer.
                            T_GetConsentList.CountByServer = int.Parse(attribute.Value);
                            break;
                    }
                }
            }

            return T_GetConsentList;
        }
    }
}
