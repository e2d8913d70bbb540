/*
 * Builds an AppRegistration from an XML element by handing its "Apps" child to the injected
 * AppRegistryList parser. The constructor rejects a null list parser, so Parse can call it without
 * checking.
 */
using System;
using Bellelin.TVBoot.SDK.Model;
using System.Xml.Linq;

namespace Bellelin.TVBoot.SDK.Parsers
{
    /// <seealso cref="ParserBase" />
    /// <seealso cref="IParser{XElement, AppRegistration}" />
    public class AppRegistrationParser : ParserBase, IParser<XElement, AppRegistration>
    {
        public AppRegistrationParser(IParser<XElement, AppRegistryList> appRegistryListListParser)
        {
            AppRegistryListListParser =
                appRegistryListListParser ?? throw new ArgumentNullException(nameof(appRegistryListListParser));
        }


        /// <summary>Parses the specified element.</summary>
        /// <param name="element">The element.</param>
        /// <returns>AppRegistration.</returns>
        AppRegistration IParser<XElement, AppRegistration>.Parse(XElement element)
        {
            AppRegistration result = null;

            // A null element returns null; an element with no "Apps" child returns an
            // AppRegistration whose AppRegistry stays unset.
            if (element != null)
            {
                result = new AppRegistration();

                // Names are compared via ToString, which puts any namespace in braces, so a
                // namespaced "Apps" element is skipped; if "Apps" appears twice, the last one
                // wins.
                foreach (var childElement in element.Elements())
                {
                    switch (childElement.Name.ToString())
                    {
                        case "Apps":
                            result.AppRegistry = AppRegistryListListParser.Parse(childElement);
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
        /// Gets the application registry list parser.
        /// </summary>
        /// <value>The application registry list parser.</value>
        protected virtual IParser<XElement, AppRegistryList> AppRegistryListListParser { get; }
    }
}
