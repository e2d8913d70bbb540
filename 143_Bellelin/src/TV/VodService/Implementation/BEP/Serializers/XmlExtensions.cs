using XElement = System.Xml.Linq.XElement;

namespace Bellelin.TV.VodService.Implementation.BEP.Serializers
{
    /// <summary>
    /// Extension methods to make it easier to work with <see cref="XElement"/> instances.
    /// </summary>
    internal static class XmlExtensions
    {
        /// <summary>
        /// Sets the name of the XML element and subsequently returns the element.
        /// </summary>
        public static XElement SetElementName(this XElement element, string elementName)
        {
            // Mutates the given element and returns it so the call can be chained. A null or empty
            // name throws, as XName requires.
            element.Name = elementName;
            return element;
        }
    }
}
