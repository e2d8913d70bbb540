/*
 * A List of VideoDetail with a constant, PropertyListItem, that holds the item name.
 */
using System.Collections.Generic;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class ArrayOfVideoDetail : List<VideoDetail>
	{
		#region ListItem Property

		public const string PropertyListItem = "VideoDetail";

		#endregion
	}
}
