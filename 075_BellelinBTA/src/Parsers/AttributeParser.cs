/*
 * Turns one XML element into a Model.Attribute by copying its Name and Value attributes as raw
 * strings; a null element gives null and any other attribute is skipped.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class AttributeParser : ParserBase<XElement, Model.Attribute>
    {
        protected override Model.Attribute Parse(XElement element)
        {
            Model.Attribute result = null;

            if (element != null)
            {
                result = new Model.Attribute();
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
                        case "Value":
                            // Both values are stored as given, with no trimming or type
                            // conversion, so an empty attribute gives an empty string rather than
                            // null.
                            result.Value = at.Value;
                            break;
                    }
                }
            }

            return result;
        }
    }
}
