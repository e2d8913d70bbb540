/*
 * Reads one UDF rule from an XML element by copying the text of its udfclass, udferror and
 * udfparam children into the matching properties. Null input returns null, and unmatched children
 * are ignored.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class UdfRuleParser : BTAParserBase, IParser<XElement, UdfRule>
    {
        public UdfRule Parse(XElement element)
        {
            UdfRule iResult = null;
            if (element != null)
            {
                iResult = new UdfRule();
                foreach (XElement iElement in element.Elements())
                {
                    var iElementName = iElement.Name.ToString();
                    // Matching is exact and case-sensitive, so a child named UdfClass, or one with
                    // a namespace, falls through unread. If a name repeats, the last occurrence
                    // wins.
                    switch (iElementName)
                    {
                        case "udfclass":
                            iResult.UdfClass = iElement.Value;
                            break;
                        case "udferror":
                            iResult.UdfError = iElement.Value;
                            break;
                        case "udfparam":
                            iResult.UdfParam = iElement.Value;
                            break;
                    }
                }
                foreach (XAttribute iAttribute in element.Attributes())
                {
                    var iAttributeName = iAttribute.Name.ToString();
                    switch (iAttributeName)
                    {
                    }
                }
            }
            return iResult;
        }
    }
}
