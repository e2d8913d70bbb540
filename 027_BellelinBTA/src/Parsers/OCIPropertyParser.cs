/*
 * Reads one Property element into a T_OCI_Properties.Property by copying the text of its Name and
 * Value children as strings with no conversion. A null element returns null.
 */
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class OCIPropertyParser : BTAParserBase, IParser<XElement, T_OCI_Properties.Property>
    {
        T_OCI_Properties.Property IParser<XElement, T_OCI_Properties.Property>.Parse(XElement element)
        {
            T_OCI_Properties.Property oci_property = null;

            // start parsing
            if (element != null)
            {
                oci_property = new T_OCI_Properties.Property();

                // set elements
                foreach (XElement child_element in element.Elements())
                {
                    switch (child_element.Name.ToString())
                    {
                        case "Name":
                        {
                            // XElement.Value joins all descendant text, so an empty <Name/> gives
                            // an empty string. A repeated Name child replaces the earlier one.
                            oci_property.Name = child_element.Value;
                            break;
                        }

                        case "Value":
                        {
                            oci_property.Value = child_element.Value;
                            break;
                        }
                    }
                }

                // set attributes
                foreach (XAttribute attribute in element.Attributes())
                {
                    // Every attribute falls to the default branch and leaves the property
                    // unchanged.
                    var attribute_value = attribute.Value;

                    switch (attribute.Name.ToString())
                    {
                        default:
                        {
                            break;
                        }
                    }
                }
            }

            return oci_property;
        }
    }
}
