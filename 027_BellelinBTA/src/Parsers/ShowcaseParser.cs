/*
 * Builds a T_BTAShowcase list from a showcase element. Every direct Item child goes through the
 * injected item parser and is appended in document order, an Expires child sets an optional
 * integer, and the count attribute becomes CountByServer. A null element gives null.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class ShowCaseParser : BTAParserBase, IParser<XElement, T_BTAShowcase>
    {
        private IParser<XElement, T_BTAShowcaseItem> _ShowCaseItemParser;
        public ShowCaseParser(IParser<XElement, T_BTAShowcaseItem> showCaseItemParser)
        {
            _ShowCaseItemParser = showCaseItemParser ?? throw new ArgumentNullException("showCaseItemParser");
        }
        public T_BTAShowcase Parse(XElement element)
        {
            T_BTAShowcase result = null;

            if (element != null)
            {
                result = new T_BTAShowcase();
                // Items are added by this query, so the Item case in the loop below has nothing
                // left to do.
                result.AddRange(element.Elements("Item").Select(e => _ShowCaseItemParser.Parse(e)));
                foreach (XElement el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "Item":
                            {
                                // handled above
                            }
                            break;
                        case "Expires":
                            {
                                // Empty text maps to null instead of an exception: an empty
                                // Expires element gives null, while the text 3600 gives 3600.
                                // Non-numeric text still throws FormatException.
                                result.Expires = string.IsNullOrEmpty(el.Value) ? (int?)null : Int32.Parse(el.Value);
                            }
                            break;
                    }
                }

                foreach (XAttribute attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        case "count":
                            {
                                result.CountByServer = Int32.Parse(attr.Value);
                            }
                            break;
                    }
                }
            }

            return result;
        }
    }
}
