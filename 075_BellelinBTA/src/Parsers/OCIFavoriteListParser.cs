/*
 * Builds a T_OCI_FavoriteList by running every FavoriteItem child through the injected item parser
 * and adding the results in document order. The child loop that follows only names FavoriteItem
 * and does nothing with it, and no other child or attribute affects the result.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class OCIFavoriteListParser : ParserBase<XElement, T_OCI_FavoriteList>
	{
		private readonly IParser<XElement, T_OCI_FavoriteItem> _OCIFavoriteItemParser;

		public OCIFavoriteListParser(IParser<XElement, T_OCI_FavoriteItem> ociFavoriteItemParser)
		{
			_OCIFavoriteItemParser = ociFavoriteItemParser ?? throw new ArgumentNullException(nameof(ociFavoriteItemParser));
		}

		protected override T_OCI_FavoriteList Parse(XElement element)
		{
			T_OCI_FavoriteList result = null;
			if (element != null)
			{
				result = new T_OCI_FavoriteList();
				// With no FavoriteItem children the list is returned empty, not null.
				result.AddRange(element.Elements("FavoriteItem").Select(e => _OCIFavoriteItemParser.Parse(e)));
				foreach (XElement el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "FavoriteItem":
							// Do not parse here, this will be done in the list parse statement.
							break;
					}
				}
				foreach (XAttribute att in element.Attributes())
				{
					switch (att.Name.ToString())
					{
					}
				}
			}
			return result;
		}

	}
}
