using System;
using System.Linq;
using Bellelin.TVBoot.SDK.Model;
using System.Xml.Linq;

namespace Bellelin.TVBoot.SDK.Parsers
{
    /// <seealso cref="ParserBase" />
    /// <seealso cref="IParser{XElement, AppRegistryList}" />
    public class AppRegistryListParser : ParserBase, IParser<XElement, AppRegistryList>
    {
        private readonly IParser<XElement, AppRegistry> _AppRegistryParser;

        /// <summary>
        ///     Initializes a new instance of the <see cref="AppRegistryListParser" /> class, with the provided
        ///     <see cref="IParser{TInput, TOutput}" />
        /// </summary>
        /// <param name="appRegistryParser">the service instance parser</param>
        public AppRegistryListParser(IParser<XElement, AppRegistry> appRegistryParser)
        {
            _AppRegistryParser = appRegistryParser ?? throw new ArgumentNullException(nameof(appRegistryParser));
        }

        /// <summary>
        ///     Gets the service instance parser
        /// </summary>
        protected virtual IParser<XElement, AppRegistry> AppRegistryParser => _AppRegistryParser;

        /// <summary>Parses the specified element.</summary>
        /// <param name="element">The element.</param>
        /// <returns>AppRegistryList.</returns>
        AppRegistryList IParser<XElement, AppRegistryList>.Parse(XElement element)
        {
            AppRegistryList result = null;

            if (element != null)
            {
                result = new AppRegistryList();
                // Only "App" children become entries, in document order. A null from the item
                // parser is added as is.
                result.AddRange(element.Elements("App").Select(e =>
                {
                    return AppRegistryParser.Parse(e);
                }));
                // This loop and the next one assign nothing. Other children and attributes are
                // ignored.
                foreach (var childElement in element.Elements())
                {
                    switch (childElement.Name.ToString())
                    {
                        case "App":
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
    }
}
