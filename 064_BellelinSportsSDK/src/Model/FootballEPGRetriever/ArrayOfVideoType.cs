/*
 * A List of VideoType with a constant, PropertyListItem, that holds the item name.
 */
using System.Collections.Generic;
namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class ArrayOfVideoType : List<VideoType>
	{
		#region ListItem Property

		public const string PropertyListItem = "VideoType";

		#endregion
	}
}
