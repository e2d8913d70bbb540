/*
 * Reads a Platform from XML. The LaunchUri child goes through the injected URI parser and the Name
 * attribute is copied as is; other content is ignored.
 */
using System;
using System.Xml.Linq;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
	internal class PlatformParser : ParserBase<XElement, Platform>
	{
		private readonly IParser<string, Uri> _UriParser;

		public PlatformParser(IParser<string, Uri> uriParser)
		{
			_UriParser = uriParser ?? throw new ArgumentNullException(nameof(uriParser));
		}

		protected override Platform Parse(XElement element)
		{
			Platform result = null;

			if (element != null)
			{
				result = new Platform();

				foreach (var item in element.Elements())
				{
					var name = item.Name.ToString();

					if (name == @"LaunchUri")
					{
						// Repeated LaunchUri children overwrite each other, leaving the last.
						result.LaunchUri = _UriParser.Parse(item.Value);
					}
					else
					{
					}
				}

				foreach (var item in element.Attributes())
				{
					var name = item.Name.ToString();

					// Names are compared as full name strings, so a namespaced Name attribute is
					// not matched.
					if (name == @"Name")
					{
						result.Name = item.Value;
					}
				}
			}

			return result;
		}
	}
}
