/*
 * Gathers each direct FavoriteItem child into a T_OCI_FavoriteList using the item parser supplied
 * to the constructor. That parser is exposed through a protected virtual property, so a subclass
 * can change which parser runs. A null element yields null, and an element without FavoriteItem
 * children yields an empty list.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class OCIFavoriteListParser : BTAParserBase, IParser<XElement, T_OCI_FavoriteList>
	{
		readonly IParser<XElement, T_OCI_FavoriteItem> _OCIFavoriteItemParser;

		public OCIFavoriteListParser(IParser<XElement, T_OCI_FavoriteItem> ociFavoriteItemParser)
		{
			// A null item parser is rejected here, so the property's base implementation never
			// returns null.
			_OCIFavoriteItemParser = ociFavoriteItemParser ?? throw new ArgumentNullException(nameof(ociFavoriteItemParser));
		}

		protected virtual IParser<XElement, T_OCI_FavoriteItem> OCIFavoriteItemParser => _OCIFavoriteItemParser;

		T_OCI_FavoriteList IParser<XElement, T_OCI_FavoriteList>.Parse(XElement element)
		{
			T_OCI_FavoriteList retObj = null;
			if (element != null)
			{
				retObj = new T_OCI_FavoriteList();
				retObj.AddRange(element.Elements("FavoriteItem").Select(e => OCIFavoriteItemParser.Parse(e)));
				foreach (var el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "FavoriteItem": break;
					}
				}
				foreach (var attr in element.Attributes())
				{
					switch (attr.Name.ToString())
					{
					}
				}
			}
			return retObj;
		}
	}
}
