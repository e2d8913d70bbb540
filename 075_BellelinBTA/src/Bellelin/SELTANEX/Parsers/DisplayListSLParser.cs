/*
 * Builds a T_DisplayListSL from the direct DisplayItem children of an element, parsing each one
 * with the injected display-item parser. It then reads the totalDisplayItems and count attributes.
 * A null element yields null.
 */
using Bellelin.SELTANEX.Model;
using System.Xml.Linq;
using System;
using System.Linq;
namespace Bellelin.SELTANEX.Parsers
{
    internal class DisplayListSLParser : ParserBase<XElement, T_DisplayListSL>
    {
        private readonly IParser<XElement, T_DisplayItemSL> _DisplayItemParser;

        public DisplayListSLParser(IParser<XElement, T_DisplayItemSL> displayItemParser)
        {
            if (displayItemParser == null)
            {
                throw new ArgumentNullException(nameof(displayItemParser));
            }
            _DisplayItemParser = displayItemParser;
        }

        protected override T_DisplayListSL Parse(XElement element)
        {
            Model.T_DisplayListSL T_HomeScreenDisplayListSL = null;
            if (element != null)
            {
                // Items keep document order, and children with other names are ignored.
                T_HomeScreenDisplayListSL = new T_DisplayListSL(element.Elements("DisplayItem").Select(e => _DisplayItemParser.Parse(e)).ToList());

                foreach (XAttribute attribute in element.Attributes())
                {
                    String attributeName = attribute.Name.ToString();
                    switch (attributeName)
                    {
                        case "totalDisplayItems":
                            // int.Parse throws on text that is not a whole number within Int32
                            // range, so one bad attribute fails the whole list.
                            T_HomeScreenDisplayListSL.TotalDisplayItems = int.Parse(attribute.Value);
                            break;
                        case "count":
                            // The value is stored as the server sent it. Nothing compares it with
                            // the parsed item count or with totalDisplayItems.
                            T_HomeScreenDisplayListSL.CountByServer = int.Parse(attribute.Value);
                            break;
                    }
                }
            }

            return T_HomeScreenDisplayListSL;
        }
    }
}
