/*
 * Creates a T_TOP_MediaTypeProfile from an element by reading only its ExternalID attribute.
 * Children are not read, and null input gives null.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class TOP_MediaTypeProfileParser : BTAParserBase, IParser<XElement, T_TOP_MediaTypeProfile>
    {
        public T_TOP_MediaTypeProfile Parse(XElement element)
        {
            T_TOP_MediaTypeProfile returnValue = null;

            if (element != null)
            {
                returnValue = new T_TOP_MediaTypeProfile();

                foreach (XElement childElement in element.Elements())
                {
                    switch (childElement.Name.ToString())
                    { }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    // The attribute name is matched case-sensitively, so externalID or externalId
                    // would not fill ExternalId. When ExternalID is absent, ExternalId keeps its
                    // default.
                    switch (attribute.Name.ToString())
                    {
                        case "ExternalID":
                            returnValue.ExternalId = attribute.Value;
                            break;
                    }
                }
            }

            return returnValue;
        }
    }
}
