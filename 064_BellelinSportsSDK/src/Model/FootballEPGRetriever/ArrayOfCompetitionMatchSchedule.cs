/*
 * A List of CompetitionMatchSchedule with a constant, PropertyListItem, that holds the item name
 * as text.
 */
using System.Collections.Generic;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class ArrayOfCompetitionMatchSchedule : List<CompetitionMatchSchedule>
	{
		#region ListItem Property

		public const string PropertyListItem = "CompetitionMatchSchedule";

		#endregion
	}
}
