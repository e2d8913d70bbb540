/*
 * Builds an Address from an XML element. The element's text becomes the IP address, and an
 * AddressType attribute selects a known address type by name.
 */
using Bellelin.TV.AVR.SDK.Model;

using System.Xml.Linq;
using System.Linq;

namespace Bellelin.TV.AVR.SDK.Parsers
{
    public class AddressParser : AVRParserBase, IParser<XElement, Address>
    {
        public Address Parse(XElement element)
        {
			Address address = null;

			// A null element yields a null Address.
			if (element != null)
            {
                address = new Address();

                // XElement.Value concatenates all descendant text, so text inside child elements
                // is included too.
                address.IPAddress = element.Value;

                foreach (XElement childElement in element.Elements())
                {
                    string key = childElement.Name.ToString();
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    string key = attribute.Name.ToString();
                    if (key == "AddressType")
                    {
                        // An unknown name yields null, because FirstOrDefault finds no match.
                        address.AddressType = AddressType.Values.FirstOrDefault(v => v.Name == attribute.Value);
                    }
                }
            }

            return address;
        }
    }
}
