/*
 * Reads one consent element into a T_GetConsent from its ConsentType, ConsentValue and
 * ConsentFeedback children. Parse is protected virtual and the explicit interface method forwards
 * to it, so a subclass can override parsing while callers going through IParser still reach the
 * override.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class GetConsentParser : BTAParserBase, IParser<XElement, T_GetConsent>
    {
        protected virtual T_GetConsent Parse(XElement element)
        {
            T_GetConsent response = null;
            if (element != null)
            {
                response = new T_GetConsent();
                foreach (var e in element.Elements())
                {
                    var name = e.Name.ToString();
                    switch (name)
                    {
                        case "ConsentType":
                            response.ConsentType = e.Value;
                            break;
                        case "ConsentValue":
                            // Matches the element text against the Name of each entry in
                            // T_ConsentValue.Values; text that names no entry leaves the default
                            // of FirstOrDefault instead of throwing.
                            response.ConsentValue = T_ConsentValue.Values.FirstOrDefault(f => f.Name == e.Value);
                            break;
                        case "ConsentFeedback":
                            // bool.Parse accepts only true or false, in any letter case, and
                            // throws FormatException on text such as 1 or yes.
                            response.ConsentFeedback = bool.Parse(e.Value);
                            break;
                    }
                }
                foreach (var attr in element.Attributes())
                {
                    var name = attr.Name.ToString();
                }
            }
            return response;
        }

        #region IParser

        T_GetConsent IParser<XElement, T_GetConsent>.Parse(XElement element)
        {
            return Parse(element);
        }

        #endregion
    }
}
