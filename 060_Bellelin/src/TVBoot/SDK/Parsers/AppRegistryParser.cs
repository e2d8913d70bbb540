/*
 * Builds an AppRegistry from an XML element, taking the "Name" child's text as the name and
 * passing the "Platforms" child to the injected platform list parser. Other children and all
 * attributes are ignored.
 */
using System;
using Bellelin.TVBoot.SDK.Model;
using System.Xml.Linq;

namespace Bellelin.TVBoot.SDK.Parsers
{
    /// <seealso cref="ParserBase" />
    /// <seealso cref="IParser{XElement, AppRegistry}" />
    public class AppRegistryParser : ParserBase, IParser<XElement, AppRegistry>
    {
        public AppRegistryParser(IParser<XElement, PlatformList> platformListParser)
        {
            PlatformListParser = platformListParser ?? throw new ArgumentNullException(nameof(platformListParser));
        }

        /// <summary>Parses the specified element.</summary>
        /// <param name="element">The element.</param>
        /// <returns>AppRegistry.</returns>
        AppRegistry IParser<XElement, AppRegistry>.Parse(XElement element)
        {
            AppRegistry result = null;

            // Null input yields null; a missing child leaves its matching property unset.
            if (element != null)
            {
                result = new AppRegistry();

                // Each matching child overwrites the earlier value, so with two "Name" elements
                // the second one is kept.
                foreach (var childElement in element.Elements())
                {
                    switch (childElement.Name.ToString())
                    {
                        case "Name":
                            // Value joins all text inside the element, so any nested markup in
                            // "Name" is flattened to its text.
                            result.Name = childElement.Value;
                            break;
                        case "Platforms":
                            result.Platforms = PlatformListParser.Parse(childElement);
                            break;
                    }
                }
                foreach (var attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Gets the platform list parser.
        /// </summary>
        /// <value>The platform list parser.</value>
        protected virtual IParser<XElement, PlatformList> PlatformListParser { get; }
    }
}
