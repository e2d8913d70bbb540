/*
 * Parses a display list element into a T_DisplayListSL by passing every DisplayItem child to the
 * injected item parser and appending the results in document order, ignoring other children. The
 * totalDisplayItems and count attributes fill two integer properties. A null element returns null,
 * and an element without DisplayItem children yields an empty list with only attribute values set.
 */
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class DisplayListSLParser : BTAParserBase, IParser<XElement, Bellelin.BTA.Model.T_DisplayListSL>
    {
        private IParser<XElement, Bellelin.BTA.Model.T_DisplayItemSL> _DisplayItemParser;

        public DisplayListSLParser(
            IParser<XElement, Bellelin.BTA.Model.T_DisplayItemSL> displayItemParser
            )
        {
            _DisplayItemParser = displayItemParser ?? throw new System.ArgumentNullException("displayItemParser");
        }

        public Bellelin.BTA.Model.T_DisplayListSL Parse(XElement element)
        {
            Bellelin.BTA.Model.T_DisplayListSL returnT_DisplayListSL = null;
            if (element != null)
            {
                returnT_DisplayListSL = new Bellelin.BTA.Model.T_DisplayListSL();

                //Elements
                var elements = element.Elements();

                if (elements != null)
                {
                    foreach (System.Xml.Linq.XElement subElement in elements)
                    {
                        switch (subElement.Name.ToString())
                        {
                            case "DisplayItem":
                                // The element passed down is the DisplayItem itself, so the item
                                // parser reads its own children and attributes.
                                returnT_DisplayListSL.Add(_DisplayItemParser.Parse(subElement));
                                break;
                            default:
                                break;
                        }
                    }
                }

                //Attributes
                var atts = element.Attributes();
                if (atts != null)
                {
                    foreach (System.Xml.Linq.XAttribute att in atts)
                    {
                        switch (att.Name.ToString())
                        {
                            // Both counts are copied as sent and not checked against the items
                            // parsed: a list with 3 DisplayItem children and
                            // totalDisplayItems="50" keeps 3 items and a total of 50. int.Parse
                            // throws FormatException on non-numeric text, which aborts the whole
                            // list.
                            case "totalDisplayItems":
                                returnT_DisplayListSL.TotalDisplayItems = int.Parse(att.Value);
                                break;
                            case "count":
                                returnT_DisplayListSL.CountByServer = int.Parse(att.Value);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }

            return returnT_DisplayListSL;
        }
    }
}
