/*
 * Reads an AllowedSize from the attributes of one element. Name and URI are copied as text, and
 * Width and Height are parsed as integers. Child elements carry nothing here, and a null element
 * yields null.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class AllowedSizeParser : BTAParserBase, IParser<XElement, AllowedSize>
    {
        public AllowedSize Parse(XElement element)
        {
            AllowedSize allowedSize = null;

            if (element != null)
            {
                allowedSize = new AllowedSize();

                foreach (var el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        default:
                            break;
                    }
                }

                foreach (var attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        // Attribute names are matched case-sensitively, so "name" or "width" would
                        // be skipped and leave the property at its default.
                        case "Name":
                            allowedSize.Name = attribute.Value;
                            break;

                        case "Width":
                            // int.Parse uses the current culture and throws FormatException for
                            // text such as "" or "12px", which ends the whole parse; a missing
                            // attribute simply leaves the default.
                            allowedSize.Width = int.Parse(attribute.Value);
                            break;

                        case "Height":
                            allowedSize.Height = int.Parse(attribute.Value);
                            break;

                        case "URI":
                            allowedSize.URI = attribute.Value;
                            break;

                        default:
                            break;
                    }
                }
            }

            return allowedSize;
        }
    }
}
