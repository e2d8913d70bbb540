/*
 * Wraps the DisplayList child of a search result element in a G_Search2_list, using the injected
 * display list parser for its content.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class Search2ListParser : ParserBase<XElement, G_Search2_list>
    {
        private readonly IParser<XElement, T_DisplayList>
           _DisplayListParser;
        public Search2ListParser(IParser<XElement, T_DisplayList> displayListParser)
        {
            _DisplayListParser = displayListParser ?? throw new ArgumentNullException(nameof(displayListParser));
        }


        protected override G_Search2_list Parse(XElement element)
        {
            G_Search2_list searchList = null;
            if (element != null)
            {
                searchList = new G_Search2_list();
                // An element without a DisplayList child ends up as null, the same result as a
                // null element, instead of an empty object. The flag is set even when the inner
                // parser returns null.
                bool dataParsed = false;
                foreach (var childElement in element.Elements())
                {
                    switch (childElement.Name.ToString())
                    {
                        case "DisplayList":
                            // With several DisplayList children, the last one is kept.
                            searchList.DisplayList = _DisplayListParser.Parse(childElement);
                            dataParsed = true;
                            break;

                        default:
                            break;
                    }
                }
                if (!dataParsed)
                {
                    searchList = null;
                }
            }
            return searchList;
        }

    }
}
