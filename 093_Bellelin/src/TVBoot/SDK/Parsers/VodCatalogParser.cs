/*
 * Builds a VODCatalog from XML, passing any RootCategories child to the injected root category
 * list parser; attributes and other children are ignored.
 */
using System;
using System.Xml.Linq;

using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
	internal class VodCatalogParser : ParserBase<XElement, VODCatalog>
	{
		const string ELEMENTNAME_ROOT_CATEGORIES = @"RootCategories";

		private readonly IParser<XElement, RootCategoryList> _RootCategoryListParser;

		public VodCatalogParser(IParser<XElement, RootCategoryList> rootCategoryListParser)
		{
			_RootCategoryListParser = rootCategoryListParser ?? throw new ArgumentNullException(nameof(rootCategoryListParser));
		}

		protected override VODCatalog Parse(XElement input)
		{
			// Null input yields null; without a RootCategories child, RootCategories keeps
			// whatever value the new catalog starts with.
			VODCatalog result = null;

			if (input != null)
			{
				result = new VODCatalog();

				foreach (var item in input.Elements())
				{
					var name = item.Name.ToString();

					if (name == ELEMENTNAME_ROOT_CATEGORIES)
					{
						// A later RootCategories child replaces an earlier one.
						result.RootCategories = _RootCategoryListParser.Parse(item);
					}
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
