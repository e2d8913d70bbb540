/*
 * Generic list parser: each child of the given element whose name equals the configured property
 * name is parsed by the supplied item parser and added, in document order.
 */
using System.Linq;
using System.Collections.Generic;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class ListParser<T> : BTAParserBase,
		IParser<XElement, List<T>>
	{
		private readonly IParser<XElement, T> _ItemParser;

		/// <summary>
		/// Exact child element name that marks one item; children with other names contribute
		/// nothing to the list.
		/// </summary>
		private readonly string propertyName;

		public ListParser(
			string propertyName,
			IParser<XElement, T> itemParser)
		{
			this.propertyName = propertyName;
			_ItemParser = itemParser;
		}

		public List<T> Parse(XElement element)
		{
			// A null element gives null, while an element without matching children gives an empty
			// list.
			if (element == null)
			{
				return null;
			}

			var list = new List<T>();
			list.AddRange(
				element.Elements(propertyName).Select(child => _ItemParser.Parse(child)));

			var childEls = element.Elements();
			foreach (var el in childEls)
			{
				switch (el.Name.ToString())
				{
					case "":
						break;
					default:
						if (el.Name.ToString() != propertyName)
						{
							break;
						}
						else
						{
							break;
						}
				}
			}

			var attrs = element.Attributes();

			return list;
		}
	}
}
