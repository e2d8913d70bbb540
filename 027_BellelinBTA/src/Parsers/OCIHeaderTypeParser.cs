/*
 * Builds a T_OCI_HeaderType from a header element by walking its direct children once and
 * converting each known one to the matching property type. Children are matched by their full name
 * string, so a child in an XML namespace, rendered as {namespace}Name, matches no case and is
 * skipped, as are unknown names. Attributes are enumerated, but none changes the result. A null
 * element returns null.
 */
using System;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class OCIHeaderTypeParser : BTAParserBase, IParser<XElement, T_OCI_HeaderType>
    {
        T_OCI_HeaderType IParser<XElement, T_OCI_HeaderType>.Parse(XElement element)
        {
            T_OCI_HeaderType oci_headertype = null;

            // start parsing
            if (element != null)
            {
                oci_headertype = new T_OCI_HeaderType();

                // set elements
                foreach (XElement child_element in element.Elements())
                {
                    switch (child_element.Name.ToString())
                    {
                        case "MessageID":
                        {
                            oci_headertype.MessageId = int.Parse(child_element.Value);
                            break;
                        }

                        case "DisplayTime":
                        {
                            // DateTime.Parse reads the text with the current culture, and a value
                            // with a UTC marker or offset comes back converted to local time.
                            // ValidityTime is parsed the same way.
                            oci_headertype.DisplayTime = DateTime.Parse(child_element.Value);
                            break;
                        }

                        case "ValidityTime":
                        {
                            oci_headertype.ValidityTime = DateTime.Parse(child_element.Value);
                            break;
                        }

                        case "TargetUIPage":
                        {
                            oci_headertype.TargetUIPage = child_element.Value;
                            break;
                        }

                        case "MaxDelay":
                        {
                            // uint.Parse rejects negative text: "-5" throws OverflowException, as
                            // does "4294967296", one past uint.MaxValue.
                            oci_headertype.MaxDelay = uint.Parse(child_element.Value);
                            break;
                        }
                    }
                }

                // set attributes
                foreach (XAttribute attribute in element.Attributes())
                {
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

            return oci_headertype;
        }
    }
}
