/*
 * A List of Video with a constant, PropertyListItem, that holds the item name.
 */
using System.Collections.Generic;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class ArrayOfVideo : List<Video>
	{
		#region ListItem Property

		public const string PropertyListItem = "Video";

		#endregion
	}
}
