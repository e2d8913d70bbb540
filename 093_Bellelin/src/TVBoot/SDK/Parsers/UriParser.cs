/*
 * Parses absolute or relative URIs from text or from an element's value, returning null instead of
 * throwing when the text is null or invalid.
 */
using System;
using System.Xml.Linq;

namespace Bellelin.TVBoot.SDK.Parsers
{
	internal class UriParser : ParserBase<string, Uri>, IParser<XElement, Uri>
	{
		protected override Uri Parse(string input)
		{
			Uri.TryCreate(input, UriKind.RelativeOrAbsolute, out Uri resultUri);

			return resultUri;
		}

		Uri IParser<XElement, Uri>.Parse(XElement input)
		{
			return Parse(input?.Value);
		}
	}
}
