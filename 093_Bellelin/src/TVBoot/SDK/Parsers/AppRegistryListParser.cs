/*
 * Parses every direct App child of an element into an AppRegistryList, in document order, through
 * the injected per-app parser.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Linq;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    internal class AppRegistryListParser
    : ParserBase<XElement, AppRegistryList>
    {
        private const String ELEMENTPATH_APP = "App";

        private readonly IParser<XElement, AppRegistry> _AppRegistryParser; 

        public AppRegistryListParser(IParser<XElement, AppRegistry> appRegistryParser)
        {
            
            _AppRegistryParser = appRegistryParser ?? throw new ArgumentNullException("appRegistryParser");
        }


        protected override AppRegistryList Parse(XElement element)
        {
            AppRegistryList appRegistryList = null;
            if (element != null)
            {
                appRegistryList = new AppRegistryList();
                // Only children named exactly App, with no namespace, are taken. An element with
                // none yields an empty list rather than null.
                appRegistryList.AddRange(
                    element.Elements(ELEMENTPATH_APP).Select(e => _AppRegistryParser.Parse(e))
                );
            }
            return appRegistryList;
        }

    }
}
