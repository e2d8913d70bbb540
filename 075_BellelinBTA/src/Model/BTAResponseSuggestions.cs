/*
 * Reads a suggestions reply: after the base parse, the root's Suggestions child is turned into a
 * T_SuggestionList by an injected parser, which defaults to the one from ParserFactory.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseSuggestions : BaseBTAResponse
    {
        internal const string PropertySuggestions = "Suggestions";

        private readonly IParser<XElement, T_SuggestionList> _SuggestionListParser;


        public BTAResponseSuggestions() : this(ParserFactory.SuggestionListParser)
        { }

        protected BTAResponseSuggestions(IParser<XElement, T_SuggestionList> suggestionListParser)
        {
            _SuggestionListParser = suggestionListParser ?? throw new ArgumentNullException(nameof(suggestionListParser));
        }


        public T_SuggestionList SuggestionList { get; set; }


        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // Root must exist; an absent Suggestions child reaches the parser as null.
            SuggestionList = _SuggestionListParser.Parse(document.Root.Element(PropertySuggestions));
        }
    }
}
