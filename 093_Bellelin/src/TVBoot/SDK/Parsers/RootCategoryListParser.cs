/*
 * Turns a RootCategories element into a RootCategoryList by parsing each direct RootCategory child
 * with the injected parser, in document order; other children and attributes are ignored.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
	internal class RootCategoryListParser : ParserBase<XElement, RootCategoryList>
	{
		private readonly IParser<XElement, RootCategory> _RootCategoryParser;

		public RootCategoryListParser(IParser<XElement, RootCategory> rootCategoryParser)
		{
			_RootCategoryParser = rootCategoryParser ?? throw new ArgumentNullException(nameof(rootCategoryParser));
		}

		protected override RootCategoryList Parse(XElement element)
		{
			// Null input yields null; an element with no RootCategory children yields an empty
			// list.
			RootCategoryList result = null;

			if (element != null)
			{
				result = new RootCategoryList();
				// Only direct children with the exact unqualified name RootCategory are picked;
				// the loops below inspect names but change nothing.
				result.AddRange(element.Elements(@"RootCategory").Select(e => _RootCategoryParser.Parse(e)));

				foreach (var item in element.Elements())
				{
					var name = item.Name.ToString();

					if (name == @"RootCategory")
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
