/*
 * Builds a Regex from a pattern string with default options; invalid patterns throw.
 */
using System.Text.RegularExpressions;

namespace Bellelin.TVBoot.SDK.Parsers
{
	internal class RegexParser : ParserBase<string, Regex>
	{
		protected override Regex Parse(string input)
		{
			return new Regex(input);
		}
	}
}
