/*
 * Turns one XML element into a ServicePath, taking the element's text as the path and its "id"
 * attribute as the identifier. The explicit interface method forwards to a protected virtual
 * Parse, so subclasses can change the mapping.
 */
using Bellelin.TV.BOOT.SDK.Model;
using Bellelin.TVBoot.SDK.Parsers;
using System.Xml.Linq;

namespace Bellelin.TV.BOOT.SDK.Parsers
{
    /// <summary>
    ///     Class ServicePathParser.
    /// </summary>
    /// <seealso cref="ParserBase" />
    /// <seealso cref="IParser{XElement, ServicePath}" />
    public class ServicePathParser : ParserBase, IParser<XElement, ServicePath>
    {


        /// <summary>Parses the specified element.</summary>
        /// <param name="element">The element.</param>
        /// <returns></returns>
        protected virtual ServicePath Parse(XElement element)
        {
            ServicePath result = null;

            // A null element yields null rather than an empty ServicePath.
            if (element != null)
            {
                result = new ServicePath();
                // Value joins all text inside the element, so for <path id="a">x</path> Path is
                // "x" and Id is "a".
                result.Path = element.Value;
                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "id":
                            result.Id = attribute.Value;
                            break;
                    }
                }
            }
            return result;
        }

        ServicePath IParser<XElement, ServicePath>.Parse(XElement input)
        {
            return Parse(input);
        }
    }
}
