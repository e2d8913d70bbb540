/*
 * Describes one favorite by integer id and name. Channel reference numbers and channel ids are
 * each held as a single string, not as a list.
 */
namespace Bellelin.BTA.Model
{
	public class T_OCI_FavoriteItem
	{
		internal const string PropertyFavoriteId = "FavoriteID";
		internal const string PropertyFavoriteName = "FavoriteName";
		internal const string PropertyChannelReferenceNumbers = "ChannelRefNumbers";
		internal const string PropertyChannelIds = "ChannelIds";
		
		public int FavoriteId { get; set; }
		
		public string FavoriteName { get; set; }
		
		public string ChannelReferenceNumbers { get; set; }

		public string ChannelIds { get; set; }
	}
}
