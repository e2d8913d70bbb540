/*
 * Fills a T_BTARequestLimit from its fc_-prefixed child elements, parsing four of them as integers
 * and copying the two ID fields as text. Attributes have no effect on the result.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class T_BTARequestLimitParser : BTAParserBase, IParser<XElement, T_BTARequestLimit>
    {
        public T_BTARequestLimit Parse(XElement element)
        {
            T_BTARequestLimit request = null;
            if (element != null)
            {
                request = new T_BTARequestLimit();
                foreach (var e in element.Elements())
                {
                    var name = e.Name.ToString();
                    switch (name)
                    {
                        case "fc_HowMany":
                            request.HowMany = int.Parse(e.Value);
                            break;
                        case "fc_Limit":
                            request.Limit = int.Parse(e.Value);
                            break;
                        case "fc_ExternalIDs":
                            // XElement.Value joins the text of all descendants, so ExternalIds and
                            // ProgIds receive the element's full text, including that of any
                            // nested elements.
                            request.ExternalIds = e.Value;
                            break;
                        case "fc_ProgIDs":
                            request.ProgIds = e.Value;
                            break;
                        case "fc_AiringsCount":
                            request.AiringsCount = int.Parse(e.Value);
                            break;
                        // The hyphen is part of the element name, not arithmetic: the child must
                        // be literally named fc_EndDate-fc_StartDate, and its text is parsed as
                        // one integer.
                        case "fc_EndDate-fc_StartDate":
                            request.EndDateStartDate = int.Parse(e.Value);
                            break;
                    }
                }
                foreach (var attr in element.Attributes())
                {
                    var name = attr.Name.ToString();
                }
            }
            return request;
        }
    }
}
