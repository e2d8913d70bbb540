using System.Linq;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    /// Extension class for simplifying the parsing
    /// </summary>
    public static class XElementExtension
    {
        /// <summary>
        /// Used to get the specific element in a document
        /// </summary>
        /// <param name="xElement">The starting element from which we will search</param>
        /// <param name="nodeName">The name of the node to get</param>
        /// <returns>The element found, or null if there is none</returns>
        public static XElement GetElement(this XElement xElement, string nodeName)
        {
            string nodeNameToSearch = nodeName;

            // Trimming only strips leading and trailing colons, so ":team:" becomes "team"; a null
            // name stays null and skips namespace handling.
            var nodeNamePartial = nodeName?.Trim(':');

            if (!string.IsNullOrWhiteSpace(nodeNamePartial))
            {
                var xNamespace = xElement.GetDefaultNamespace();

                var indexOfColon = nodeNamePartial.IndexOf(':');

                // A colon at index 0 cannot occur after trimming, so a match here always has a
                // prefix before it, e.g. "ns:team" gives prefix "ns" and local name "team".
                if (indexOfColon > 0)
                {
                    xNamespace = xElement.GetNamespaceOfPrefix(nodeNamePartial.Substring(0, indexOfColon));
                    nodeNamePartial = nodeNamePartial.Substring(indexOfColon + 1);
                }

                if (!string.IsNullOrWhiteSpace(xNamespace.NamespaceName))
                {
                    // Builds the expanded "{uri}local" form, which XName parses into a namespace
                    // and a local name.
                    nodeNameToSearch = $"{{{xNamespace.NamespaceName}}}{nodeNamePartial}";
                }
            }

            // The fallback compares local names with the untrimmed nodeName, so it can only match
            // a bare name such as "team", never "ns:team".
            return xElement.Element(nodeNameToSearch) ?? xElement.Elements().FirstOrDefault(x => x.Name.LocalName == nodeName);
        }

        /// <summary>
        /// Used to get the specified attribute value for an element
        /// </summary>
        /// <param name="xElement">The document element to be searched into</param>
        /// <param name="name">The name of the attribute</param>
        /// <param name="prefix">The prefix used in the xml document if any.
        /// Leave it as null if there is no prefix</param>
        /// <returns>The value of the specified attribute. If the attribute is unavailable, it returns null</returns>
        public static string GetAttributeValue(this XElement xElement, string name, string prefix = null)
        {
            XAttribute xAttribute = null;

            string nodeNameToSearch = string.IsNullOrWhiteSpace(prefix) ? name : null;

            // An explicit prefix picks its bound namespace; otherwise the attribute is looked up
            // without a namespace, as unprefixed attributes are never in the default namespace.
            XNamespace xNamespace = !string.IsNullOrWhiteSpace(prefix) ? xElement.GetNamespaceOfPrefix(prefix) : XNamespace.None;

            if (!string.IsNullOrWhiteSpace(xNamespace?.NamespaceName))
            {
                nodeNameToSearch = $"{{{xNamespace.NamespaceName}}}{name}";
            }

            // With a prefix that resolves to no namespace no lookup runs, so the result is null.
            if (!string.IsNullOrWhiteSpace(nodeNameToSearch))
            {
                xAttribute = xElement.Attribute(nodeNameToSearch);
            }

            return xAttribute?.Value;
        }
    }
}
