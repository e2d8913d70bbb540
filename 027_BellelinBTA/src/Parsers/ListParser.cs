/*
 * Picks the direct children named by the propertyName given at construction and parses each with
 * the item parser; returns null for a null element and an empty list when no child matches.
 */
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;

namespace Bellelin.BTA.Parsers
{
	public class ListParser<T> : BTAParserBase, IParser<XElement, List<T>>
	{
		private readonly IParser<XElement, T> _ItemParser;
		private readonly string propertyName;

        public ListParser(string propertyName, IParser<XElement, T> itemParser) 
		{
			this.propertyName = propertyName;
			_ItemParser = itemParser;
		}

		public List<T> Parse(XElement element) 
		{
			if (element == null)
			{
				return null;
			}

            var result = new List<T>();

			result.AddRange(element.Elements(propertyName).Select(child => _ItemParser.Parse(child)));
			
			return result;
		}
	}
}
