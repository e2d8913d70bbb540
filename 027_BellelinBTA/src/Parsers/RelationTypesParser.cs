/*
 * Returns the text of each child of parent named elementName, in document order, as a new list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;
namespace Bellelin.BTA.Parsers
{	
	public class RelationTypesParser : BTAParserBase, IStringFilteringParser<XElement, List<string>>
	{
		public List<string> Parse(XElement parent, string elementName)
		{
			// Value joins all descendant text of each element.
			return parent.Elements(elementName).Select(e => e.Value).ToList();
		}
	}	
}
