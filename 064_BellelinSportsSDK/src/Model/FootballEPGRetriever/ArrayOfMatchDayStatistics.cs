/*
 * A List of MatchDayStatistics with a constant, PropertyListItem, that holds the item name.
 */
using System.Collections.Generic;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class ArrayOfMatchDayStatistics : List<MatchDayStatistics>
	{
		#region ListItem Property

		public const string PropertyListItem = "MatchDayStatistics";

		#endregion
	}
}
