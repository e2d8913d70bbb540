/*
 * A List of VideoCategory with a constant, PropertyListItem, that holds the item name as text.
 */
using System.Collections.Generic;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class ArrayOfVideoCategory : List<VideoCategory>
	{
		#region ListItem Property

		public const string PropertyListItem = "VideoCategory";

		#endregion
	}
}
