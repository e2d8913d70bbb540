/*
 * Builds a T_EPartnerProduct from an XML element. The text of an Icon child becomes Icon and the
 * externalID attribute becomes ExternalId. A null element gives null, and other children and
 * attributes are ignored.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;
using Bellelin.BTA.Interfaces.Parsers;

namespace Bellelin.BTA.Parsers
{
    public class EPartnerProductParser : BTAParserBase, IParser<XElement, T_EPartnerProduct>
    {
        public T_EPartnerProduct Parse(XElement element)
        {
            T_EPartnerProduct returnValue = null;

            if (element != null)
            {
                returnValue = new T_EPartnerProduct();

                foreach (XElement element1 in element.Elements())
                {
                    // Names are compared as full XName text, so a namespaced child reads as
                    // "{namespace}Icon" and matches no case. With repeated Icon children, the last
                    // one wins.
                    switch (element1.Name.ToString())
                    {
                        case "Icon":

                            returnValue.Icon = element1.Value;

                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "externalID":

                            returnValue.ExternalId = attribute.Value;

                            break;
                    }
                }
            }

            return returnValue;
        }
    }
}
