/*
 * Turns one XML element into an Address: the element's text becomes the IP address, and its
 * AddressType attribute selects the AddressType value with the same name. A null element gives
 * null, and child elements and other attributes are ignored.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.TV.AVR.SDK.Model;

namespace Bellelin.TV.AVR.SDK.Parsers
{
    /// <summary>
    /// Represents the xml response parser for Address response
    /// </summary>
    public class AddressParser : AVRParserBase, IParser<XElement, Address>
    {
        /// <summary>
        /// Parses the response
        /// </summary>
        /// <param name="element">the xml gateway response</param>
        /// <returns></returns>
        public Address Parse(XElement element)
        {
            Address response = null;
            if (element != null)
            {
                response = new Address();
                // XElement.Value joins the text of all descendants, so the text of any child
                // element would also end up in IPAddress.
                response.IPAddress = element.Value;

                foreach (var localElement in element.Elements())
                {
                    switch (localElement.Name.ToString())
                    {

                        default:
                            break;
                    }
                }
                foreach (var at in element.Attributes())
                {
                    switch (at.Name.ToString())
                    {
                        case "AddressType":
                            // If no value's Name equals the attribute text, FirstOrDefault leaves
                            // AddressType at its default.
                            response.AddressType = AddressType.Values.FirstOrDefault(v => v.Name == at.Value);
                            break;
                        default:
                            break;
                    }
                }
            }
            return response;
        }
    }


}
