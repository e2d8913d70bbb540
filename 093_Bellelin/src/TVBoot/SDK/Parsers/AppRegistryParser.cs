/*
 * Builds an AppRegistry from an App element. The Name child's text becomes the name, and the
 * Platforms child goes to the injected platform list parser. Unknown children are skipped, and a
 * null element gives null.
 */
using System;
using System.Xml.Linq;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    internal class AppRegistryParser
        : ParserBase<XElement, AppRegistry>
    {
        private const string NODE_NAME = "Name";

        private const String ELEMENTPATH_PLATFORMS = "Platforms";

        private readonly IParser<XElement, PlatformList> _PlatformListParser;

        public AppRegistryParser(IParser<XElement, PlatformList> platformListParser)
        {
            
            _PlatformListParser = platformListParser ?? throw new ArgumentNullException("platformListParser");
        }


        protected override AppRegistry Parse(XElement element)
        {
            AppRegistry appRegistry = null;
            if (element != null)
            {
                appRegistry = new AppRegistry();
                var elements=element.Elements();
                foreach (var el in elements)
                {
                    // Matching uses the full name string, so a namespaced child such as {ns}Name
                    // matches no case and is ignored.
                    switch (el.Name.ToString())
                    {
                        case NODE_NAME:
                            {

                                // Value joins all descendant text, and a repeated Name overwrites
                                // the earlier one.
                                appRegistry.Name=el.Value ;
                                break;

                            }
                        case ELEMENTPATH_PLATFORMS:
                            {

                                appRegistry.Platforms=( _PlatformListParser.Parse(el) );
                                break;

                            }
                    }
                }
            }
            return appRegistry;
        }
    }
}
