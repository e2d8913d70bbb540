/*
 * Builds an AppRegistration from an XML element by handing its Apps child to the injected list
 * parser. Other children are ignored, and a null element gives null.
 */
using System;
using System.Xml.Linq;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    internal class AppRegistrationParser
   : ParserBase<XElement, AppRegistration>
    {
        private const String ELEMENTPATH_APP_S = "Apps";

        private readonly IParser<XElement, AppRegistryList> _AppRegistryListListParser;
        public AppRegistrationParser(IParser<XElement, AppRegistryList> appRegistryListListParser)
        {
            
            // The list parser is required, so a null one fails at construction rather than at the
            // first parse.
            _AppRegistryListListParser = appRegistryListListParser ?? throw new ArgumentNullException("appRegistryListListParser");
        }


        protected override AppRegistration Parse(XElement element)
        {
            AppRegistration appRegistration = null;
            if (element != null)
            {
                appRegistration = new AppRegistration();
                var elements=element.Elements();
                foreach (var el in elements)
                {
                    switch (el.Name.ToString())
                    {
                        case ELEMENTPATH_APP_S:
                            {

                                // If several Apps children occur, each is parsed and the last one
                                // wins.
                                appRegistration.AppRegistry = _AppRegistryListListParser.Parse(el);
                                break;

                            }
                    }
                }
            }

            return appRegistration;
        }
    }
}
