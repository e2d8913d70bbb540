/*
 * Builds an AllowedSize from one XML element by reading its Name, Width, Height and URI
 * attributes. Child elements are walked but none is read. A null element yields null, and any
 * other attribute is ignored.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class AllowedSizeParser : ParserBase<XElement, AllowedSize>
    {
        protected override AllowedSize Parse(XElement element)
        {
            AllowedSize result = null;

            if (element != null)
            {
                result = new AllowedSize();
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
                        case "Name":
                            result.Name = at.Value;
                            break;
                        case "Width":
                            // int.Parse uses the current culture and throws on text that is not a
                            // whole number, such as "12.5" or an empty attribute, so one bad Width
                            // or Height aborts the whole parse.
                            result.Width = int.Parse(at.Value);
                            break;
                        case "Height":
                            result.Height = int.Parse(at.Value);
                            break;
                        case "URI":
                            result.URI = at.Value;
                            break;
                    }
                }

            }

            return result;
        }
    }
}
