/*
 * Sends favourites and a blacklist as XML nodes, reusing the channel reference serializers for
 * every entry.
 */
using System.Linq;
using System.Collections.Generic;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	public partial class T_OnTopFavouritesSet : ISerializer<T_OnTopFavouritesSet, IEnumerable<XNode>>
	{
		internal const string PropertyFavourites = "Favourites";
		internal const string PropertyBlacklist = "Blacklist";
		internal const string PropertyBlacklistItem = "ChannelRef";

		public T_Favourites Favourites { get; set; }
		public List<T_Channel_ref> Blacklist { get; set; }

		public object Deserialize(object serialized)
		{
			return this.Deserialize(serialized as IEnumerable<XElement>);
		}

		/// <summary>
		/// XElement skips null content, so a null Favourites or Blacklist writes no element for it.
		/// Favourites nests the ChannelRef elements from T_Favourites.Serialize. Each blacklist
		/// entry becomes a ChannelRef element carrying its attributes. The root's children come
		/// back in the order Favourites, Blacklist.
		/// </summary>
		public IEnumerable<XNode> Serialize(T_OnTopFavouritesSet typedObject)
		{
			var xml = new XElement("root", new object[]
			{
				typedObject.Favourites == null 		? null : new XElement(PropertyFavourites, typedObject.Favourites.Serialize(typedObject.Favourites)),
				typedObject.Blacklist == null 			? null : new XElement(PropertyBlacklist, typedObject.Blacklist.Select(e => new XElement(PropertyBlacklistItem, e.Serialize(e) ) ) )
			});

			return xml.Nodes();
		}

		public object Serialize(object typedObject)
		{
			return this.Serialize(typedObject as T_OnTopFavouritesSet);
		}
	}
}
