/*
 * Holds the suggestion list of a reply. Parse runs the base parse, then gives the Suggestions
 * child to the suggestion-list parser chosen at construction, which is the factory one by default.
 */
using System;
using System.Xml.Linq;

using Bellelin.BTA.Requests;
using Bellelin.BTA.Parsers;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	public class BTAResponseSuggestions : BaseBTAResponse
	{
		public BTAResponseSuggestions() : this(ParserFactory.GeoLocateParser, ParserFactory.SuggestionListParser)
		{
		}

		protected BTAResponseSuggestions(
			IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser,
			IParser<XElement, T_SuggestionList> suggestionListParser)
			: base(geoLocateParser)
		{
			// A null parser fails at construction with ArgumentNullException.
			_SuggestionListParser = suggestionListParser ?? throw new ArgumentNullException(nameof(suggestionListParser));
		}

		public const string PropertySuggestions = "Suggestions";

		[DataMember(Name = PropertySuggestions)]
		public T_SuggestionList SuggestionList { get; set; }

		private readonly IParser<XElement, T_SuggestionList> _SuggestionListParser;

		public override void Parse(XDocument document)
		{
			base.Parse(document);

			// With a null root or no Suggestions child, null is passed to the parser instead of
			// throwing here.
			SuggestionList = _SuggestionListParser.Parse(document.Root?.Element(PropertySuggestions));
		}
	}
}
