/*
 * Builds a T_AutoSuggests collection from an XML element, parsing every AutoSuggest child with the
 * injected parser and then reading the count and totalSuggestedItems attributes.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class AutoSuggestListParser : ParserBase<XElement, T_AutoSuggests>
	{
		private readonly IParser<XElement, AutoSuggest> _AutoSuggestParser;

		public AutoSuggestListParser(IParser<XElement, AutoSuggest> autoSuggestParser)
		{
			if (autoSuggestParser == null) throw new ArgumentNullException(nameof(autoSuggestParser));

			this._AutoSuggestParser = autoSuggestParser;
		}

		//Parsing method: set element.Value to object.
		protected override T_AutoSuggests Parse(XElement element)
		{
			T_AutoSuggests result = null;

			if (element != null)
			{
				// The list goes to the constructor, so the object exists before the attribute loop
				// sets the counts on it; an element with no AutoSuggest children gives an empty
				// list.
				result = new T_AutoSuggests(element.Elements("AutoSuggest").Select(e => this._AutoSuggestParser.Parse(e)).ToList());

				foreach (var element_i in element.Elements())
				{
					switch (element_i.Name.ToString())
					{
						case "AutoSuggest":
							break;
					}
				}
				foreach (var element_a in element.Attributes())
				{
					switch (element_a.Name.ToString())
					{
						case "count": 
							// The count attribute is stored as read and is not checked against the
							// number of parsed AutoSuggest children.
							result.CountByServer = int.Parse(element_a.Value);
							break;
						case "totalSuggestedItems":
							result.Total = int.Parse(element_a.Value);
							break;
					}
				}
			}

			return result;
		}
	}
}
