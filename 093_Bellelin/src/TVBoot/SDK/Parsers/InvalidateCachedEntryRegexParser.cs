/*
 * Builds an InvalidateCachedEntryRegex from an XML element by handing the element's text to the
 * injected string-to-Regex parser and storing what it returns as Pattern. A null element yields
 * null rather than an empty object.
 */
namespace Bellelin.TVBoot.SDK.Parsers
{
    using System;
    using System.Xml.Linq;
    using Model;

    class InvalidateCachedEntryRegexParser : ParserBase<XElement, InvalidateCachedEntryRegex>
    {
        private readonly IParser<string, System.Text.RegularExpressions.Regex> _RegexParser;

        public InvalidateCachedEntryRegexParser(IParser<string, System.Text.RegularExpressions.Regex> regexParser)
        {
            // The regex parser is required up front, so Parse never has to check it for null.
            this._RegexParser = regexParser ?? throw new ArgumentNullException(nameof(regexParser));
        }

        protected override InvalidateCachedEntryRegex Parse(XElement input)
        {
            InvalidateCachedEntryRegex result = null;
            if (input != null)
            {
                // XElement.Value joins the text of all descendant text nodes, so text inside
                // nested elements also becomes part of the pattern string.
                result = new InvalidateCachedEntryRegex
                {
                    Pattern = this._RegexParser.Parse(input.Value),
                };
                foreach (var childElement in input.Elements())
                {
                    switch (childElement.Name.ToString())
                    {
                    }
                }

                foreach (var attribute in input.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                    }
                }
            }

            return result;
        }
    }
}
