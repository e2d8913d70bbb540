/*
 * Maps a favorite-list entry element to a T_OCI_FavoriteItem. FavoriteID is parsed as an integer,
 * while FavoriteName, ChannelRefNumbers and ChannelIds are stored as raw text, with the channel
 * lists left unsplit.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class OCIFavoriteItemParser : ParserBase<XElement, T_OCI_FavoriteItem>
	{
		protected override T_OCI_FavoriteItem Parse(XElement element)
		{
			T_OCI_FavoriteItem result = null;
			if (element != null)
			{
				result = new T_OCI_FavoriteItem();
				foreach (XElement el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "FavoriteID":
							// Int32.Parse throws on an empty or non-numeric FavoriteID, which
							// aborts the whole item.
							result.FavoriteId = Int32.Parse(el.Value);
							break;
						case "FavoriteName":
							result.FavoriteName = el.Value;
							break;
						case "ChannelRefNumbers":
							result.ChannelReferenceNumbers = el.Value;
							break;
						case "ChannelIds":
							result.ChannelIds = el.Value;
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
