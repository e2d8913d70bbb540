/*
 * Wraps the element's text, turned into a Regex by the injected regex parser, in a
 * RequestUriMatchRegex; children and attributes are otherwise ignored.
 */
using System;
using System.Xml.Linq;

using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
	internal class RequestUriMatchRegexParser : ParserBase<XElement, RequestUriMatchRegex>
	{
		private readonly IParser<string, System.Text.RegularExpressions.Regex> _RegexParser;

		public RequestUriMatchRegexParser(IParser<string, System.Text.RegularExpressions.Regex> regexParser)
		{
			_RegexParser = regexParser ?? throw new ArgumentNullException(nameof(regexParser));
		}

		protected override RequestUriMatchRegex Parse(XElement input)
		{
			RequestUriMatchRegex result = null;

			if (input != null)
			{
				// input.Value joins the text of all descendants, so nested markup becomes part of
				// the pattern. Whatever the regex parser throws propagates and aborts this parse.
				result = new RequestUriMatchRegex()
				{
					Pattern = _RegexParser.Parse(input.Value),
				};

				foreach (var item in input.Elements())
				{
					var name = item.Name.ToString();
				}

				foreach (var item in input.Attributes())
				{
					var name = item.Name.ToString();
				}
			}

			return result;
		}
	}
}
