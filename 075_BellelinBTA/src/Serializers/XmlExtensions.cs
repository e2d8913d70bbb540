/*
 * Offers a null-tolerant rename that changes an element's name in place and returns the same
 * element for chaining.
 */
using System.Xml.Linq;

namespace Bellelin.BTA.Serializers
{
    internal static class XmlExtensions
    {
        public static XElement UpdateName(this XElement element, string elementName)
        {
            if (element != null)
            {
                element.Name = elementName;
            }

            return element;
        }
    }
}
