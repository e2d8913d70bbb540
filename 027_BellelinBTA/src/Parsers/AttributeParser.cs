/*
 * Maps an element's Name and Value attributes onto a Model.Attribute, copying both as strings;
 * children are not read, and null input returns null.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// The type is written as Model.Attribute because System is also imported, and a bare Attribute
    /// would be ambiguous with System.Attribute.
    /// </summary>
    public class AttributeParser : BTAParserBase, IParser<XElement, Model.Attribute>
    {
        public Model.Attribute Parse(XElement element)
        {
            Model.Attribute attribute = null;

            if (element != null)
            {
                attribute = new Model.Attribute();

                foreach (var el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        default:
                            break;
                    }
                }

                // The loop variable is named a because attribute already names the result being
                // filled.
                foreach (var a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                        case "Name":
                            attribute.Name = a.Value;
                            break;

                        case "Value":
                            attribute.Value = a.Value;
                            break;

                        default:
                            break;
                    }
                }
            }

            return attribute;
        }
    }
}
