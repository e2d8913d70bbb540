/*
 * Reads usage settings from an XML element. The text of the conceal, display, edit, webtoken and
 * secure children is copied unchanged, and EditByClientAllowed is mapped onto a T_YesOrNo value.
 * Null input returns null, and unknown children are ignored.
 */
using Bellelin.BTA.Model;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class UsageParser : BTAParserBase, IParser<XElement, Usage> 
    {
        public Usage Parse(XElement element)
        {
            Usage iResult = null;
            if (element != null)
            {
                iResult = new Usage();
                foreach (XElement iElement in element.Elements())
                {
                    var iElementName = iElement.Name.ToString();
                    // Name.ToString() includes any namespace in braces, so namespaced children
                    // never match these cases.
                    switch (iElementName)
                    {
                        case "conceal":
                            iResult.Conceal = iElement.Value;
                            break;
                        case "display":
                            iResult.Display = iElement.Value;
                            break;
                        case "edit":
                            iResult.Edit = iElement.Value;
                            break;
                        case "webtoken":
                            iResult.Webtoken = iElement.Value;
                            break;
                        case "secure":
                            iResult.Secure = iElement.Value;
                            break;
                        case "EditByClientAllowed":
                            // The text is compared by exact, case-sensitive name against
                            // T_YesOrNo.Values; text that matches no entry gives FirstOrDefault's
                            // default rather than an exception.
                            iResult.EditByClientAllowed = T_YesOrNo.Values.FirstOrDefault(v => v.Name == iElement.Value);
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
