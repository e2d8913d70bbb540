/*
 * Maps a favourite element onto a T_OCI_FavoriteItem. FavoriteID is parsed as an int and throws on
 * non-integer text, while the name and the two channel fields are kept as raw strings.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class OCIFavoriteItemParser : BTAParserBase, IParser<XElement, T_OCI_FavoriteItem>
	{
		T_OCI_FavoriteItem IParser<XElement, T_OCI_FavoriteItem>.Parse(XElement element)
		{
			T_OCI_FavoriteItem retObj = null;
			if (element != null)
			{
				retObj = new T_OCI_FavoriteItem();
				foreach (var el in element.Elements())
				{
					switch (el.Name.ToString())
					{
						case "FavoriteID":
							retObj.FavoriteId = (int)int.Parse(el.Value);
							break;

						case "FavoriteName":
							retObj.FavoriteName = (string)el.Value;
							break;

						case "ChannelRefNumbers":
							// The text is stored unsplit; any separators inside it are left for
							// the consumer.
							retObj.ChannelReferenceNumbers = (string)el.Value;
							break;

						case "ChannelIds":
							retObj.ChannelIds = (string)el.Value;
							break;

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
