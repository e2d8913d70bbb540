/*
 * Turns a broker error response element into a T_OCI_GeneralBrokerErrorResponse by reading its
 * ErrorCode and ErrorDescription children. A null element yields null instead of an object. Each
 * child name is matched in a switch, unrecognised children and every attribute are passed over,
 * and a repeated child overwrites the earlier value.
 */
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class OCIGeneralBrokerErrorResponseParser : BTAParserBase, IParser<XElement, T_OCI_GeneralBrokerErrorResponse>
    {
        T_OCI_GeneralBrokerErrorResponse IParser<XElement, T_OCI_GeneralBrokerErrorResponse>.Parse(XElement element)
        {
            T_OCI_GeneralBrokerErrorResponse oci_generalbrokererrorresponse = null;

            // start parsing
            if (element != null)
            {
                oci_generalbrokererrorresponse = new T_OCI_GeneralBrokerErrorResponse();

                // set elements
                foreach (XElement child_element in element.Elements())
                {
                    switch (child_element.Name.ToString())
                    {
                        case "ErrorCode":
                        {
                            // int.Parse uses the current culture. It throws FormatException on
                            // empty or non-numeric text and OverflowException outside the Int32
                            // range, so a malformed code aborts the whole parse.
                            oci_generalbrokererrorresponse.ErrorCode = int.Parse(child_element.Value);
                            break;
                        }

                        case "ErrorDescription":
                        {
                            oci_generalbrokererrorresponse.ErrorDescription = child_element.Value;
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

            return oci_generalbrokererrorresponse;
        }
    }
}
