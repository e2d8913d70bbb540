using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Unlike the other readers, this returns null when the element has no DetailLevel0 child, not
    /// just when the input is null.
    /// </summary>
    public class MovieDetailLevel0Parser : BTAParserBase, IParser<XElement, G_Movie_DetailLevel0>
    {
        public G_Movie_DetailLevel0 Parse(XElement parent)
        {
            G_Movie_DetailLevel0 returnElement = null;
            // Element() finds only the first matching child, but the loop below assigns every
            // match, so a repeated DetailLevel0 leaves the last value.
            if (parent != null && parent.Element("DetailLevel0") != null)
            {
                returnElement = new G_Movie_DetailLevel0();
                

                foreach (XElement childElement in parent.Elements())
                {
                    string elementName = childElement.Name.ToString();
                    switch (elementName)
                    {
                        case "DetailLevel0":
                            returnElement.DetailLevel0 = childElement.Value;
                            break;
                        case "ExternalID":
                            returnElement.ExternalId = childElement.Value;
                            break;
                    }
                }
                foreach (XAttribute attribute in parent.Attributes())
                {
                    string attName = attribute.Name.ToString();
                }
            }
            return returnElement;
        }

    }
}
