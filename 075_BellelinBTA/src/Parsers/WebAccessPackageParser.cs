/*
 * Maps one XML element to a WebAccessPackage using only its id and ExternalID attributes; children
 * are walked but none is read, and a null element gives null.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class WebAccessPackageParser : ParserBase<XElement, WebAccessPackage>
    {
        protected override WebAccessPackage Parse(XElement element)
        {
            WebAccessPackage result = null;

            if (element != null)
            {
                result = new WebAccessPackage();
                foreach (var child in element.Elements())
                {
                    switch (child.Name.ToString())
                    {

                    }
                }
                foreach (var at in element.Attributes())
                {
                    switch (at.Name.ToString())
                    {
                        // Names are case-sensitive. id is lower-case and wrapped in T_ID, and
                        // ExternalID is kept as raw text; here ExternalID is an attribute, while
                        // the content display parser reads it as a child element.
                        case "id":
                            result.Id = new T_ID(at.Value);
                            break;
                        case "ExternalID":
                            result.ExternalId = at.Value;
                            break;
                        default:
                            break;
                    }
                }
            }

            return result;
        }
    }
}
