/*
 * Turns a list element into a PlatformList by parsing each direct Platform child with the injected
 * platform parser, in document order; other children and attributes are ignored.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
	internal class PlatformListParser : ParserBase<XElement, PlatformList>
	{
		private readonly IParser<XElement, Platform> _PlatformParser;

		public PlatformListParser(IParser<XElement, Platform> platformParser)
		{
			_PlatformParser = platformParser ?? throw new ArgumentNullException(nameof(platformParser));
		}

		protected override PlatformList Parse(XElement element)
		{
			// Null input yields null; an element with no Platform children yields an empty list.
			PlatformList result = null;

			if (element != null)
			{
				result = new PlatformList();
				// Matching uses the exact unqualified name of direct children, so a namespaced
				// Platform element is skipped.
				result.AddRange(element.Elements(@"Platform").Select(e => _PlatformParser.Parse(e)));

				foreach (var item in element.Elements())
				{
					var name = item.Name.ToString();

					if (name == @"Platform")
					{
					}
					else
					{
					}
				}

				foreach (var item in element.Attributes())
				{
					var name = item.Name.ToString();
				}
			}

			return result;
		}
	}
}
