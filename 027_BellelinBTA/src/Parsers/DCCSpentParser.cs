/*
 * Fills a DCCSpent from the DccId and DccTypeID child elements of the given element, parsing each
 * as an integer. Attributes are ignored, and a null element yields null.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class DCCSpentParser : BTAParserBase, IParser<XElement, DCCSpent>
    {
        public DCCSpent Parse(XElement element)
        {
            DCCSpent dCCSpent = null;
            if (element != null)
            {
                dCCSpent = new DCCSpent();
                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        // These values come from child elements, not attributes. int.Parse throws
                        // FormatException on text such as an empty element.
                        case "DccId":
                            dCCSpent.DccId = int.Parse(e.Value);
                            break;
                        case "DccTypeID":
                            dCCSpent.DccTypeId = int.Parse(e.Value);
                            break;
                    }
                }
                foreach (XAttribute current in element.Attributes())
                {
                    switch (current.Name.ToString())
                    {
                    }
                }
            }
            return dCCSpent;
        }
    }
}
