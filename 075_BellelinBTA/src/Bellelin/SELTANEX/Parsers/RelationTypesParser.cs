/*
 * Returns the text of every direct child with the given name as a list of strings in document
 * order; no matches give an empty list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.SELTANEX.Parsers
{
    public class RelationTypesParser : SELTANEXParserBase, IStringFilteringParser<XElement, List<string>>
    {
        #region Public Methods
        public List<string> Parse(XElement parent, string elementName)
        {
            return parent.Elements(elementName).Select(e => e.Value).ToList();
        }
        #endregion
    }
}
