/*
 * Collects the text of every direct child of parent named elementName into a new list, in document
 * order. No matches give an empty list, and a null parent throws.
 */
using Bellelin.BTA.Model;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class UpsellablePackagesParser : BTAParserBase, IStringFilteringParser<XElement,List<string>>
    {
        public List<string> Parse(XElement parent, string elementName)
        {
            return parent.Elements(elementName).Select(e => e.Value).ToList();
        }
    }
}
