/*
 * Builds a showcase collection from an XML element. Every Item child goes to the injected item
 * parser in document order, Expires sets an optional number, and the count attribute records the
 * server's count. A null element yields null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class ShowCaseParser : ParserBase<XElement, T_BTAShowcase>
    {
        private readonly IParser<XElement, T_BTAShowcaseItem> _ShowCaseItemParser;

        public ShowCaseParser(IParser<XElement, T_BTAShowcaseItem> showCaseItemParser)
        {
            _ShowCaseItemParser = showCaseItemParser 
                ?? throw new ArgumentNullException(nameof(showCaseItemParser));
        }

        protected override T_BTAShowcase Parse(XElement element)
        {
            T_BTAShowcase result = null;

            if (element != null)
            {
                result = new T_BTAShowcase();

                // Items are added before the loop below runs, so their order follows the Item
                // children regardless of where Expires sits.
                result.AddRange(element.Elements("Item").Select(e => _ShowCaseItemParser.Parse(e)));

                foreach (XElement e in element.Elements())
                {
                    string elementName = e.Name.ToString();
                    switch (elementName)
                    {
                        case "Item":
                            break;
                        case "Expires":
                            // For example, <Expires/> gives null and <Expires>300</Expires> gives
                            // 300; whitespace-only or non-numeric text throws FormatException. A
                            // second Expires overwrites the first.
                            result.Expires = string.IsNullOrEmpty(e.Value) ? default(int?) : int.Parse(e.Value);
                            break;

                        default:
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    string attributeName = attribute.Name.ToString();

                    switch (attributeName)
                    {
                        case "count":
                            result.CountByServer = int.Parse(attribute.Value);
                            break;
                    }
                }
            }

            return result;
        }
    }
}
