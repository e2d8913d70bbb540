/*
 * Maps the text of each named child element to the predefined T_PackageItemType with that Name, in
 * document order.
 */
using System.Linq;
using System.Collections.Generic;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class PackageItemTypesParser : BTAParserBase, IStringFilteringParser<XElement, List<T_PackageItemType>>
	{
		public List<T_PackageItemType> Parse (XElement parent, string elementName)
		{
			var values = T_PackageItemType.Values;
			return parent.Elements (elementName).Select (e => {
				// First throws InvalidOperationException when no predefined value matches the text
				// exactly.
				return values.First (p => p.Name == e.Value);
			}).ToList ();
		}
	}
}
